/*
 * Implements the opening-curve validator interface by accepting every curve without checks.
 */
using Autodesk.Revit.DB;


namespace LordeRa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
         public bool IsCurveValidForFrame(Curve c)
         {
            // The curve is never read, so even null passes.
            return true;
         }
    }
}
