namespace LordeRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// An element whose geometry a parser has read.
    /// </summary>
    public interface IParsedElement
    {
    }
}
