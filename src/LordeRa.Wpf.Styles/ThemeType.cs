/*
 * Names the two theme types that a set of theme resources belongs to.
 */
namespace LordeRa.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
