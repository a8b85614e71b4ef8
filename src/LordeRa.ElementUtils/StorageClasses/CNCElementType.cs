/*
 * Lists element kinds with implicit values from none = 0 to sheathing = 10, so none is the
 * default.
 */
using Autodesk.Revit.DB;

namespace LordeRa.ElementUtils.StorageClasses
{
    public enum CNCElementType
    {
        none,
        chord,
        web,
        plate,
        hole,
        stud,
        log,
        frameBeam,
        detail,
        panel,
        sheathing
    }
}
