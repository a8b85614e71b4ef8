using Ac.Mui;

namespace LordeRa.Revit.FramingExtensions4D.Resources.ML
{
    /// <summary>
    /// Translates this part's texts (SmartAssemblies) through the host's localization; a text with
    /// no translation stays as it is.
    /// </summary>
    public static class SmartAssembliesML
    {
        public static string GetString(string text)
        {
            return Localization.GetString(typeof(SmartAssembliesML).Assembly, text, text);
        }
    }
}
