/*
 * Looks up the name and id of a material in a wall type's layered structure, taking the first or
 * last layer whose material id resolves to a Material in the wall's document. Both methods follow
 * the same path from wall type to compound structure, then layers, then each layer's material
 * element, and report the result through the return value and the ref id.
 */
using Autodesk.Revit.DB;

using System.Collections.Generic;

using LordeRa.ElementUtils;
using LordeRa.Utilities.Extensions;

namespace LordeRa.Revit.Extentions.Common.Controls.RoomData.HellperClasses
{
    class WallMaterials
    {

        public static string GetWallInteriorMaterial(ref Autodesk.Revit.DB.Wall oWall, ref long id)
        {
            Autodesk.Revit.DB.Material mat = null;
            if (oWall.WallType != null)
            {
                CompoundStructure cs = oWall.WallType.GetCompoundStructure();
                if (cs != null)
                {
                    IList<CompoundStructureLayer> layers = cs.GetLayers();
                    if (layers != null)
                    {
                        // There is no break, so each later match overwrites the earlier one and
                        // the last material layer in GetLayers order wins; with layers A and B
                        // both being materials, B's name is returned.
                        foreach (CompoundStructureLayer layer in layers)
                        {
                            ElementIdWrapper.Create(id);
                            Element mElement = CollectorUtils.GetElement(oWall.Document, layer.MaterialId.IntOrLong());
                            if (mElement is Autodesk.Revit.DB.Material)
                            {
                                mat = mElement as Autodesk.Revit.DB.Material;
                            }
                        }
                    }
                }
            }
            // If the wall has no type, no structure or no layer that resolves to a Material, the
            // result is an empty string and id keeps the caller's value.
            if (mat == null)
                return "";

            id = mat.Id.IntOrLong();
            return mat.Name;
        }



        public static string GetWallExteriorMaterial(ref Autodesk.Revit.DB.Wall oWall, ref long id)
        {
            Autodesk.Revit.DB.Material mat = null;
            if (oWall.WallType != null)
            {
                CompoundStructure cs = oWall.WallType.GetCompoundStructure();
                if (cs != null)
                {
                    IList<CompoundStructureLayer> layers = cs.GetLayers();
                    if (layers != null)
                    {
                        foreach (CompoundStructureLayer layer in layers)
                        {
                            ElementIdWrapper.Create(id);
                            Element mElement = CollectorUtils.GetElement(oWall.Document, layer.MaterialId.IntOrLong());
                            if (mElement is Autodesk.Revit.DB.Material)
                            {
                                mat = mElement as Autodesk.Revit.DB.Material;
                                // Stopping here makes the first material layer in GetLayers order
                                // the result, the opposite end from the interior lookup.
                                break;
                            }
                        }
                    }
                }
            }
            // Same empty-string fallback as the interior lookup, with id left unchanged.
            if (mat == null)
                return "";

            id = mat.Id.IntOrLong();
            return mat.Name;
        }
    }
}
