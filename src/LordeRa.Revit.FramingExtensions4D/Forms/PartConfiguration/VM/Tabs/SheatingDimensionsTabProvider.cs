/*
 * Defines a tab whose tag and base image name are the same string. Its caption is looked up
 * through Localization, and images from the SheatingDimensions folder are resolved in the
 * constructor. RefreshTabImages has an empty body.
 */
using Ac.Mui;
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
    {
        public SheatingDimensionsTabProvider()
        {
            TAG = "SheathingDimensionsTree_Tab1";
            DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";
            SetDefaultImages();
        }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
