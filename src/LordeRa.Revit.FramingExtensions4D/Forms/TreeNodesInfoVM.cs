using LordeRa.Revit.FramingExtensions4D.Classes.DataClasses;
using LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using LordeRa.Revit.FramingExtensions4D.Classes.Mark;
using LordeRa.Revit.FramingExtensions4D.Classes.Utils;
using LordeRa.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB.Structure;
using System;
using System.Linq;

namespace LordeRa.Revit.FramingExtensions4D.Forms
{

    #region Class TreeNodesInfoVM ...
    /// <summary>
    /// Holds one TreeNodeInfoVM per settings tab, plus the host type and configuration type the
    /// layout was built for. Every factory returns a fresh instance that it has edited in place, so
    /// the order of assignments inside a factory decides the final values.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Starts as FloorFrame, so an instance made with the parameterless constructor reports a
        /// floor host until Ft is set. The (ft, mt) constructor, the floor and roof factories and
        /// SetTo all overwrite it. GetPreviewImage reads it only when Ct is Wood.
        /// </summary>
        private FrameHostType _ft = FrameHostType.FloorFrame;
        /// <summary>
        /// Not initialized, so it holds the enum's default (zero) value until a factory, SetTo or
        /// the Ct setter assigns it. A wall host built with the (ft, mt) constructor keeps that
        /// default, because neither branch of that constructor sets Ct.
        /// </summary>
        private Config.ConfigurationType ct;
        /// <summary>
        /// A plain pass-through to _ft with no validation and no change notification. Setting it
        /// after a layout is built does not restyle the nodes already on the instance.
        /// </summary>
        public FrameHostType Ft
        {
            get
            {
                return this._ft;
            }
            set
            {
                this._ft = value;
            }
        }

        /// <summary>
        /// Selects the preview prefix in GetPreviewImage and is passed to the stud-type name lookup
        /// in SetTabNames. Changing it after tabs were named therefore needs another SetTabNames
        /// call before the names follow the new value.
        /// </summary>
        public LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType Ct
        {
            get
            {
                return ct;
            }
            set
            {
                ct = value;
            }
        }

