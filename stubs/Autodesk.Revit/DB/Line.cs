// Stand-in for the host's bound line.
namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            // Unlike Revit, which throws for endpoints too close together, this stub accepts any
            // two points.
            return new Line(endpoint1, endpoint2);
        }
    }
}
