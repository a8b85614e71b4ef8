/*
 * Enumerates three copy modes; their implicit values run zero to two in declared order.
 */
namespace LordeRa.Utilities
{
    public enum CopyPropertiesMode
    {
        PropertyName,
        PropertyMatchAttribute,
        PropertyNameAndMathAttribute
    }
}
