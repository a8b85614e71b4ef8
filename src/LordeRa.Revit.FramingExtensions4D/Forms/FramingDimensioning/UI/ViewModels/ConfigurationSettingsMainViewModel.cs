using LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Base;

namespace LordeRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels
{
    /// <summary>
    /// View model of the dialog that edits the dimensioning configuration settings.
    /// </summary>
    public class ConfigurationSettingsMainViewModel : ViewModelBaseForDetails
    {
    }
}
