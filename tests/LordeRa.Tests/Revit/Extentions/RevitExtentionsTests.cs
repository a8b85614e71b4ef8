/*
 * Tests several Revit extension helpers on the host classes: reading a wall's interior and
 * exterior material from its layers, the failure preprocessor that rolls back transactions, the
 * solid calculator's choice of 3D view, and the ToString text of two data classes.
 */
using Autodesk.Revit.DB;
using LordeRa.Revit.Extentions.Calculate.Heating;
using LordeRa.Revit.Extentions.Common.Controls.RoomData.HellperClasses;
using LordeRa.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using LordeRa.Revit.Extentions.Forms;
using LordeRa.Revit.Extentions.GravityPoint.Rebar;
using Xunit;

namespace LordeRa.Tests.Revit.Extentions
{
    public class RevitExtentionsTests
    {
        [Fact]
        public void WallMaterials_InteriorIsTheLastLayerWithAMaterial_ExteriorTheFirst()
        {
            var doc = new Document();
            var brick = new Material(doc, "Brick");
            var plaster = new Material(doc, "Plaster");
            var notAMaterial = new FamilySymbol(doc, "Symbol");
            // The layers in order are brick, plaster, an element that is no material and an id
            // that names no element, so the last layer with a material is plaster and the first is
            // brick.
            var structure = new CompoundStructure(
                new CompoundStructureLayer(brick.Id), new CompoundStructureLayer(plaster.Id),
                new CompoundStructureLayer(notAMaterial.Id), new CompoundStructureLayer(new ElementId(999)));
            var wall = new Wall(doc, new WallType(doc, "Layered", structure));

            // The -1 start value shows whether each call writes the id.
            long id = -1;
            Assert.Equal("Plaster", WallMaterials.GetWallInteriorMaterial(ref wall, ref id));
            Assert.Equal(plaster.Id.Value, id);
            Assert.Equal("Brick", WallMaterials.GetWallExteriorMaterial(ref wall, ref id));
            Assert.Equal(brick.Id.Value, id);

            // A wall type without a compound structure gives empty names and leaves the id
            // untouched.
            var plain = new Wall(doc, new WallType(doc, "Plain", null));
            id = -1;
            Assert.Equal("", WallMaterials.GetWallInteriorMaterial(ref plain, ref id));
            Assert.Equal("", WallMaterials.GetWallExteriorMaterial(ref plain, ref id));
            Assert.Equal(-1, id);
        }

        [Fact]
        public void CantReplaceWarningSwallower_RollsBackOnRepeatedOrUnmakeableFailures()
        {
            var swallower = new CantReplaceWarningSwallower();
            var other = new FailureDefinitionId();
            // With no failures, or with a failure that has tried only the default resolution, the
            // preprocessor lets the transaction continue.
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor()));
            Assert.Equal(FailureProcessingResult.Continue, swallower.PreprocessFailures(new FailuresAccessor(new FailureMessageAccessor(other, FailureResolutionType.Default))));

            using (var dialogs = new DialogCloser())
            {
                // A failure that has already tried the default, delete and move resolutions makes
                // the preprocessor roll back and show one error box.
                var repeated = new FailureMessageAccessor(other, FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.MoveElements);
                Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(repeated)));
                Assert.Single(dialogs.Closed);
                Assert.StartsWith("Error|Cannot resolve failures - transaction will be rolled back.", dialogs.Closed[0]);

                // A CannotMakeTypeCB failure also rolls back, but shows no further box, so the
                // count stays at one.
                var unmakeable = new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB);
                Assert.Equal(FailureProcessingResult.ProceedWithRollBack, swallower.PreprocessFailures(new FailuresAccessor(unmakeable)));
                Assert.Single(dialogs.Closed);
            }
        }

        /// <summary>
        /// Exposes the protected GetView so the test can read which view the calculator picks.
        /// </summary>
        private class Calculator : DefaultSpecCasesSolidCalculator
        {
            public Calculator(Document doc) : base(doc)
            {
            }

            public View3D View => this.GetView();
        }

        [Fact]
        public void DefaultSpecCasesSolidCalculator_UsesTheActive3DView()
        {
            var doc = new Document();
            var view3D = new View3D(doc, "{3D}");
            doc.ActiveView = view3D;
            Assert.Same(view3D, new Calculator(doc).View);
            // An active view that is not a 3D view gives null.
            doc.ActiveView = new View(doc, "Level 1");
            Assert.Null(new Calculator(doc).View);
        }

        [Fact]
        public void ToString_ListsTheFields()
        {
            var symbol = new FamilySymbol(new Document(), "Radiator");
            Assert.Equal("symbolId=1;Power=1500;Length=600", new RadiatorSymbolInfo(symbol, 1500, 600).ToString());
            var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "B1", SortMarkId = "3", CalculatedSortMarkId = "5" };
            // LastSortMarkId and LastCalculatedIndex are left unset and print as empty text.
            Assert.Equal("CurrentMark : A1, New Mark : B1, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : 5, Last Calculated Index : ", item.ToString());
        }
    }
}
