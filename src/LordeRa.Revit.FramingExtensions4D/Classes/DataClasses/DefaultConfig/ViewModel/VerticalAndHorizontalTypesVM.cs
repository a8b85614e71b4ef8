/*
 * Plain data holders pairing one settings group for vertical elements with one for horizontal
 * elements, each group keeping a rule parameter per option; no logic runs here.
 */
namespace LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    public class VerticalAndHorizontalTypesVM
    {
        public TypeSettingsVM VerticalElementsSettings { get; set; }
        public TypeSettingsVM HorizontalElementsSettings { get; set; }
        /// <summary>
        /// Leaves both settings groups null, so callers must assign them before reading their
        /// members.
        /// </summary>
        public VerticalAndHorizontalTypesVM()
        {
            
        }
    }

    public class TypeSettingsVM
    {
        public Forms.RP.RuleParameterExtended SelectedType { get; set; }
        public Forms.RP.RuleParameterExtended Width { get;set; }
        public Forms.RP.RuleParameterExtended  Depth { get;set; }
        public Forms.RP.RuleParameterExtended  DepthByLayer { get;set; }
        public Forms.RP.RuleParameterExtended UseForAll { get;set; }
    }
}
