/*
 * Compares Revit lines through LineUtils.AreLinesEqual and hashes them from the text of both
 * endpoints, so lines can key hash sets and dictionaries.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace LordeRa.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y)
        {
            return LineUtils.AreLinesEqual(x, y);
        }

        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
            }
            catch
            { }

            // Reached only when reading either endpoint throws.
            return obj.GetHashCode();
        }
    }
}
