/*
 * Gives configuration tabs two images that follow the mouse. Subclasses set BaseImagePath and
 * BaseImageName and then call SetDefaultImages, which stores a 2D path in TabInnerImage and a 3D
 * path in TabOutterImage. MouseEnterCommand hands a hovered UiGroupCaption to MouseEnter, which
 * switches to images suffixed with that caption's image names, and MouseLeaveCommand restores the
 * defaults. Every path goes through GetBaseImagePath, which rewrites the resource folder from the
 * GLOBAL_STATE host type and steel flag at the moment of the call. Images set in the constructor
 * therefore reflect the state at construction and are recomputed on each hover.
 */
using System;
using System.Windows.Input;
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;
using LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using LordeRa.Wpf.Extensions.Base;
using LordeRa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public int SelectedTypeTabIndex { get; set; }
        private ICommand _mouseEnterCommand;
        private ICommand _mouseLeaveCommand;

        /// <summary>
        /// Folder prefix for the images, including the trailing separator. It must be set before
        /// SetDefaultImages or either command runs, since an empty value yields a bare file name
        /// such as Name_2D.png.
        /// </summary>
        public String BaseImagePath = "";
        public String BaseImageName = "";

        /// <summary>
        /// Used by subclasses that have no add or remove handling; both actions go to the base as
        /// null.
        /// </summary>
        public MouseMoveChangeImageTabBase() : base(null, null)
        {

        }

        public MouseMoveChangeImageTabBase(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction) : base(addTabAction, removeTabAction)
        {
        }

        /// <summary>
        /// Restores both images to their unsuffixed names. For example, BaseImageName
        /// CNC_Nailing_Tab1 in a wall, non-steel context gives CNC_Nailing_Tab1_2D.png and
        /// CNC_Nailing_Tab1_3D.png under BaseImagePath.
        /// </summary>
        public void SetDefaultImages()
        {
            SetSecondaryImage("");
            SetPrimaryImage("");
        }
        /// <summary>
        /// Sets the 3D image. A blank or null parameter gives the default name; otherwise the
        /// parameter is appended as a suffix, so parameter A gives BaseImageName_3D_A.png.
        /// </summary>
        private void SetSecondaryImage( string parameter)
        {
            if (!String.IsNullOrWhiteSpace(parameter))
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D_" + parameter + ".png";
            }
            else
            {
                TabOutterImage = GetBaseImagePath() + BaseImageName + "_3D.png";
            }
        }

        /// <summary>
        /// Maps BaseImagePath to the folder variant for the current context. Paths containing
        /// NonSheathingParts use that folder's Images root as the prefix to replace, and other
        /// paths use the plain Images root. Non-wall hosts switch to ImagesFloorMetal for steel and
        /// to ImagesFloorWood otherwise. Wall hosts switch to ImagesM for steel and otherwise keep
        /// the path. Replace changes every occurrence of the prefix and leaves the path unchanged
        /// when the prefix is absent.
        /// </summary>
        private String GetBaseImagePath()
        {
            String searchVar =
                "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images";
            if (BaseImagePath.Contains("NonSheathingParts"))
            {
                searchVar =
                    "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images";
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPE.WALL)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(searchVar,
                            "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(searchVar,
                            "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(searchVar,
                            "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM");
                    }
                }
            }
            else
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != FRAME_HOST_TYPE.WALL)
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(searchVar,
                            "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal");
                    }
                    else
                    {
                        return BaseImagePath.Replace(searchVar,
                            "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood");
                    }
                }
                else
                {
                    if (GLOBAL_STATE.IsSteelTool())
                    {
                        return BaseImagePath.Replace(searchVar,
                            "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM");
                    }
                }
            }
            return BaseImagePath;
        }
        /// <summary>
        /// Same rule as SetSecondaryImage, applied to the 2D image written to TabInnerImage.
        /// </summary>
        private void SetPrimaryImage(String parameter)
        {
            if (!String.IsNullOrWhiteSpace(parameter))
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D_" + parameter + ".png";
            }
            else
            {
                TabInnerImage = GetBaseImagePath() + BaseImageName + "_2D.png";
            }
        }

        /// <summary>
        /// Created on first read and then reused. XmlIgnore keeps the command out of XML
        /// serialization, and the setter can replace it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseEnterCommand
        {
            get
            {
                return _mouseEnterCommand ?? (_mouseEnterCommand = new RelayCommandWithRS(param => MouseEnter(param)));
            }
            set { _mouseEnterCommand = value; }
        }
        [System.Xml.Serialization.XmlIgnore]
        public ICommand MouseLeaveCommand
        {
            get
            {
                return _mouseLeaveCommand ?? (_mouseLeaveCommand = new RelayCommandWithRS(param => MouseLeave(param)));
            }
            set { _mouseLeaveCommand = value; }
        }
        /// <summary>
        /// Only a UiGroupCaption parameter changes the images; null or any other type leaves them
        /// as they are. Each image falls back to its default when the caption's name for it is
        /// blank. Any exception is swallowed, so a hover never throws to the caller.
        /// </summary>
        private void MouseEnter(object param)
        {
            try
            {
                if (param != null)
                {
                    UiGroupCaption uiGroupCaption = param as UiGroupCaption;
                    if (uiGroupCaption != null)
                    {
                        if (!String.IsNullOrWhiteSpace(uiGroupCaption.DisplayImage))
                        {
                            SetPrimaryImage(uiGroupCaption.DisplayImage);
                        }
                        else
                        {
                            SetPrimaryImage("");
                        }
                        if (!String.IsNullOrWhiteSpace(uiGroupCaption.DisplayImageSecondary))
                        {
                            SetSecondaryImage(uiGroupCaption.DisplayImageSecondary);
                        }
                        else
                        {
                            SetSecondaryImage("");
                        }
                    }
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// Ignores its parameter and returns both images to their defaults.
        /// </summary>
        private void MouseLeave(object param)
        {
            SetDefaultImages();
        }
    }
}
