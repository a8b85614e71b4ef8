/*
 * Holds a Revit family symbol together with a power and a length value, and renders all three as
 * one semicolon-separated string.
 */
using Autodesk.Revit.DB;

namespace LordeRa.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // Yields text like "symbolId=123;Power=1500;Length=0.8"; symbol must be non-null here.
            return "symbolId=" + this.symbol.Id + ";Power=" + Power + ";Length=" + Length;
        }

    }
}
