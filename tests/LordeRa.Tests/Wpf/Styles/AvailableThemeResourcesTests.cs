/*
 * Checks that a new AvailableThemeResources gives a CommonTheme as its common set, plus a
 * LightTheme under Light and a DarkTheme under Dark.
 */
using LordeRa.Wpf.Styles;
using Xunit;

namespace LordeRa.Tests.Wpf.Styles
{
    public class AvailableThemeResourcesTests
    {
        [Fact]
        public void GivesTheCommonSetAndOneSetPerThemeType()
        {
            var resources = new AvailableThemeResources();
            Assert.IsType<CommonTheme>(resources.CommonResources);
            // This count is exact, so a third theme set would fail here even if both lookups below
            // still pass.
            Assert.Equal(2, resources.ThemesResources.Count);
            Assert.IsType<LightTheme>(resources.ThemesResources[ThemeType.Light]);
            Assert.IsType<DarkTheme>(resources.ThemesResources[ThemeType.Dark]);
        }
    }
}