        /// <summary>
        /// Field initializers run before either constructor body, so every new instance does one
        /// localization lookup per node here, with an empty string as the lookup default. The icon
        /// paths are WPF pack URIs naming a resource compiled into the
        /// LordeRa.Revit.FramingExtensions4D assembly, written with backslashes as folder
        /// separators.
        /// </summary>
        private TreeNodeInfoVM _commonSettings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        public TreeNodeInfoVM CommonSettings
        {
            get
            {
                return this._commonSettings;
            }
            set
            {
                this._commonSettings = value;
            }
        }
        /// <summary>
        /// The literal caption here never reaches a tab unchanged. The parameterless constructor,
        /// which every constructor path runs, replaces WallFraming's DisplayName with a host-based
        /// or roof caption.
        /// </summary>
        private TreeNodeInfoVM _wallFraming = new TreeNodeInfoVM("Wall Framing", "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");
        public TreeNodeInfoVM WallFraming
        {
            get
            {
                return this._wallFraming;
            }
            set
            {
                this._wallFraming = value;
            }
        }
        /// <summary>
        /// Window, opening, the four connection nodes and ridge all pass "OpeningFrame" as their
        /// last argument. Only their captions, icons and third argument set them apart at
        /// construction.
        /// </summary>
        private TreeNodeInfoVM _windowFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png", "WindowFraming", "OpeningFrame");
        public TreeNodeInfoVM WindowFraming
        {
            get
            {
                return this._windowFraming;
            }
            set
            {
                this._windowFraming = value;
            }
        }
        /// <summary>
        /// DoorFraming passes "DoorFraming" for both of its last two arguments, unlike the window
        /// and opening nodes, which pass "OpeningFrame" last.
        /// </summary>
        private TreeNodeInfoVM _doorFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");
        public TreeNodeInfoVM DoorFraming
        {
            get
            {
                return this._doorFraming;
            }
            set
            {
                this._doorFraming = value;
            }
        }
        private TreeNodeInfoVM _openingFraming = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        public TreeNodeInfoVM OpeningFraming
        {
            get
            {
                return this._openingFraming;
            }
            set
            {
                this._openingFraming = value;
            }
        }
        /// <summary>
        /// The L, T and V connection captions are looked up again with the same keys in the
        /// parameterless constructor. The text produced here is therefore replaced straight after
        /// construction by a fresh lookup.
        /// </summary>
        private TreeNodeInfoVM _lConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionLConnection", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");
        public TreeNodeInfoVM LConnection
        {
            get
            {
                return this._lConnection;
            }
            set
            {
                this._lConnection = value;
            }
        }
        private TreeNodeInfoVM _tConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionTConnection", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM TConnection
        {
            get
            {
                return this._tConnection;
            }
            set
            {
                this._tConnection = value;
            }
        }
        private TreeNodeInfoVM _fConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection
        {
            get
            {
                return this._fConnection;
            }
            set
            {
                this._fConnection = value;
            }
        }
        private TreeNodeInfoVM _vConnection = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection
        {
            get
            {
                return this._vConnection;
            }
            set
            {
                this._vConnection = value;
            }
        }
        /// <summary>
        /// Ridge starts with the wall-style caption. The floor and roof factories replace it with
        /// the "globalCaptionRidgeStudFloor" lookup and make the node visible.
        /// </summary>
        private TreeNodeInfoVM _ridge = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        public TreeNodeInfoVM Ridge
        {
            get
            {
                return this._ridge;
            }
            set
            {
                this._ridge = value;
            }
        }
        /// <summary>
        /// Nogging and Nogging2 start with the same icon and the same "Nogging" third argument, and
        /// differ only in caption and last argument. The steel branch of the (ft, mt) constructor
        /// rewrites both icons and sets Nogging's TAG and preview.
        /// </summary>
        private TreeNodeInfoVM _nogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging
        {
            get
            {
                return this._nogging;
            }
            set
            {
                this._nogging = value;
            }
        }
        /// <summary>
        /// Whatever preview this node gets here or from the floor and roof prefixing, the (ft, mt)
        /// constructor resets it to "Bridging" at its end.
        /// </summary>
        private TreeNodeInfoVM _nogging2 = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        public TreeNodeInfoVM Nogging2
        {
            get
            {
                return this._nogging2;
            }
            set
            {
                this._nogging2 = value;
            }
        }
        /// <summary>
        /// This node and every node down to VerAdditionalElements pass "Nogging" as the third
        /// argument. Only their captions, icons and last argument distinguish them at construction.
        /// </summary>
        private TreeNodeInfoVM _verticalNogging = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM VerticalNogging
        {
            get
            {
                return this._verticalNogging;
            }
            set
            {
                this._verticalNogging = value;
            }
        }
        private TreeNodeInfoVM _cutOpenings = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM CutOpenings
        {
            get
            {
                return this._cutOpenings;
            }
            set
            {
                this._cutOpenings = value;
            }
        }
        private TreeNodeInfoVM _horAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM HorAdditionalElements
        {
            get
            {
                return this._horAdditionalElements;
            }
            set
            {
                this._horAdditionalElements = value;
            }
        }
        private TreeNodeInfoVM _vertHolesElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM VertHolesElements
        {
            get
            {
                return this._vertHolesElements;
            }
            set
            {
                this._vertHolesElements = value;
            }
        }
        /// <summary>
        /// DetailsOnStud starts with the vertical-holes icon and the same last argument as
        /// DetailsOnHorElements. The floor and roof factories give it the DetailsOnHorizontal icon,
        /// so on those hosts both detail nodes share one picture.
        /// </summary>
        private TreeNodeInfoVM _detailsOnStud = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnStud
        {
            get
            {
                return this._detailsOnStud;
            }
            set
            {
                this._detailsOnStud = value;
            }
        }
        private TreeNodeInfoVM _detailsOnHorElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements
        {
            get
            {
                return this._detailsOnHorElements;
            }
            set
            {
                this._detailsOnHorElements = value;
            }
        }
        private TreeNodeInfoVM _verAdditionalElements = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        public TreeNodeInfoVM VerAdditionalElements
        {
            get
            {
                return this._verAdditionalElements;
            }
            set
            {
                this._verAdditionalElements = value;
            }
        }
        /// <summary>
        /// Brace is hidden by the log and nailer factories. GetSidingInfo and everything built on
        /// it switch it back on through the concrete-tool check.
        /// </summary>
        private TreeNodeInfoVM _brace = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing", ""), "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");
        public TreeNodeInfoVM Brace
        {
            get
            {
                return this._brace;
            }
            set
            {
                this._brace = value;
            }
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the caption tweaks there happen before
        /// anything here. For a floor or roof frame, a fully built floor or roof layout is copied
        /// over this instance. Every later step in this constructor then refines that copied
        /// layout.
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, StructuralMaterialType mt = StructuralMaterialType.Wood) : this()
        {
            // Ft is assigned first, but for floor and roof hosts the SetTo call below overwrites
            // it with the copied layout's own Ft. For example, a non-wall host that is not
            // RoofFrame ends with Ft = FloorFrame, because GetFloorInfo fixes Ft to FloorFrame and
            // SetTo copies it. Ct likewise becomes Wood on both of those paths.
            this.Ft = ft;
            // For non-wall hosts, the copy replaces every node reference on this instance. The
            // caption changes the parameterless constructor just made here are discarded, and the
            // copy's own, made by its own parameterless constructor call, take their place.
            if (ft != FrameHostType.WallFrame)
            {
                if (ft == FrameHostType.RoofFrame)
                {
                    // RoofFrame takes the roof layout. Every other non-wall host type falls
                    // through to the floor layout.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    // GetFloorInfo builds a separate instance. SetTo is called on that instance
                    // with this as its argument, so data flows from the new layout into this
                    // object and not the other way.
                    GetFloorInfo().SetTo(this);
                }
            }
            // Steel only touches the two nogging nodes, and every other node keeps its wood icon.
            // For floor and roof hosts the ResourceImage values set here are overwritten a few
            // lines below, so on those hosts only Nogging's TAG and preview changes remain.
            if (mt == StructuralMaterialType.Steel)
            {
                _nogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging.TAG = "Nogging";
                _nogging.PreviewResourceImage = "Bridging";
                _nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                _nogging2.TAG = "Nogging";
            }
            // This runs for every host and material, after the floor/roof copy. It therefore
            // replaces the "Floor"/"Roof"-prefixed preview name on this node with the plain
            // "Bridging" one.
            _nogging2.PreviewResourceImage = "Bridging";
            // This comes after the steel branch, so for floor and roof hosts these per-host icons
            // win over the steel Bridging icon.
            if (ft != FrameHostType.WallFrame)
            {
                // Built from the ft argument, not from Ft. After the floor copy, a non-roof host
                // that is not FloorFrame has Ft = FloorFrame, yet its nogging icons come from a
                // folder named after its own enum member.
                string ftStr = ft.ToString();
                // The folder name is the enum name itself. For example, FloorFrame gives
                // ...\Tree\FloorFrame\Noging.png. Renaming an enum member therefore needs a
                // matching resource folder.
                _nogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftStr + "\\Noging.png";
                _nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + ftStr + "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// The caption depends on the global frame host state, not on Ft. A node set created for
        /// one host while the global state says another still gets the global caption.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // GLOBAL_STATE.GetFrameHostString supplies the host word, and the localized "Framing"
            // word is appended after a single space, giving a caption of the form "<host>
            // <Framing>".
            _wallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming", "");
            if (GLOBAL_STATE.IsRoof())
            {
                // Roof overrides the generic "<host> Framing" caption built just above.
                _wallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof", "");
            }
            // These lookups use the same keys as the field initializers, so the captions reflect
            // the localization state at the time the constructor runs.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection", "");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection", "");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree", "");
            // FConnection is re-captioned with a different resource key than the one used in its
            // field initializer.
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection", "");
        }

        /// <summary>
        /// Builds the wood floor layout on a fresh default node set. The preview names are
        /// prefixed, not replaced. For example, the default "OpeningFrame" becomes
        /// "FloorOpeningFrame". Applying the prefix to an already prefixed instance would stack it.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            // Uses the parameterless constructor, not the (ft, mt) one, so the factory itself
            // applies no steel handling and no Nogging2 "Bridging" reset. Those steps are applied
            // by the (ft, mt) constructor after it copies this result.
            TreeNodesInfoVM treeNodesInfo = new TreeNodesInfoVM();
            treeNodesInfo.Ft = FrameHostType.FloorFrame;
            treeNodesInfo.Ct = LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;
            // Every icon here is taken from the FloorFrame folder. A node left out of this list
            // would keep its wall icon from the field initializer.
            treeNodesInfo.CommonSettings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            treeNodesInfo.WallFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            treeNodesInfo.WindowFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            treeNodesInfo.DoorFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            treeNodesInfo.OpeningFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            treeNodesInfo.LConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            treeNodesInfo.TConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            treeNodesInfo.FConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            treeNodesInfo.VConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            treeNodesInfo.Ridge.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            treeNodesInfo.Nogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            treeNodesInfo.Nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeNodesInfo.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeNodesInfo.Brace.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            treeNodesInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            treeNodesInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            treeNodesInfo.CutOpenings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            treeNodesInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeNodesInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeNodesInfo.VertHolesElements.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // CommonSettings' preview is assigned outright rather than prefixed. The hole, detail
            // and additional-element nodes get new captions below but no preview change, so they
            // keep their field-initializer previews.
            treeNodesInfo.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            treeNodesInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            treeNodesInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            treeNodesInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            treeNodesInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            treeNodesInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            // Only these six nodes have visibility set, and the rest keep whatever IsVisible the
            // TreeNodeInfoVM constructor gave them. For example, on floors the door and the L, T
            // and V connection nodes are hidden, while window and ridge are shown.
            treeNodesInfo.WindowFraming.IsVisible = true;
            treeNodesInfo.DoorFraming.IsVisible = false;
            treeNodesInfo.Ridge.IsVisible = true;
            treeNodesInfo.LConnection.IsVisible = false;
            treeNodesInfo.TConnection.IsVisible = false;
            treeNodesInfo.VConnection.IsVisible = false;
            treeNodesInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // This prefix must match the first part of the preview resource names that
            // GetPreviewImage builds for Wood on a non-wall host.
            string str = "Floor";
            // Because the base is a fresh instance, each of these nodes is prefixed exactly once
            // here.
            treeNodesInfo.WallFraming.PreviewResourceImage = str + treeNodesInfo.WallFraming.PreviewResourceImage;
            treeNodesInfo.WindowFraming.PreviewResourceImage = str + treeNodesInfo.WindowFraming.PreviewResourceImage;
            treeNodesInfo.DoorFraming.PreviewResourceImage = str + treeNodesInfo.DoorFraming.PreviewResourceImage;
            treeNodesInfo.OpeningFraming.PreviewResourceImage = str + treeNodesInfo.OpeningFraming.PreviewResourceImage;
            treeNodesInfo.LConnection.PreviewResourceImage = str + treeNodesInfo.LConnection.PreviewResourceImage;
            treeNodesInfo.TConnection.PreviewResourceImage = str + treeNodesInfo.TConnection.PreviewResourceImage;
            treeNodesInfo.FConnection.PreviewResourceImage = str + treeNodesInfo.FConnection.PreviewResourceImage;
            treeNodesInfo.VConnection.PreviewResourceImage = str + treeNodesInfo.VConnection.PreviewResourceImage;
            treeNodesInfo.Ridge.PreviewResourceImage = str + treeNodesInfo.Ridge.PreviewResourceImage;
            treeNodesInfo.Nogging.PreviewResourceImage = str + treeNodesInfo.Nogging.PreviewResourceImage;
            treeNodesInfo.Nogging2.PreviewResourceImage = str + treeNodesInfo.Nogging2.PreviewResourceImage;
            treeNodesInfo.VerticalNogging.PreviewResourceImage = str + treeNodesInfo.VerticalNogging.PreviewResourceImage;
            // Brace is left without the prefix, so floor and wall share its "Bracing" preview.
            treeNodesInfo.Brace.PreviewResourceImage = treeNodesInfo.Brace.PreviewResourceImage;
            return treeNodesInfo;
        }

        /// <summary>
        /// Mirrors GetFloorInfo with "Roof" icon folders and preview prefix. Captions still use the
        /// floor resource keys.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            // Follows the same sequence as GetFloorInfo but uses the RoofFrame folders. The two
            // must stay in step, because the (ft, mt) constructor treats their results the same
            // way apart from the host check.
            TreeNodesInfoVM treeNodesInfo = new TreeNodesInfoVM();
            treeNodesInfo.Ft = FrameHostType.RoofFrame;
            treeNodesInfo.Ct = LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood;
            treeNodesInfo.CommonSettings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            treeNodesInfo.WallFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            treeNodesInfo.WindowFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            treeNodesInfo.DoorFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            treeNodesInfo.OpeningFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            treeNodesInfo.LConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            treeNodesInfo.TConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            treeNodesInfo.FConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            treeNodesInfo.VConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            treeNodesInfo.Ridge.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            treeNodesInfo.Nogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            treeNodesInfo.Nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeNodesInfo.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeNodesInfo.Brace.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            treeNodesInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            treeNodesInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            treeNodesInfo.CutOpenings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            treeNodesInfo.DetailsOnHorElements.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeNodesInfo.DetailsOnStud.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeNodesInfo.VertHolesElements.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            // Parallel to the floor layout's "FloorWallFrame". Like there, the value is assigned
            // outright and not built by prefixing.
            treeNodesInfo.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            treeNodesInfo.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud", "");
            treeNodesInfo.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor", "");
            treeNodesInfo.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor", "");
            treeNodesInfo.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor", "");
            treeNodesInfo.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor", "");
            treeNodesInfo.WindowFraming.IsVisible = true;
            treeNodesInfo.DoorFraming.IsVisible = false;
            treeNodesInfo.Ridge.IsVisible = true;
            treeNodesInfo.LConnection.IsVisible = false;
            treeNodesInfo.TConnection.IsVisible = false;
            treeNodesInfo.VConnection.IsVisible = false;
            treeNodesInfo.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor", "");
            // The "Roof" prefix appears only on the node previews. GetPreviewImage still uses
            // "Floor" for Wood on any non-wall host, roof included. Its stud-specific results on a
            // roof are therefore floor names, while its fallbacks return these roof-prefixed node
            // previews.
            string str = "Roof";
            treeNodesInfo.WallFraming.PreviewResourceImage = str + treeNodesInfo.WallFraming.PreviewResourceImage;
            treeNodesInfo.WindowFraming.PreviewResourceImage = str + treeNodesInfo.WindowFraming.PreviewResourceImage;
            treeNodesInfo.DoorFraming.PreviewResourceImage = str + treeNodesInfo.DoorFraming.PreviewResourceImage;
            treeNodesInfo.OpeningFraming.PreviewResourceImage = str + treeNodesInfo.OpeningFraming.PreviewResourceImage;
            treeNodesInfo.LConnection.PreviewResourceImage = str + treeNodesInfo.LConnection.PreviewResourceImage;
            treeNodesInfo.TConnection.PreviewResourceImage = str + treeNodesInfo.TConnection.PreviewResourceImage;
            treeNodesInfo.FConnection.PreviewResourceImage = str + treeNodesInfo.FConnection.PreviewResourceImage;
            treeNodesInfo.VConnection.PreviewResourceImage = str + treeNodesInfo.VConnection.PreviewResourceImage;
            treeNodesInfo.Ridge.PreviewResourceImage = str + treeNodesInfo.Ridge.PreviewResourceImage;
            treeNodesInfo.Nogging.PreviewResourceImage = str + treeNodesInfo.Nogging.PreviewResourceImage;
            treeNodesInfo.Nogging2.PreviewResourceImage = str + treeNodesInfo.Nogging2.PreviewResourceImage;
            treeNodesInfo.VerticalNogging.PreviewResourceImage = str + treeNodesInfo.VerticalNogging.PreviewResourceImage;
            treeNodesInfo.Brace.PreviewResourceImage = treeNodesInfo.Brace.PreviewResourceImage;
            return treeNodesInfo;
        }

        /// <summary>
        /// Always starts from a wall layout, whatever ft is. The connection nodes are shown and
        /// several hole and detail nodes are hidden.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // The wall constructor skips the floor/roof copy, so only the steel and Nogging2
            // preview steps of that constructor apply here.
            TreeNodesInfoVM treeNodesInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            // The wall constructor left Ct at its default and kept the wall captions, since no
            // floor or roof copy ran. Setting WoodLog here makes GetPreviewImage use the "Log"
            // prefix.
            treeNodesInfo.Ct = Config.ConfigurationType.WoodLog;
            treeNodesInfo.CommonSettings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            treeNodesInfo.CommonSettings.PreviewResourceImage = "LogWallFrame";
            treeNodesInfo.WallFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            treeNodesInfo.WindowFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // Window, door, opening, nogging and connection previews all point at the single
            // "LogOpeningFrame" image. GetPreviewImage's fallbacks for the window and door tabs
            // therefore return it unless a later layer replaces it.
            treeNodesInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfo.DoorFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            treeNodesInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfo.OpeningFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            treeNodesInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfo.LConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            treeNodesInfo.TConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            treeNodesInfo.FConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            treeNodesInfo.VConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            treeNodesInfo.Ridge.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            treeNodesInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfo.Nogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfo.Nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfo.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A fixed caption that is not localized. GetSidingInfo replaces it with a localized
            // one for siding trees and everything built on them.
            treeNodesInfo.Nogging.DisplayName = "Wood Log";
            treeNodesInfo.Brace.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Log trees show all four connection nodes and both additional-element nodes. They
            // hide brace, ridge, cut openings and the hole and detail nodes.
            treeNodesInfo.Brace.IsVisible = false;
            treeNodesInfo.Ridge.IsVisible = false;
            treeNodesInfo.LConnection.IsVisible = true;
            treeNodesInfo.TConnection.IsVisible = true;
            treeNodesInfo.VConnection.IsVisible = true;
            treeNodesInfo.FConnection.IsVisible = true;
            treeNodesInfo.CutOpenings.IsVisible = false;
            treeNodesInfo.HorAdditionalElements.IsVisible = true;
            treeNodesInfo.DetailsOnStud.IsVisible = false;
            treeNodesInfo.VerAdditionalElements.IsVisible = true;
            treeNodesInfo.VertHolesElements.IsVisible = false;
            treeNodesInfo.DetailsOnHorElements.IsVisible = false;
            // Replaces the "LogOpeningFrame" preview given to DoorFraming earlier in this method,
            // because the later assignment wins.
            treeNodesInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            treeNodesInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // Set last, so it replaces the Log\Noging.png icon assigned to Nogging2 earlier in
            // this method.
            treeNodesInfo.Nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return treeNodesInfo;
        }

        /// <summary>
        /// Always builds on a wall layout. ft is not read, and cf is stored unchanged as Ct.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, Config.ConfigurationType cf)
        {
            // Like GetLogInfo, this starts from the wall constructor, so no floor or roof icons or
            // captions apply whatever ft is.
            TreeNodesInfoVM treeNodesInfo = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeNodesInfo.Ct = cf;
            // Icons come from the Nail folder. Nogging and Nogging2 are given the same Noging.png
            // from it.
            treeNodesInfo.CommonSettings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            treeNodesInfo.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            treeNodesInfo.WallFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            treeNodesInfo.WindowFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            treeNodesInfo.DoorFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            treeNodesInfo.OpeningFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            treeNodesInfo.LConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            treeNodesInfo.TConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            treeNodesInfo.FConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            treeNodesInfo.VConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            treeNodesInfo.Ridge.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            treeNodesInfo.Nogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfo.Nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfo.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            treeNodesInfo.Brace.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            // Brace stays hidden in nailer trees, because nothing later in this method shows it
            // again.
            treeNodesInfo.Brace.IsVisible = false;
            // Shown unless the concrete tool is active. OPEN_ALL_TREE keeps it shown even then.
            treeNodesInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(treeNodesInfo.Ct);
            // Nogging2 is shown unconditionally, unlike Nogging, whose visibility follows the
            // concrete-tool check.
            treeNodesInfo.Nogging2.IsVisible = true;
            treeNodesInfo.TConnection.IsVisible = false;
            treeNodesInfo.DetailsOnStud.IsVisible = false;
            treeNodesInfo.CutOpenings.IsVisible = false;
            treeNodesInfo.HorAdditionalElements.IsVisible = true;
            treeNodesInfo.VerAdditionalElements.IsVisible = true;
            treeNodesInfo.VertHolesElements.IsVisible = false;
            treeNodesInfo.DetailsOnHorElements.IsVisible = false;
            // Later assignments win. This final one leaves TConnection visible.
            treeNodesInfo.TConnection.IsVisible = true;
            return treeNodesInfo;
        }

        /// <summary>
        /// Layered on GetSidingInfo, which is layered on GetLogInfo. Each step only overrides what
        /// it sets, and everything else is inherited from the layer below.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            // GetSidingInfo has already run its host branch. A vertical-siding tree for a floor or
            // roof therefore keeps the flooring icons, captions and visibility from that branch,
            // except where they are overwritten below.
            TreeNodesInfoVM verticalSiding = GetSidingInfo(ft);
            // GetSidingInfo left Ct at Siding. Setting VerticalSiding here makes GetPreviewImage
            // use the "VerticalSiding" prefix instead of "Log".
            verticalSiding.Ct = LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding;
            verticalSiding.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            // WindowFraming and VConnection are not re-pointed here, so they keep the
            // "LogOpeningFrame" preview inherited from the lower layers.
            verticalSiding.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            verticalSiding.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            verticalSiding.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            verticalSiding.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            // Replaces the door preview that GetSidingInfo set, which is a log bottom-plate-cut
            // image on walls and "LogOpeningFrame" on floor and roof.
            verticalSiding.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // On walls this is the same icon GetSidingInfo already gave Nogging2. On floor and
            // roof it replaces the flooring Common_Settings icon.
            verticalSiding.Nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            // Overrides the previews chosen by GetSidingInfo for these nodes with the log
            // previews.
            verticalSiding.Nogging.PreviewResourceImage = "LogOpeningFrame";
            verticalSiding.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            verticalSiding.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            verticalSiding.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            // Set last, so the Common Settings icon shows the vertical nogging picture.
            verticalSiding.CommonSettings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return verticalSiding;
        }

        /// <summary>
        /// Starts from the log layout, then changes captions. For floor and roof it switches to the
        /// "&lt;Floor|Roof&gt;_Flooring" icon set. Walls keep log-style previews.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            // GetLogInfo ignores its host argument, so this always starts from the wall-based log
            // tree. The host only matters in the branch below.
            TreeNodesInfoVM siding = GetLogInfo(ft);
            // Siding maps to the same "Log" prefix as WoodLog in GetPreviewImage, so stud-specific
            // previews stay log images.
            siding.Ct = LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding;
            siding.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // "Roofing" is the text passed as the default to the lookup when the key has no
            // translation.
            siding.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Roofing");
            // Vertical nogging is captioned as vertical siding. For floor and roof, the branch
            // below replaces both this caption and the Nogging one with flooring captions.
            siding.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding", "");
            if (ft != FrameHostType.WallFrame)
            {
                // The folder prefix is "Floor" for any host that is neither a wall nor a roof.
                string str = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    str = "Roof";
                }
                // For example, a roof host gives ...\Tree\Roof_Flooring\Common_Settings.png.
                siding.CommonSettings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\Common_Settings.png";
                siding.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                siding.WallFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\Wall_Framing.png";
                siding.WindowFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\Window_Framing.png";
                siding.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                siding.DoorFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\Door_Framing.png";
                siding.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                siding.OpeningFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\Opening_Framing.png";
                siding.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                siding.LConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\L_Connections.png";
                siding.TConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\T_Connections.png";
                siding.FConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\Free_End_Connection.png";
                siding.VConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\V_Connections.png";
                siding.Ridge.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\Ridge.png";
                siding.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Nogging and Nogging2 reuse the flooring folder's Common_Settings.png icon rather
                // than a nogging picture.
                siding.Nogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\Common_Settings.png";
                siding.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                siding.Nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\Common_Settings.png";
                siding.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                siding.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\FLFlooring.png";
                // Fixed text that is not localized, unlike the other captions set here.
                siding.Nogging2.DisplayName = "Flooring";
                siding.Brace.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Flooring\\Bracing.png";
                siding.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // In this branch the wall, window, free-end, Nogging2 and vertical nogging nodes
                // are shown, while door, L, T and V connections and brace are hidden. Brace and
                // ridge are decided again after the branch.
                siding.WallFraming.IsVisible = true;
                siding.WindowFraming.IsVisible = true;
                siding.DoorFraming.IsVisible = false;
                siding.LConnection.IsVisible = false;
                siding.FConnection.IsVisible = true;
                siding.Ridge.IsVisible = IsRidgeVisible(siding.Ct);
                siding.VConnection.IsVisible = false;
                siding.TConnection.IsVisible = false;
                siding.Nogging2.IsVisible = true;
                // Hidden here, but IsBraceVisible after the branch decides the final value. For
                // example, outside the concrete tool a floor siding tree ends with Brace shown.
                siding.Brace.IsVisible = false;
                siding.VerticalNogging.IsVisible = true;
                siding.Nogging.IsVisible = IsHorizontalNoggingVisible(siding.Ct);
                // These two replace the siding captions set before the branch, so floor and roof
                // show flooring names instead.
                siding.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring", "");
                siding.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring", "");
                // The additional-element and cut-opening icons come from the plain
                // "<Floor|Roof>Frame" folder, not the flooring folder.
                siding.VerAdditionalElements.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "Frame\\AddVer.png";
                siding.HorAdditionalElements.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "Frame\\AddHor.png";
                siding.CutOpenings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "Frame\\CutOpenings.png";
            }
            else
            {
                // On walls the vertical nogging node takes the vertical-siding preview and icons
                // from the VerticalSiding folder, instead of the log secondary-nogging ones.
                siding.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                siding.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                // Only on walls does Nogging2's preview move away from the log tree's
                // "LogOpeningFrame".
                siding.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                siding.Nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                siding.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                // These are the same values GetLogInfo already gave these nodes, so the wall
                // branch keeps the log previews for door and connections.
                siding.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                siding.LConnection.PreviewResourceImage = "LogOpeningFrame";
                siding.TConnection.PreviewResourceImage = "LogOpeningFrame";
                siding.FConnection.PreviewResourceImage = "LogOpeningFrame";
                siding.VConnection.PreviewResourceImage = "LogOpeningFrame";
                // VConnection is not touched here and stays shown from the log tree, so on walls
                // all four connection nodes are visible.
                siding.LConnection.IsVisible = true;
                siding.FConnection.IsVisible = true;
                siding.Ridge.IsVisible = IsRidgeVisible(siding.Ct);
                siding.TConnection.IsVisible = true;
            }
            // These settings apply to every host, after the branch-specific ones.
            siding.CutOpenings.IsVisible = true;
            // Recomputed after the branch so Ridge visibility never depends on which branch ran.
            siding.Ridge.IsVisible = IsRidgeVisible(siding.Ct);
            // Together with the cut-openings line above, these show nodes that the log tree hid. A
            // wall siding tree therefore offers cut openings, while holes and details stay hidden.
            siding.HorAdditionalElements.IsVisible = true;
            siding.VerAdditionalElements.IsVisible = true;
            // The log tree always hid Brace. Siding shows it unless the concrete tool hides it,
            // and this value overrides the hidden brace set in the floor and roof branch.
            siding.Brace.IsVisible = IsBraceVisible(siding.Ct);
            // The hole and detail nodes stay hidden on every host, as in the log tree.
            siding.DetailsOnStud.IsVisible = false;
            siding.VertHolesElements.IsVisible = false;
            siding.DetailsOnHorElements.IsVisible = false;
            return siding;
        }

        /// <summary>
        /// The configuration type is not consulted. Visibility depends only on the concrete-tool
        /// check.
        /// </summary>
        private static bool IsRidgeVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Like IsRidgeVisible, this forwards straight to the concrete-tool check.
        /// </summary>
        private static bool IsBraceVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// Also forwards to the concrete-tool check. Wherever these helpers decide visibility,
        /// ridge, brace and horizontal nogging are therefore shown or hidden together.
        /// </summary>
        private static bool IsHorizontalNoggingVisible(Config.ConfigurationType ct)
        {
            return IsConcreteVisible();
        }
        /// <summary>
        /// True outside the concrete tool. Inside it, true only when OPEN_ALL_TREE is set.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            // Example: with the concrete tool off the result is true at once. With it on, the
            // result is false if OPEN_ALL_TREE is false and true if it is set. Because of
            // short-circuiting, OPEN_ALL_TREE is read only when the concrete tool is active.
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds on the siding layout and then points most previews at batten images. Floor and
        /// roof also get the "&lt;Floor|Roof&gt;_Batten" icon set. On a wall, the Nogging nodes
        /// become horizontal nailers.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            // Inherits siding's whole host branch, including its visibility and flooring captions,
            // before the overrides below.
            TreeNodesInfoVM batten = GetSidingInfo(ft);
            // Batting maps to the "Batten" prefix in GetPreviewImage. For example, KingStud on the
            // window tab then gives "BattenWindowFraming_King_Studs".
            batten.Ct = LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting;
            batten.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            batten.Nogging.DisplayName = "Roofing";
            // All opening, nogging and connection previews point at one batten image.
            // GetPreviewImage's node fallbacks for the window and door tabs return it.
            batten.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            batten.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            batten.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            batten.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            batten.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            batten.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            batten.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            batten.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            batten.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            batten.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // Floor and roof take their batten icons from the <Floor|Roof>_Batten folder, with
            // vertical nogging as the one exception.
            if (ft != FrameHostType.WallFrame)
            {
                string str = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    str = "Roof";
                }
                batten.CommonSettings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\Common_Settings.png";
                batten.WallFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\Wall_Framing.png";
                batten.WindowFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\Window_Framing.png";
                batten.DoorFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\Door_Framing.png";
                batten.OpeningFraming.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\Opening_Framing.png";
                batten.LConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\L_Connections.png";
                batten.TConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\T_Connections.png";
                batten.FConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\Free_End_Connection.png";
                batten.VConnection.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\V_Connections.png";
                batten.Ridge.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\Ridge.png";
                batten.Nogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\Noging.png";
                batten.Nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\Noging.png";
                // Vertical nogging reuses the plain frame folder's ContinuousNoging icon rather
                // than a batten one.
                batten.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "Frame\\ContinuousNoging.png";
                batten.Brace.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + str + "_Batten\\Bracing.png";
                batten.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                // A fixed caption that is not localized. On floor and roof it replaces the
                // flooring caption that GetSidingInfo gave Nogging.
                batten.Nogging.DisplayName = "Batten";
                // For floor and roof these three replace the "BattenOpeningFrame" previews set
                // above.
                batten.LConnection.PreviewResourceImage = "BattenFreeEnd";
                batten.TConnection.PreviewResourceImage = "BattenFreeEnd";
                batten.FConnection.PreviewResourceImage = "BattenFreeEnd";
                // Floor and roof batten trees show free-end and vertical nogging and hide the L
                // and T connections and Nogging2. Other nodes keep what GetSidingInfo's floor
                // branch gave them.
                batten.WallFraming.IsVisible = true;
                batten.LConnection.IsVisible = false;
                batten.FConnection.IsVisible = true;
                batten.Ridge.IsVisible = IsRidgeVisible(batten.Ct);
                batten.TConnection.IsVisible = false;
                batten.Nogging2.IsVisible = false;
                batten.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Walls use log and HorizontalNailer icons rather than a batten folder, and both
                // nogging nodes are captioned as horizontal nailers.
                batten.VerticalNogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                batten.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer", "");
                batten.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2", "");
                batten.Nogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // The second assignment wins, so Nogging shows the HorizontalNailer icon.
                batten.Nogging.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                batten.CommonSettings.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                batten.Nogging2.ResourceImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                // The wall batten tree gets the HorizontalNailer preview for Common Settings,
                // matching the HorizontalNailer icon set just above.
                batten.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                // On walls the L and free-end connections are shown. TConnection stays shown from
                // the siding wall branch.
                batten.LConnection.IsVisible = true;
                batten.FConnection.IsVisible = true;
                batten.Ridge.IsVisible = IsRidgeVisible(batten.Ct);
            }
            // Applied after both branches, so this caption always replaces the siding or flooring
            // one.
            batten.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree", "");
            return batten;
        }

        /// <summary>
        /// Copies references, not clones. After this, both instances share the same node objects,
        /// and changing a node through either one shows in both. Null is ignored.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            // A null argument makes the call do nothing, and there is no return value to report
            // that.
            if (TreeInfo != null)
            {
                // Ct and Ft are copied along with the nodes. The target afterwards reports the
                // source's host and configuration, and GetPreviewImage and SetTabNames then use
                // those values.
                TreeInfo.Ct = this.Ct;
                TreeInfo.Ft = this.Ft;
                // Every node property is listed. A new node added to the class must also be added
                // here, or copies made by the (ft, mt) constructor would keep the wall node for
                // it.
                TreeInfo.CommonSettings = this.CommonSettings;
                TreeInfo.WallFraming = this.WallFraming;
                TreeInfo.WindowFraming = this.WindowFraming;
                TreeInfo.DoorFraming = this.DoorFraming;
                TreeInfo.OpeningFraming = this.OpeningFraming;
                TreeInfo.LConnection = this.LConnection;
                TreeInfo.TConnection = this.TConnection;
                TreeInfo.FConnection = this.FConnection;
                TreeInfo.VConnection = this.VConnection;
                TreeInfo.Ridge = this.Ridge;
                TreeInfo.Nogging = this.Nogging;
                TreeInfo.Nogging2 = this.Nogging2;
                TreeInfo.VerticalNogging = this.VerticalNogging;
                TreeInfo.Brace = this.Brace;
                TreeInfo.CutOpenings = this.CutOpenings;
                TreeInfo.HorAdditionalElements = this.HorAdditionalElements;
                TreeInfo.VerAdditionalElements = this.VerAdditionalElements;
                TreeInfo.VertHolesElements = this.VertHolesElements;
                TreeInfo.DetailsOnHorElements = this.DetailsOnHorElements;
                TreeInfo.DetailsOnStud = this.DetailsOnStud;
            }
        }

        /// <summary>
        /// Pushes caption, icon and visibility from this layout onto the live tabs, matched by TAG.
        /// Each lookup has its own try, so a failure on one tab does not stop the rest. A TAG that
        /// has no tab gives null, which the helper skips.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            // A null collection makes FirstOrDefault throw, and each try catches that, so nothing
            // is changed. When several tabs share a TAG, only the first one found is updated.
            try
            {
                // The TAG strings searched for are literals, independent of the TAG property on
                // the nodes. Setting Nogging's TAG in the steel branch does not change which tab
                // receives it.
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CommonSettings"), this.CommonSettings);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WallFraming"), this.WallFraming);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "WindowFraming"), this.WindowFraming);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DoorFraming"), this.DoorFraming);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "OpeningFraming"), this.OpeningFraming);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "LConnection"), this.LConnection);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "TConnection"), this.TConnection);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "FConnection"), this.FConnection);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VConnection"), this.VConnection);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Ridge"), this.Ridge);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging"), this.Nogging);
            }
            catch { }
            try
            {
                // A layout that uses "Nogging2" as its tab tag receives Nogging2's data here, and
                // the "Bridging2" lookup below sends the same node to that tag as well.
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Nogging2"), this.Nogging2);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerticalNogging"), this.VerticalNogging);
            }
            catch { }
            try
            {
                // "Bridging" and "Bridging2" tabs take the same node data as "Nogging" and
                // "Nogging2". Whichever tag a layout uses gets the captions.
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging"), this.Nogging);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Bridging2"), this.Nogging2);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "CutOpenings"), this.CutOpenings);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "Brace"), this.Brace);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "HorAdditionalElements"), this.HorAdditionalElements);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerAdditionalElements"), this.VerAdditionalElements);
            }
            catch { }
            try
            {
                // The tab tag is "VerHoleElements", which differs from the property name
                // VertHolesElements.
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "VerHoleElements"), this.VertHolesElements);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnHorElements"), this.DetailsOnHorElements);
            }
            catch { }
            try
            {
                this.SetTo(TreeTabs.FirstOrDefault(x => x.TAG == "DetailsOnStud"), this.DetailsOnStud);
            }
            catch { }
        }
        /// <summary>
        /// Copies one node onto its tab. While OPEN_ALL_TREE is set, tab visibility is left as it
        /// is, so hidden nodes stay reachable.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            // The try also absorbs a null nodeInfo, which would throw when its DisplayName is
            // read.
            try
            {
                if (realNode != null)
                {
                    // Only the caption and icon are copied. The node's preview name stays on this
                    // object and is read separately by GetPreviewImage's fallbacks.
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Maps a tab tag and stud type to a preview image name by prefixing a configuration stem.
        /// For example, Batting with OpeningFraming and KingStud gives
        /// "BattenWindowFraming_King_Studs". Wood on a wall host, and any Ct not listed, use no
        /// prefix.
        /// </summary>
        public string GetPreviewImage(string tag, StudType studType)
        {
            // The prefix stays empty unless a case below sets it. Any Ct not listed gets
            // unprefixed names such as "WindowFraming_Header".
            string ctStr = "";
            switch (Ct)
            {
                case LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Wood:
                    {
                        // Any non-wall host, roof included, takes the "Floor" prefix. For example,
                        // Wood on RoofFrame with TopStud on a non-opening tab gives
                        // "FloorWallFraming_Top_Plate".
                        if (Ft != FrameHostType.WallFrame)
                        {
                            ctStr = "Floor";
                        }
                        break;
                    }
                case LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.WoodLog:
                // Siding shares the log preview set.
                case LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Siding:
                    ctStr = "Log";
                    break;
                case LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.VerticalSiding:
                    ctStr = "VerticalSiding";
                    break;
                case LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType.Batting:
                    ctStr = "Batten";
                    break;
            }
            // A null tag does not throw here, because a C# string switch sends null to the default
            // section. For example, a null tag with BottomStud gives prefix +
            // "WallFraming_Bottom_Plate".
            try
            {
                switch(tag)
                {
                    case "WindowFraming":
                    case "OpeningFraming":
                        // The window and opening tabs share these names. For example, Ct WoodLog
                        // with tag "OpeningFraming" and SillStud gives "LogWindowFraming_Sill".
                        // The top support header and header studs share one image.
                        switch (studType)
                        {
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud:
                                return ctStr + "WindowFraming_Header";
                            case StudType.SillStud:
                                return ctStr + "WindowFraming_Sill";
                            case StudType.KingStud:
                                return ctStr + "WindowFraming_King_Studs";
                            case StudType.TopTrimmerStud:
                                return ctStr + "WindowFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return ctStr + "WindowFraming_Top_Cripple_Studs";
                            case StudType.TrimmerStud:
                                return ctStr + "WindowFraming_Trimmer_Studs";
                            case StudType.BottomCripleStud:
                                return ctStr + "WindowFraming_Bottom_Cripple_Studs";
                            case StudType.BottomTrimmerStud:
                                return ctStr + "WindowFraming_Bottom_Trimmer_Studs";
                        }
                        // Stud types not listed fall back to the node's own preview, which the
                        // layout factories may already have prefixed.
                        return WindowFraming.PreviewResourceImage;
                    case "DoorFraming":
                        switch (studType)
                        {
                            case StudType.TopSupportHeaderStud:
                            case StudType.HeaderStud:
                                return ctStr + "DoorFraming_Header";
                            // The door sill reuses the window sill preview.
                            case StudType.SillStud:
                                return ctStr + "WindowFraming_Sill";
                            case StudType.KingStud:
                                return ctStr + "DoorFraming_King_Studs";
                            case StudType.TopTrimmerStud:
                                return ctStr + "DoorFraming_Top_Trimmer_Studs";
                            case StudType.TopCrippleStud:
                                return ctStr + "DoorFraming_Top_Cripple_Studs";
                            case StudType.TrimmerStud:
                                return ctStr + "DoorFraming_Trimmer_Studs";
                        }
                        // Door stud types with no case here, including the bottom cripple and
                        // bottom trimmer kinds that windows handle, fall back to DoorFraming's own
                        // preview.
                        return DoorFraming.PreviewResourceImage;
                    // Every other tag, including the nogging, bridging and connection tabs, is
                    // resolved by stud type. The tag itself is read again only for bottom plates
                    // and nogging studs.
                    default:
                        switch(studType)
                        {
                            case StudType.BottomStud:
                                switch (tag)
                                {
                                    // For bottom plates, the tag chooses between the cut and
                                    // not-cut variants.
                                    case "Bottom_Plate_Cut":
                                        return ctStr + "WallFraming_Bottom_Plate_Cut";
                                    case "Bottom_Plate__Not_Cut":
                                        return ctStr + "WallFraming_Bottom_Plate__Not_Cut";
                                    default:
                                        return ctStr + "WallFraming_Bottom_Plate";
                                }
                            case StudType.NoggingStud:
                                // Nogging studs use the tag itself as the image name after the
                                // prefix. For example, Log with "Nogging" gives "LogNogging".
                                return ctStr + tag;
                            case StudType.TopStud:
                                return ctStr + "WallFraming_Top_Plate";
                            case StudType.VerticalStud:
                                return ctStr + "WallFraming_Vertical_Stud";
                            default:
                                // The default name follows the prefix. For example, Batting gives
                                // "BattenOpeningFrame", matching the node preview the batten
                                // factory uses, while Wood on a wall gives "OpeningFrame".
                                return ctStr + "OpeningFrame";
                        }
                }

            }
            catch { }
            // Reached only if the switch throws.
            return OpeningFraming.PreviewResourceImage;
        }
        /// <summary>
        /// Renames rule tabs from their stud type via GetTabName. Tabs with the excluded TAGs, and
        /// rules tagged as custom, keep their names. Each tab is handled in its own try, so one bad
        /// tab does not stop the loop.
        /// </summary>
        public void SetTabNames(
            ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs,
            StructuralMaterialType mt)
        {
            try
            {
                // A null collection leaves every name unchanged. The outer try guards the
                // enumeration itself, while the inner try isolates each tab.
                if (treeTabs != null)
                {
                    foreach (var it in treeTabs)
                    {
                        try
                        {
                            // A tab with no rule provider, or with one of these five TAGs, is
                            // skipped whole, so every rule inside it keeps its current display
                            // name.
                            if (it != null && it.RuleParamProvider != null &&
                            it.TAG != "DetailsOnHorElements" &&
                            it.TAG != "VerHoleElements" &&
                            it.TAG != "DetailsOnStud" &&
                            it.TAG != "AdditionalDetails" &&
                            it.TAG != "HorAdditionalElements")
                            {
                                // Each rule's own TAG, GroupName and StudsType feed the name
                                // lookup, so rules in the same tab can end up with different
                                // names.
                                foreach (var r in it.RuleParamProvider)
                                {
                                    // A rule carrying a custom display name is left entirely
                                    // alone, including any nested rules.
                                    if (!(r.TAG == "CustomDisplayName"))
                                    {
                                        if (
                                            r.TAG != "CustomHeaderSill" &&
                                            r.TAG != "JoinedOpeningBottomTrimmer" &&
                                            r.TAG != "JoinedTrimmerCustomType")
                                        {
                                            // Falls back to the rule's GroupName when the stud
                                            // type gives no name.
                                            string newTabName = GetTabName(Ct, r.TAG, r.GroupName, r.StudsType, mt);

                                            // The suffix comes from a static NoggingInfoVM helper
                                            // given the rule's Index. NoggingBlockVm rules supply
                                            // their own index string instead, and every other rule
                                            // gets the bare name.
                                            if (r is NoggingInfoVM nogging1)
                                            {
                                                // Nogging rules keep a per-index suffix, so several
                                                // noggings in one tab stay distinguishable.
                                                r.DisplayName = newTabName + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogging1.Index);
                                            }
                                            else if (r is NoggingBlockVm nogging2)
                                            {
                                                r.DisplayName = newTabName + nogging2.GetIndexString();
                                            }
                                            else
                                            {
                                                r.DisplayName = newTabName;
                                            }
                                        }
                                        // Double-tab opening rules also hold nested rule lists
                                        // inside their parameters, and those are renamed the same
                                        // way. This runs even for the three custom tags skipped
                                        // just above.
                                        if (r is DoubleTabOpeningRuleParameterProviderBase dtab)
                                        {
                                            try
                                            {
                                                // A failure anywhere in this nested walk ends the
                                                // walk for this rule only. The outer loop carries on
                                                // with the next rule in the tab.
                                                foreach (var rr in dtab.RuleParameters)
                                                {
                                                    // Only parameters whose value is a list of nested
                                                    // rule providers are walked. Other parameter values
                                                    // are ignored.
                                                    if (rr.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> islist)
                                                    {
                                                        if (islist != null)
                                                        {
                                                            foreach (var rrr in islist)
                                                            {
                                                                // Nested rules are checked against only two tags.
                                                                // Nested rules tagged JoinedOpeningBottomTrimmer or
                                                                // JoinedTrimmerCustomType are therefore renamed,
                                                                // unlike at the top level.
                                                                if (rrr != null &&
                                                                    rrr.TAG != "CustomHeaderSill" &&
                                                                    rrr.TAG != "CustomDisplayName")
                                                                {
                                                                    string newTabName2 = GetTabName(Ct, rrr.TAG, rrr.GroupName, rrr.StudsType, mt);
                                                                    if (rrr is NoggingInfoVM nogging3)
                                                                    {
                                                                        rrr.DisplayName = newTabName2 + NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogging3.Index);
                                                                    }
                                                                    else if (rrr is NoggingBlockVm nogging4)
                                                                    {
                                                                        rrr.DisplayName = newTabName2 + nogging4.GetIndexString();
                                                                    }
                                                                    else
                                                                    {
                                                                        rrr.DisplayName = newTabName2;
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                            catch { }
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the stud-type name for this configuration and material when st is valid and the
        /// lookup gives non-blank text. Otherwise, including when the lookup throws, it returns
        /// defaultValue.
        /// </summary>
        private string GetTabName(LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType ct, string tabTag, string defaultValue, LordeRa.Revit.FramingExtensions4D.Classes.Mark.StudType st, StructuralMaterialType mt)
        {
            // Exceptions from the lookup are swallowed, so an unsupported combination of stud
            // type, configuration and material simply yields defaultValue.
            try
            {
                // For example, a rule whose StudsType is INVALID gets its GroupName back without
                // any lookup.
                if (st != LordeRa.Revit.FramingExtensions4D.Classes.Mark.StudType.INVALID)
                {
                    string stName = Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    // Null, empty and whitespace-only names all count as no name, so the caller's
                    // GroupName is used.
                    if (!string.IsNullOrWhiteSpace(stName))
                    {
                        return stName;
                    }
                }
            }
            catch { }
            return defaultValue;
        }
    }
    #endregion Class TreeNodesInfoVM
}
