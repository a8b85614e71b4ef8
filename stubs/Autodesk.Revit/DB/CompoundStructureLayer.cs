// Stand-in for the host's compound structure layer: the id of its material.
namespace Autodesk.Revit.DB
{
    public class CompoundStructureLayer
    {
        public CompoundStructureLayer(ElementId materialId)
        {
            this.MaterialId = materialId;
        }

        public ElementId MaterialId { get; }
    }
}
