/*
 * Creates one throwaway instance of a type from each listed library, so that library's assembly is
 * already loaded when a window first needs it.
 */
namespace LordeRa.Wpf.Preload {

  /// <summary>Предварительно загружает контролы для ускорения отображения окон.</summary>
  public static class Preloader {

    public static void Load() {

      // Each object is discarded at once; only the side effects of creating it are kept.
      new LordeRa.Wpf.Extensions.WpfStylesPreload();
      new LordeRa.Wpf.Styles.WpfStylesPreload();
      new LordeRa.Wpf.Controls.Preload();
      new LordeRa.Wpf.Common.Preload();
      new Ac.WpfControls.IntegerUpDown();
      new LordeRa.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
      new LordeRa.HelpWindow.ToolTipModlessWindow.HelpItem();
      new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
  }
}
