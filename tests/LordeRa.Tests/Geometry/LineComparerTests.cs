/*
 * Checks that LineComparer, used with Distinct, treats lines with the same start and end points as
 * equal, and keeps lines whose end point or direction differs.
 */
using System.Linq;
using Autodesk.Revit.DB;
using LordeRa.Geometry;
using Xunit;

namespace LordeRa.Tests.Geometry
{
    public class LineComparerTests
    {
        [Fact]
        public void Distinct_KeepsOneOfTwoLinesWithTheSameEndPoints()
        {
            Line first = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            Line same = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3));
            Line other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 4));
            Line reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));

            // Distinct keeps the first of equal items in input order, so `same` drops out while
            // `reversed` stays, which shows the comparer depends on direction.
            var distinct = new[] { first, same, other, reversed }.Distinct(new LineComparer()).ToList();

            Assert.Equal(new[] { first, other, reversed }, distinct);
        }
    }
}
