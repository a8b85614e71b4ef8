/*
 * Lists rebar orientations with implicit values, so the zero default is Horizontal, not None.
 */
using Autodesk.Revit.DB.Structure;

namespace LordeRa.ElementUtils
{
    public enum RebarOrientation
    {
        Horizontal,
        Vertical,
        None
    }
}
