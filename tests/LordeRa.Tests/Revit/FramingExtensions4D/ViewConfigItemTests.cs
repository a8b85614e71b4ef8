/*
 * Tests ViewConfigItem.SetViewName on views that refuse a name another view of the document
 * already has. It covers renaming with a prefix, a blank name or missing view, a taken name that
 * returns false and is logged, and the retry with another name. AssemblyErrorLoger.Entries is
 * static, so it is cleared before and after each test.
 */
using System;
using Autodesk.Revit.DB;
using LordeRa.Revit.FramingExtensions4D.Classes.WorkShop;
using LordeRa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using LordeRa.WorkshopDrawings.Assembly.Log;
using Xunit;

namespace LordeRa.Tests.Revit.FramingExtensions4D
{
    public class ViewConfigItemTests : IDisposable
    {
        private readonly Document _doc = new Document();
        private readonly View _view;

        public ViewConfigItemTests()
        {
            this._view = new View(this._doc, "Section 1");
            // A second view makes "Plan 12" a taken name.
            new View(this._doc, "Plan 12");
            AssemblyErrorLoger.Entries.Clear();
        }

        public void Dispose()
        {
            AssemblyErrorLoger.Entries.Clear();
        }

        [Fact]
        public void SetViewName_RenamesWithThePrefix()
        {
            Assert.True(new ViewConfigItem().SetViewName(this._view, "Wall 3", "A-"));
            Assert.Equal("A-Wall 3", this._view.Name);
            // A null view, or a blank name, returns true and renames nothing.
            Assert.True(new ViewConfigItem().SetViewName(null, "Wall 3"));
            Assert.True(new ViewConfigItem().SetViewName(this._view, " "));
            Assert.Equal("A-Wall 3", this._view.Name);
            Assert.Empty(AssemblyErrorLoger.Entries);
        }

        [Fact]
        public void SetViewName_ATakenNameFailsAndIsLogged()
        {
            // With addErrorsToLog false, the failure returns false without writing a log entry.
            Assert.False(new ViewConfigItem().SetViewName(this._view, "Plan 12", addErrorsToLog: false));
            Assert.Empty(AssemblyErrorLoger.Entries);

            Assert.False(new ViewConfigItem().SetViewName(this._view, "Plan 12"));
            Assert.Equal("Section 1", this._view.Name);
            var entry = Assert.Single(AssemblyErrorLoger.Entries);
            Assert.Equal(ReportItemType.Error, entry.Type);
            Assert.Same(this._view, entry.Element);
            Assert.Equal("The assembly view could not be named \"Plan 12\".", entry.Message);
        }

        [Fact]
        public void SetViewName_RetryTakesTheBaseNameWithACounter()
        {
            Assert.True(new ViewConfigItem().SetViewName(this._view, "Plan 12", tryToSetOtherNameIfFailedToSetPassedOne: true));
            // After "Plan 12" is refused, the view gets "Plan 1", which no view has.
            Assert.Equal("Plan 1", this._view.Name);
            Assert.Empty(AssemblyErrorLoger.Entries);
        }
    }
}
