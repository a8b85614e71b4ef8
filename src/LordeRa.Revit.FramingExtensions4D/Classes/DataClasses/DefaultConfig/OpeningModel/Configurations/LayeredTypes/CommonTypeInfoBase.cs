namespace LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

/// <summary>
/// Identity and size of a type in the project, shared by the type descriptions of the configurations.
/// </summary>
public class CommonTypeInfoBase
{
    public string TypeName { get; set; }
    public string TypeFamilyName { get; set; }
    public string TypeUID { get; set; }
    public double Width { get; set; }
    public double Depth { get; set; }
}
