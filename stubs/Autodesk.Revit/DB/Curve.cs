// Stand-in for the host's curve: its two end points, 0 the start and 1 the end.
namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            this._endPoints = new[] { start, end };
        }

        public XYZ GetEndPoint(int index)
        {
            return this._endPoints[index];
        }
    }
}
