/*
 * Defines a tab whose constructor sets the shared connection tag, a caption looked up through
 * Localization without a default text, and images from the Tabs\T folder, and then resolves them.
 * IsModification is a plain settable flag, and RefreshTabImages has an empty body.
 */
using Ac.Mui;
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;
using LordeRa.Revit.FramingDimensioning.Enums;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";

            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            SetDefaultImages();
        }
        public bool IsModification { get; set; }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
