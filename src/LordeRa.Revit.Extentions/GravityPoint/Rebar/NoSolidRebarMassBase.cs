using Autodesk.Revit.DB;

namespace LordeRa.Revit.Extentions.GravityPoint.Rebar
{
    /// <summary>
    /// Base of the rebar mass calculators that work without solids; each one names the 3D view it
    /// takes the geometry from. The flag is the calculator's special-case switch, which no
    /// calculator here reads.
    /// </summary>
    public abstract class NoSolidRebarMassBase
    {
        protected readonly Document _doc;

        protected NoSolidRebarMassBase(Document doc, bool useSpecialCases)
        {
            this._doc = doc;
        }

        protected abstract View3D GetView();
    }
}
