/*
 * Keeps session settings in named AppDomain data slots. Every setter here goes through SetValue,
 * which stores a string with AppDomain.SetData, and every getter goes through GetValue, which
 * returns the stored value's text or a caller default. InitAppDomain fills the language, help URL,
 * product and sub-product keys, and the Is... checks read the sub-product key back to classify the
 * session. Most wrappers swallow exceptions, so a failed write leaves the slot unset, and the
 * matching getter then returns its default.
 */
using Ac.Products;
using System;
using System.Linq;
using LordeRa.Utilities.WebUtils;

namespace LordeRa.Utilities.AppDomainUtils
{
    /// <summary>
    /// Session-wide values stored as AppDomain data, so every add-in loaded into the same domain
    /// sees the same settings.
    /// </summary>
    public class ConfigAppDomain
    {
        /// <summary>
        /// These key names are public static fields that are not readonly, so reassigning one at
        /// runtime changes which slot every later language, panel or vendor read and write uses.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            // Reads the LibraryPathFull key, which is a different slot from the LibraryPath key
            // written by SetComponentLibaryPath; an unset key gives an empty string.
            return GetValue("PelreLiaRevitBidExtentionsE48.LibraryPathFull", "").ToString();
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                // This is the same key that GetComponentLibaryPath reads back.
                SetValue("PelreLiaRevitBidExtentionsE48.LibraryPath", path);
            }
            catch
            {

            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsE48.LibraryPath", "").ToString();
        }//end GetComponentLibaryPath()

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                // Uses its own key, so this library path and the one from SetComponentLibaryPath
                // are stored and read independently.
                SetValue("LordeRa.Domain.LibraryPath", path);
            }
            catch
            {

            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("LordeRa.Domain.LibraryPath", "").ToString();
            }
            catch
            {

            }
            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                // Returns an empty string both when the key is unset and when reading fails.
                return GetValue("Ac.Domain.DataFolderPath", "").ToString();
            }
            catch
            {

            }
            return "";
        }

        #region domain
        public static void SetValue(string code, string value)
        {
            try
            {
                // The value is stored as a string object, which GetValue returns unchanged through
                // ToString.
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the default when the key is missing or reading fails; stored values come back
        /// through ToString.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object value;
                // GetData returns null for a key that was never set, and that selects the default.
                // A stored empty string is returned as empty, not replaced by the default, so
                // SetValue(code, "") followed by GetValue(code, "x") gives "".
                value = AppDomain.CurrentDomain.GetData(code);
                if (value != null)
                {
                    return value.ToString();
                }
                else
                {
                    return defaulValue;
                }
            }
            catch
            {

            }
            return defaulValue;
        }

        /// <summary>
        /// Matches "DOCUMENTATION" in either the normal or the CLT sub-product key.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductE48", "") == "DOCUMENTATION") return true;
            if (GetValue("ApplicationData_SubProductE48CLT", "") == "DOCUMENTATION") return true;
            return false;
        }

        public static bool IsWoodFramingClt()
        {
            // The comparison is ordinal and case-sensitive, so "CLT" and "OAK" match but "clt"
            // does not. The second key checked by IsSmartDocumentation plays no part here.
            if (GetValue("ApplicationData_SubProductE48", "") == "CLT" || GetValue("ApplicationData_SubProductE48", "") == "OAK") return true;
            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            // GetFileName in ApplicationData uses this result to switch to the static sub-product
            // folder key.
            if (IsWoodFramingClt()) return true;
            if (IsSmartDocumentation()) return true;
            return false;
        }

        #endregion domain

        #region external proccess domain
        /// <summary>
        /// Must run before the path helpers in ApplicationData, which read the product and
        /// sub-product values set here. Errors are swallowed, so a failing step leaves the later
        /// values unset.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE48, string ApplicationData_SubProductE48, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE48.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsE48.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductE48", ApplicationData_ProductE48);
                SetValue("ApplicationData_SubProductE48", ApplicationData_SubProductE48);
                ProgressBar.Progress.HideCancelButton();
                // Clears the active function so that GetActiveFunction returns an empty string
                // until SetActiveFunction is called.
                SetValue("PelreLiaRevitBidExtentionsE48.ActiveFunction", "");
            }
            catch (Exception e)
            {
            }
        }

        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE48, string ApplicationData_SubProductE48, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE48, ApplicationData_SubProductE48, HelpURL);
            // This runs outside the try of the four-argument overload, so the display name is
            // still stored even when that initialization stops partway.
            SetComponentDisplayName(ComponentDisplayName);

        }


        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsE48.ComponentDisplayName", ComponentDisplayName);
        }
        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsE48.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE48.ComponentDisplayName", "").ToString();
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsE48.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsE48.ActiveFunction", "").ToString();
        }

        public static string GetComponentName()
        {
            // Falls back to "tools4revit" when no component name has been set for the session.
            return GetValue("PelreLiaRevitBidExtentionsE48.ComponentName", "tools4revit").ToString();
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsE48.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsE48.DisplayVersion", "").ToString();
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsE48.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsE48.ProgramDataForlder", "").ToString();
        }

        public static void ShowHelp()
        {
            try
            {
                string helpUrl = GetHelpUrl();
                // Only a non-empty URL is opened, and any exception from reading it or from the
                // launcher is swallowed, so a help request can fail silently.
                if (!string.IsNullOrEmpty(helpUrl)) HttpLinkLauncher.OpenLink(helpUrl);
            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// An unset URL returns the default "", not null, which ShowHelp skips.
        /// </summary>
        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsE48.HelpURL", defaultValue);
        }
        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {

            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {

            }
            return "";
        }

        /// <summary>
        /// The help URL is stored under the component's AppGuid parameter value followed by
        /// "HelpUrl"; an empty string means none was found.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                // FirstOrDefault takes the first parameter keyed "AppGuid". A null component or
                // parameter list throws inside the try, and the method then returns an empty
                // string.
                Parameter appGuidParam = component.Parameters.FirstOrDefault(x => x.Key == "AppGuid");
                if (appGuidParam != null && !string.IsNullOrWhiteSpace(appGuidParam.Value))
                {
                    // For an AppGuid value of "abc", the lookup key is "abcHelpUrl"; a blank
                    // stored URL counts as not found.
                    string helpUrl = GetValue(appGuidParam.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(helpUrl))
                    {
                        return helpUrl;
                    }
                }
            }
            catch
            {

            }
            return string.Empty;
        }
        #endregion

        #region Language

        /// <summary>
        /// Blank input is stored as "en".
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage)) twoLetterIsoLanguage = "en"; 
            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            // The default applies only when the key is unset, because SetDesiredLanguage stores
            // "en" instead of a blank value.
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }
        #endregion


        public static string GetDockVendorDomainValue(string defaultValue)
        {
            // The caller chooses the fallback vendor value, which is returned only when the slot
            // is unset.
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        public static string GetPanelNameBySmartDock()
        {
            // Falls back to the panel name "TOOLS 4 BIM" when no panel name has been set in the
            // session.
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
    }
}
