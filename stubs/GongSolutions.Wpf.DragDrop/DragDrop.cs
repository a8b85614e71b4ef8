// Stand-in for the drag-and-drop library's attached properties that mark a list as a drag source
// and a drop target; it keeps the flags and moves nothing.
using System.Windows;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        public static readonly DependencyProperty IsDragSourceProperty =
            DependencyProperty.RegisterAttached("IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false));

        public static readonly DependencyProperty IsDropTargetProperty =
            DependencyProperty.RegisterAttached("IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false));

        public static void SetIsDragSource(UIElement element, bool value)
        {
            element.SetValue(IsDragSourceProperty, value);
        }

        public static void SetIsDropTarget(UIElement element, bool value)
        {
            element.SetValue(IsDropTargetProperty, value);
        }
    }
}
