/*
 * Defines a tab with the shared connection tag, a localized caption, and images from the
 * V\Outer-Corner-Outer-Sheating folder under base name LConnectionTree_Tab3, resolved in the
 * constructor. IsModification is a plain settable flag.
 */
using Ac.Mui;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
    public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
    {
        public VOuterCornerOuterTab()
        {
            TAG = "PartConnectionSettingsWithSecondaryTab";
            DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";
            SetDefaultImages();
        }

        public bool IsModification { get; set; }
    }
}
