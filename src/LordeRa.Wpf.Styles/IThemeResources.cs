namespace LordeRa.Wpf.Styles
{
    /// <summary>
    /// One set of theme resources: the set every theme shares, or the set of one theme type.
    /// </summary>
    public interface IThemeResources
    {
    }
}
