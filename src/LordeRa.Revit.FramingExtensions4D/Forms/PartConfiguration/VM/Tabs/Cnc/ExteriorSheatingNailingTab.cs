/*
 * Defines a tab with a fixed tag and the CNC nailing images. Its display name and group box
 * caption come from localization keys chosen by the caller, each paired with its default text. The
 * constructor resolves the images, and RefreshTabImages has an empty body.
 */
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;
using LordeRa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using LordeRa.Revit.FramingExtensions4D.Classes.Utils;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{

    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab( string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";

            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";
            // Called last because it builds the image paths from BaseImagePath and BaseImageName.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
        }
    }
}
