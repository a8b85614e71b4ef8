/*
 * Sets up a tab view model: add/remove callbacks and their checks go to the base class, then a tag
 * and a pack URI to a locale-specific embedded image are set.
 */
using System;
using System.Runtime.InteropServices;
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;
using LordeRa.Revit.FramingExtensions4D.Classes.Utils;
using LordeRa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace LordeRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // Assembly and folder prefix are fixed; LocalizedFileNameProvider picks only the file
            // name from its base name.
            TabInnerImage =              
                "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component" +
                "\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
           
        }
               
        /// <summary>
        /// Imports the Windows GDI call that releases a GDI object handle, such as a bitmap.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
