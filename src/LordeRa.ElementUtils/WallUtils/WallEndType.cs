/*
 * Marks a wall end position; Invalid is -1, so the zero default is Start.
 */
namespace LordeRa.ElementUtils.WallUtils
{
    public enum WallEndType
    {
        Invalid = -1,
        Start = 0,
        End = 1,
        Midlle = 2,
    }
}
