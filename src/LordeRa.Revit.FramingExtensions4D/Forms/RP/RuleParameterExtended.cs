namespace LordeRa.Revit.FramingExtensions4D.Forms.RP
{
    /// <summary>
    /// One editable rule parameter of a settings view model.
    /// </summary>
    public class RuleParameterExtended
    {
    }
}
