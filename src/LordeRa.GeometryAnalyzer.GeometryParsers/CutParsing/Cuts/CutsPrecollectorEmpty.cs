/*
 * Implements ICutsPrecollector by ignoring both arguments and returning the Cuts list, which is
 * empty unless assigned.
 */
using LordeRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using LordeRa.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace LordeRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(
            IParsedElement parsedElement,
            List<FaceInfo> allFacesCur)
        {
            // Returns the stored list itself, so edits by callers change Cuts.
            return Cuts;
        }
    }
}
