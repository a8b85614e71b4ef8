using System;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using LordeRa.Geometry;
using LordeRa.Revit.FramingExtensions4D.Classes.WorkShop;
using LordeRa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using LordeRa.Utilities.AppDomainUtils;

namespace LordeRa.Example
{
    /// <summary>
    /// Uses the libraries the way an add-in does, on the host stand-in.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Start-up: session values, then the add-in's library path in the host.
            ConfigAppDomain.InitAppDomain("en", "LordeRaExample", "Tools", "http://localhost/help");
            var application = new UIControlledApplication();
            ApplicationData.SetLibraryPaths(application, "Framing", "/opt/lordera/library");
            foreach (var path in application.ControlledApplication.GetLibraryPaths())
                Console.WriteLine("Library path: " + path.Key + " = " + path.Value);

            // Settings saved in the user's application data folder and read back.
            ApplicationData.SerializeXml(new ToolSettings { Language = "en", StudSpacing = 600 }, "example.xml");
            var settings = (ToolSettings)ApplicationData.DeserializeXml(typeof(ToolSettings), "example.xml");
            Console.WriteLine("Settings read back from " + ApplicationData.GetFilePath("example.xml") + ": " + settings.Language + ", " + settings.StudSpacing);
            ApplicationData.DeleteFile("example.xml");

            // Duplicate lines removed.
            Line[] lines =
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 5, 0))
            };
            Console.WriteLine("Distinct lines: " + lines.Distinct(new LineComparer()).Count() + " of " + lines.Length);

            // A view renamed, and a rename the host refuses.
            var document = new Document();
            var view = new View(document, "Section 1");
            new View(document, "Wall W-1");
            var viewConfig = new ViewConfigItem();
            Console.WriteLine("Rename to \"A-Wall W-2\": " + viewConfig.SetViewName(view, "Wall W-2", "A-") + ", view is \"" + view.Name + "\"");
            Console.WriteLine("Rename to \"Wall W-1\": " + viewConfig.SetViewName(view, "Wall W-1") + ", view is \"" + view.Name + "\"");
            Console.WriteLine("Assembly error report: " + AssemblyErrorLoger.Entries.Single().Message);
        }
    }
}
