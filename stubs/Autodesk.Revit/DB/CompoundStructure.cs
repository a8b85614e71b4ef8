// Stand-in for the host's compound structure: the layers of a type, exterior first.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class CompoundStructure
    {
        private readonly List<CompoundStructureLayer> _layers;

        public CompoundStructure(params CompoundStructureLayer[] layers)
        {
            this._layers = new List<CompoundStructureLayer>(layers);
        }

        public IList<CompoundStructureLayer> GetLayers()
        {
            return new List<CompoundStructureLayer>(this._layers);
        }
    }
}
