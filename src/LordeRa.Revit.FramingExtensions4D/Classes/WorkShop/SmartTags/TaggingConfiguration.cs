namespace LordeRa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags
{
    /// <summary>
    /// The settings a tagging batch applies.
    /// </summary>
    public class TaggingConfiguration
    {
    }
}
