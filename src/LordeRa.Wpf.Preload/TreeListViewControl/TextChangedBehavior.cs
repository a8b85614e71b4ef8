namespace LordeRa.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// The tree list view's behavior for edited cell text; Preloader constructs it to load the tree list view.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
