/*
 * Forwards string lookups and control-text updates to Ac.Mui's Localization class, tying each
 * string lookup to this assembly.
 */
using System.Windows.Forms;
using Ac.Mui;

namespace LordeRa.SmartBrowser.Mui
{
    public static class SmartBrowserMui
    {
      /// <summary>
      /// Blocks inlining so that GetExecutingAssembly resolves to this assembly and not to the
      /// assembly of an inlining caller.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
       return Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue);
       }

        public static void SetControlsText(Control container)
        {
  Localization.SetControlsText(container);
  }
}
}
