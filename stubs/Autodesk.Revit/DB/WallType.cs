// Stand-in for the host's wall type: its layers, or none for a type without a compound structure.
namespace Autodesk.Revit.DB
{
    public class WallType : Element
    {
        private readonly CompoundStructure _structure;

        public WallType(Document document, string name, CompoundStructure structure) : base(document, name)
        {
            this._structure = structure;
        }

        public CompoundStructure GetCompoundStructure()
        {
            return this._structure;
        }
    }
}
