// Stand-in for the host's whole-number spin box control; the code only constructs it.
using System.Windows.Controls;

namespace Ac.WpfControls
{
    public class IntegerUpDown : Control
    {
    }
}
