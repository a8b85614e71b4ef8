using Autodesk.Revit.DB;

namespace LordeRa.Utilities.Extensions
{
    public static class ElementIdExtensions
    {
        /// <summary>
        /// The id's number, which the host keeps as a long.
        /// </summary>
        public static long IntOrLong(this ElementId elementId)
        {
            return elementId.Value;
        }
    }
}
