/*
 * Declares a class that holds no state and has only an empty parameterless constructor.
 */
using System.Windows.Forms;
using Ac.Mui;

namespace LordeRa.SmartBrowser.Mui
{  
 public class SmartBrowserMuiHack
 {
  
     public SmartBrowserMuiHack()
     {
     }
  
     }
}
