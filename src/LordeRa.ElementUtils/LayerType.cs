/*
 * Enumerates layer positions with explicit values, with Undifiend as the zero default.
 */
using Autodesk.Revit.DB;

namespace LordeRa.ElementUtils
{
    public enum LayerType
    {
        Undifiend = 0,
        Top       = 1,
        Bottom    = 2,
        Interior  = 3,
        Exterior  = 4,
        Side      = 5
    }
}
