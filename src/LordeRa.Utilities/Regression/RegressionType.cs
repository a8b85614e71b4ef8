/*
 * Enumerates three regression kinds, numbered zero to two in declared order.
 */
namespace LordeRa.Utilities.Regression
{
    public enum RegressionType
    {
        Linear,
        Logarithmic,
        Power
    }
}
