/*
 * Defines a tab with the shared connection tag, a localized caption, and images from the
 * L\Inner-Corner-Inner-Sheating folder, resolved in the constructor. IsModification is a plain
 * settable flag, and RefreshTabImages has an empty body and changes nothing.
 */
using Ac.Mui;
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }

    }
}
