/*
 * Defines a tab with the shared connection tag, a localized caption, and images from the
 * L\Outer-Corner-Inner-Sheating folder under base name LConnectionTree_Tab1, resolved in the
 * constructor. IsModification is a plain settable flag, and RefreshTabImages has an empty body.
 */
using Ac.Mui;
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
