/*
 * Follows the end-faces tab pattern for side faces: weak add/remove callbacks and their checks go
 * to the base, and this tab sets its own tag and image URI.
 */
using System;
using System.Runtime.InteropServices;
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;
using LordeRa.Revit.FramingExtensions4D.Classes.Utils;
using LordeRa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace LordeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        public PointSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // Only the last segment depends on locale, resolved by LocalizedFileNameProvider from
            // the side-faces base name.
            TabInnerImage =
                "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component" +
                "\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }


        /// <summary>
        /// Windows GDI import that releases a GDI object handle; it returns true on success.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
