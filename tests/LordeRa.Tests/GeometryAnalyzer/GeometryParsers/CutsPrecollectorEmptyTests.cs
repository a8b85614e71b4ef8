/*
 * Checks that CutsPrecollectorEmpty adds nothing: CollectPossibleCuts returns its own Cuts list,
 * whatever faces are passed and with a null first argument.
 */
using System.Collections.Generic;
using LordeRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using LordeRa.GeometryAnalyzer.Models;
using Xunit;

namespace LordeRa.Tests.GeometryAnalyzer.GeometryParsers
{
    public class CutsPrecollectorEmptyTests
    {
        [Fact]
        public void CollectPossibleCuts_GivesItsOwnCutsList()
        {
            var collector = new CutsPrecollectorEmpty();
            collector.Cuts.Add(new CutInfo());
            // Assert.Same checks reference identity, so a copy of the list would fail.
            Assert.Same(collector.Cuts, collector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
        }
    }
}
