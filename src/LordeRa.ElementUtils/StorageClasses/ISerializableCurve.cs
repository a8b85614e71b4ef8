/*
 * A contract for any type that can hand back a Revit Curve through GetCurve.
 */
using Autodesk.Revit.DB;

namespace LordeRa.ElementUtils.StorageClasses
{
    public interface ISerializableCurve
    {
        Curve GetCurve();
    }
}
