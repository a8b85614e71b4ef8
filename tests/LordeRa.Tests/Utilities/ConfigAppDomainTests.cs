using System;
using System.Drawing;
using Ac.Products;
using LordeRa.Utilities.AppDomainUtils;
using LordeRa.Utilities.ColorUtilities;
using Xunit;

namespace LordeRa.Tests.Utilities
{
    public class ConfigAppDomainTests : IDisposable
    {
        /// <summary>
        /// Values live in the app domain across tests, so each key set here is cleared.
        /// </summary>
        public void Dispose()
        {
            foreach (string key in new[] { "ApplicationData_SubProductE48", "ApplicationData_SubProductE48CLT", "ApplicationData_ProductE48", "Guid-1HelpUrl" })
                ConfigAppDomain.SetValue(key, null);
        }

        [Fact]
        public void InitAppDomain_WritesItsValues_AndGetValueFallsBackToTheDefault()
        {
            // An unset key gives the passed fallback.
            Assert.Equal("fallback", ConfigAppDomain.GetValue("LordeRa.Tests.Unset", "fallback"));

            // Argument order: language, product, sub-product, help URL, display name.
            ConfigAppDomain.InitAppDomain("de", "Prod", "CLT", "http://help.example/", "Display");

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE48.LocalizationLanguage", ""));
            Assert.Equal("http://help.example/", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Prod", ConfigAppDomain.GetValue("ApplicationData_ProductE48", ""));
            Assert.Equal("Display", ConfigAppDomain.GetComponentDisplayName());
            // After init the active function is empty and the progress cancel button hidden.
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.False(LordeRa.Utilities.ProgressBar.Progress.IsCancelButtonVisible);
        }

        /// <summary>
        /// DOCUMENTATION in either key means documentation. CLT and OAK both count as CLT, and
        /// other values as neither.
        /// </summary>
        [Theory]
        [InlineData("DOCUMENTATION", null, true, false)]
        [InlineData(null, "DOCUMENTATION", true, false)]
        [InlineData("CLT", null, false, true)]
        [InlineData("OAK", null, false, true)]
        [InlineData("FRAMING", null, false, false)]
        public void ProductKinds_FollowTheSubProductValues(string subProduct, string subProductClt, bool documentation, bool clt)
        {
            ConfigAppDomain.SetValue("ApplicationData_SubProductE48", subProduct);
            ConfigAppDomain.SetValue("ApplicationData_SubProductE48CLT", subProductClt);

            Assert.Equal(documentation, ConfigAppDomain.IsSmartDocumentation());
            Assert.Equal(clt, ConfigAppDomain.IsWoodFramingClt());
            Assert.Equal(documentation || clt, ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
        }

        [Fact]
        public void SetDesiredLanguage_StoresEnglishForBlank()
        {
            // Blank is stored as "en", and the passed default is then ignored.
            ConfigAppDomain.SetDesiredLanguage("");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("xx"));
            ConfigAppDomain.SetDesiredLanguage("fr");
            Assert.Equal("fr", ConfigAppDomain.GetDesiredLanguage());
        }

        [Fact]
        public void GetHelpAdress_ReadsTheAppGuidsHelpUrl()
        {
            var component = new Component();
            component.Parameters.Add(new Parameter { Key = "AppGuid", Value = "Guid-1" });
            // The key read is the AppGuid value plus "HelpUrl", here "Guid-1HelpUrl". Unset gives
            // "".
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));

            ConfigAppDomain.SetValue("Guid-1HelpUrl", "http://help.example/tool");
            Assert.Equal("http://help.example/tool", ConfigAppDomain.GetHelpAdress(component));
            // A component without AppGuid gives "".
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }

        [Fact]
        public void GetEnvironmentVariables_SeesAVariableTheTestSet()
        {
            Environment.SetEnvironmentVariable("LORDERA_TESTS_VAR", "42");
            try
            {
                Assert.Equal("42", EnviromentVariables.GetEnvironmentVariables()["LORDERA_TESTS_VAR"]);
            }
            finally
            {
                // Removed even on failure, since the variable lives for the whole process.
                Environment.SetEnvironmentVariable("LORDERA_TESTS_VAR", null);
            }
        }

        [Fact]
        public void ColorRGB_ConvertsFromHslAndBack()
        {
            // HSL parts run from 0 to 1. Hue 0.5 is 180 degrees, so cyan, and alpha is 255.
            ColorRGB cyan = ColorRGB.FromHSL(0.5, 1, 0.5);
            Assert.Equal(new byte[] { 0, 255, 255, 255 }, new[] { cyan.R, cyan.G, cyan.B, cyan.A });
            Assert.Equal(0.5f, cyan.H, 3);
            Assert.Equal(1f, cyan.S, 3);
            Assert.Equal(0.5f, cyan.L, 3);
            // Hue 1.0 wraps round to red.
            ColorRGB red = ColorRGB.FromHSL(1.0, 1, 0.5);
            Assert.Equal(new byte[] { 255, 0, 0 }, new[] { red.R, red.G, red.B });

            Color color = cyan;
            Assert.Equal(Color.FromArgb(255, 0, 255, 255), color);
            // FromArgb takes alpha first, so alpha is 10.
            ColorRGB back = (ColorRGB)Color.FromArgb(10, 20, 30, 40);
            Assert.Equal(new byte[] { 20, 30, 40, 10 }, new[] { back.R, back.G, back.B, back.A });
        }
    }
}
