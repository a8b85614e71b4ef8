/*
 * Pairs a Revit dimension with an independent tag so both travel together as one settable value.
 */
using Autodesk.Revit.DB;

namespace LordeRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class DimensionAndTag
    {
        public Dimension Dimension { get; set; }
        public IndependentTag Tag { get; set; }
        /// <summary>
        /// Stores both arguments unchecked, so either property may be null.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag)
        {
            this.Dimension = dimension;
            this.Tag = tag;
        }
    }
}
