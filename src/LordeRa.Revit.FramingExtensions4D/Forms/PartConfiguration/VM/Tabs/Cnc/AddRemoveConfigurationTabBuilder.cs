/*
 * Assembles a TreeViewTabProviderWithAddRemove step by step. InitNew returns an empty builder.
 * Each Set method stores one value and returns the same builder, so calls can be chained in any
 * order. Build copies the stored values into a new provider and passes the add and remove actions
 * to its constructor. Repeated calls to a setter keep only the last value. Values never set reach
 * the provider as null, apart from the inner image, which starts with a default path, and the
 * outer-image flag, which starts false.
 */
using LordeRa.CommonControls.UI.TreeConfiguration.Classes;
using LordeRa.Wpf.Extensions.EventsHandlers.WeakAction;

namespace LordeRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{

    public class AddRemoveConfigurationTabBuilder
    {
        string _tagName;
        string _displayName;
        /// <summary>
        /// Default used when SetTabInnerImage is never called; a later call replaces it, even with
        /// null.
        /// </summary>
        string _tabInnerImage = "pack://application:,,,/LordeRa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\SidingNailing_Tab_2D.png";
        bool _tabOutterImageVisible = false;
        /// <summary>
        /// No setter assigns this field, so Build passes null to GroupBoxDisplayName.
        /// </summary>
        string _groupBoxDisplayName;
        WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        object _dataContext;

        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;

            return this;
        }
        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }
        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        /// <summary>
        /// Each call creates a new provider from the current field values, so one builder can
        /// produce several providers.
        /// </summary>
        public TreeViewTabProviderWithAddRemove Build()
        {
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                 GroupBoxDisplayName = _groupBoxDisplayName,
                 Data = _dataContext,
               
            };
            
        }

    }
}
