/*
 * Holds theme resources for the styles: one common set, plus a light and a dark set looked up by
 * ThemeType, all created in the constructor.
 */
using System.Collections.Generic;

namespace LordeRa.Wpf.Styles
{
    class AvailableThemeResources
    {
        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }

        public IThemeResources CommonResources { get; set; }

        /// <summary>
        /// Field initializers run before the constructor body, so this dictionary already exists
        /// when the constructor adds the light and dark themes.
        /// </summary>
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();
    }
}
