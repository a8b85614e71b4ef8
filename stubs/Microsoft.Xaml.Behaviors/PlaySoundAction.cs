// Stand-in for the XAML behaviors library's sound action; the code only constructs it.
namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
