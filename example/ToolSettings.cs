namespace LordeRa.Example
{
    /// <summary>
    /// The small settings object the example saves and reads back.
    /// </summary>
    public class ToolSettings
    {
        public string Language { get; set; }
        public int StudSpacing { get; set; }
    }
}
