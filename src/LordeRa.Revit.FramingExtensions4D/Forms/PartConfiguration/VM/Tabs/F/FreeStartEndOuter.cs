/*
 * Defines the outer counterpart of FreeStartEndInner, with the same tag and its own localized
 * caption. Its images come from the Start-End-Connection-Outer folder under base name
 * EndConnectionTree_Tab2 and are resolved in the constructor. RefreshTabImages has an empty body.
 */
using Ac.Mui;
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;
using LordeRa.Revit.FramingDimensioning.Enums;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartEndConnectionSettingsTab";

            DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";
            SetDefaultImages();
        }


        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
