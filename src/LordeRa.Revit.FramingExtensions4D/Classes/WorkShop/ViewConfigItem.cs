/*
 * Renames a Revit view to a prefixed name and optionally retries with numbered variants when the
 * requested name does not stick. If the final name still differs, it logs the failure to the
 * assembly error log and returns false.
 */
using Autodesk.Revit.DB;
using LordeRa.ElementUtils;
using LordeRa.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using LordeRa.Revit.FramingExtensions4D.Resources.ML;
using LordeRa.WorkshopDrawings.Assembly.Log;

namespace LordeRa.Revit.FramingExtensions4D.Classes.WorkShop
{
    public class ViewConfigItem
    {
        public bool SetViewName(View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true)
        {
            try
            {
                // A null view or a blank combined name counts as success without touching the
                // view.
                if (view == null || string.IsNullOrWhiteSpace(viewNamePrefix + name)) return true;

                var newViewName = name;
                if (tryToSetOtherNameIfFailedToSetPassedOne)
                {
                    var baseName = newViewName;
                    // Strips trailing digits so that retries build on the stem. For example,
                    // "Section 12" becomes "Section ", and the candidates are "Section 1",
                    // "Section 2", and so on.
                    while (baseName.Length > 0 && char.IsDigit(baseName[baseName.Length - 1]))
                        baseName = baseName.Substring(0, baseName.Length - 1);

                    for (var l = 1; l <= 50; l++)
                    {
                        try
                        {
                            view.SetViewName(viewNamePrefix + newViewName);
                            // Reading the name back confirms the rename. On a mismatch the loop
                            // moves to the next numbered candidate, for at most 50 tries.
                            if (view.GetViewName() == viewNamePrefix + newViewName)
                                break; 
                            if (baseName.Length > 0 && baseName[baseName.Length - 1] != ' ')
                                baseName += " ";
                            newViewName = baseName + l.ToString();

                        }
                        catch
                        {
                            // When the rename throws, the next candidate appends the counter to
                            // the original name instead of the stem, so "Plan" becomes "Plan1".
                            newViewName = name + l.ToString();
                        }
                    }
                }
                else
                    view.SetViewName(viewNamePrefix + name);

                //Проверяем переименовалось ли вообще
                if (view.GetViewName() != viewNamePrefix + newViewName)
                {
                    // newViewName holds the last candidate, so running out of tries ends here. The
                    // message uses the originally requested name.
                    if (addErrorsToLog)
                        AssemblyErrorLoger.Log(ReportItemType.Error, view,
                            string.Format(SmartAssembliesML.GetString(SmartAssemblies.warnSettingAssemblyViewNameFailed),
                                viewNamePrefix + name));

                    return false;
                }
            }
            catch
            {
                // Exceptions from renaming or logging report failure.
                return false;
            }

            return true;
        }
    }
}
