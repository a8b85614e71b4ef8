namespace LordeRa.ElementExtentions.StorageClasses
{
    /// <summary>
    /// One key/value entry stored on an element.
    /// </summary>
    public class KeyValue
    {
    }
}
