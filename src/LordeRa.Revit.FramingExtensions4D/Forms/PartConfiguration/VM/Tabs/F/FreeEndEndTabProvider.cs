/*
 * Defines a tab with the end-connection tag, a caption looked up through Localization, and images
 * from the Free-End-Outer folder, resolved once in the constructor. RefreshTabImages has an empty
 * body, so the images change only through the base class mouse handling.
 */
using Ac.Mui;
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartEndConnectionSettingsTab";

            DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
