using Autodesk.Revit.DB;

namespace LordeRa.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Start matches start and end matches end, so a reversed line is another line; LineComparer
        /// hashes the end points in that order.
        /// </summary>
        public static bool AreLinesEqual(Line line1, Line line2)
        {
            return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0))
                && CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
        }
    }
}
