/*
 * Defines a tab with the shared connection tag, a localized caption, and images from the
 * L\Outer-Corner-Outer-Sheating folder under base name LConnectionTree_Tab3, resolved in the
 * constructor. IsModification is a plain flag, and RefreshTabImages does nothing.
 */
using Ac.Mui;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LOuterCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
