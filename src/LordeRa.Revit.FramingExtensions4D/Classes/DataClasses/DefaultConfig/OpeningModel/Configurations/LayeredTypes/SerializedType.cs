namespace LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

/// <summary>
/// Identity and size of a type as a configuration file stores it.
/// </summary>
public class SerializedType : CommonTypeInfoBase
{
}
