using Autodesk.Revit.DB;

namespace LordeRa.Revit.FramingExtensions4D.Classes.Framing.Update
{
    /// <summary>
    /// Decides whether an opening's curve is taken into the frame.
    /// </summary>
    public interface IOpeningCurveValidator
    {
        bool IsCurveValidForFrame(Curve c);
    }
}
