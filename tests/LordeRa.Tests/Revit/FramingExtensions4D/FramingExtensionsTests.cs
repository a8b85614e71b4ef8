/*
 * Tests framing classes. OriginalTypeInfoNotFoundInCurrentProject is built from a common type
 * info, a serialized type or plain values, and IsEqaulTo matches it against those types.
 * EmptyValidator accepts every curve. Two dimensioning view models raise Close with their result,
 * and one reports loading through IsLoaded.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using LordeRa.Revit.FramingExtensions4D.Classes.Framing.Update;
using LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using Xunit;

namespace LordeRa.Tests.Revit.FramingExtensions4D
{
    public class FramingExtensionsTests
    {
        [Fact]
        public void OriginalTypeInfo_MatchesOnNameFamilyAndUidOnly()
        {
            var common = new CommonTypeInfoBase { TypeName = "45x145", TypeFamilyName = "Stud", TypeUID = "u1", Width = 45, Depth = 145 };
            // Width and depth differ from `common` to show that each constructor copies its own
            // source's sizes.
            var serialized = new SerializedType { TypeName = "45x145", TypeFamilyName = "Stud", TypeUID = "u1", Width = 50, Depth = 150 };

            var fromCommon = new OriginalTypeInfoNotFoundInCurrentProject(common);
            var fromSerialized = new OriginalTypeInfoNotFoundInCurrentProject(serialized);
            // The family name comes before the type name here, and width 1 and depth 2 match
            // neither source.
            var fromValues = new OriginalTypeInfoNotFoundInCurrentProject("Stud", "45x145", "u1", 1, 2);

            Assert.Equal(("45x145", "Stud", "u1", 45d, 145d), (fromCommon.TypeName, fromCommon.TypeFamilyName, fromCommon.TypeUID, fromCommon.Width, fromCommon.Depth));
            Assert.Equal((50d, 150d), (fromSerialized.Width, fromSerialized.Depth));
            // These match despite different sizes (1 and 2 against 45 and 145, or 50 and 150), so
            // only name, family and UID are compared.
            Assert.True(fromValues.IsEqaulTo(common));
            Assert.True(fromValues.IsEqaulTo(serialized));
            // A null argument gives false rather than throwing.
            Assert.False(fromValues.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(fromValues.IsEqaulTo((SerializedType)null));
            // Changing any one of the three compared fields is enough to break the match.
            common.TypeUID = "u2";
            serialized.TypeFamilyName = "Plate";
            Assert.False(fromValues.IsEqaulTo(common));
            Assert.False(fromValues.IsEqaulTo(serialized));
        }

        [Fact]
        public void EmptyValidator_AcceptsEveryCurve()
        {
            IOpeningCurveValidator validator = new EmptyValidator();
            Assert.True(validator.IsCurveValidForFrame(Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0))));
            // Even a null curve is accepted.
            Assert.True(validator.IsCurveValidForFrame(null));
        }

        [Fact]
        public void ViewModels_CloseWithTheResult_AndLoad()
        {
            var results = new List<bool>();
            var settings = new ConfigurationSettingsMainViewModel();
            settings.Close += results.Add;
            settings.CloseView(true);
            var dimensions = new DimensionConfigurationMainViewModel();
            dimensions.Close += results.Add;
            dimensions.CloseView(false);
            Assert.Equal(new[] { true, false }, results);

            var changed = new List<string>();
            dimensions.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            Assert.False(dimensions.IsLoaded);
            dimensions.Load();
            Assert.True(dimensions.IsLoaded);
            // Load raises PropertyChanged exactly once, for IsLoaded only.
            Assert.Equal(new[] { "IsLoaded" }, changed);
        }
    }
}
