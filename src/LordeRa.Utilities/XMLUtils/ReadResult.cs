/*
 * Two-valued read outcome; Success is zero, so it is also the default value.
 */
namespace LordeRa.Utilities.XMLUtils
{
    public enum ReadResult
    {
        Success,
        Failed
    }
}
