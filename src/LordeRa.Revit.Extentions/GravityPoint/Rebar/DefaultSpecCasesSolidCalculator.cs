/*
 * Hands the base class the document and true, and supplies the active view as its 3D view.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace LordeRa.Revit.Extentions.GravityPoint.Rebar
{
    public class DefaultSpecCasesSolidCalculator : NoSolidRebarMassBase
    {
        public DefaultSpecCasesSolidCalculator(Document doc) : base(doc, true)
        {

        }
        protected override View3D GetView()
        {
            // Yields null when the active view is not a 3D view.
            return new UIDocument(_doc).ActiveView as View3D;
        }
    }
}
