using System.Collections.Generic;
using Autodesk.Revit.DB;
using LordeRa.WorkshopDrawings.Assembly.Log;

namespace LordeRa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport
{
    /// <summary>
    /// Collects the entries of the assembly error report, in the order they were logged.
    /// </summary>
    public static class AssemblyErrorLoger
    {
        public static List<(ReportItemType Type, Element Element, string Message)> Entries { get; } = new List<(ReportItemType, Element, string)>();

        public static void Log(ReportItemType type, Element element, string message)
        {
            Entries.Add((type, element, message));
        }
    }
}
