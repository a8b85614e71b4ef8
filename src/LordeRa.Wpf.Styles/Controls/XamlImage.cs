using System.Windows.Controls;

namespace LordeRa.Wpf.Styles.Controls
{
    /// <summary>
    /// A vector image: the picture is the control's template, taken from the icon resources, for
    /// example "Icon_ArrowsLeft" in Themes/Icons.xaml.
    /// </summary>
    public class XamlImage : Control
    {
    }
}
