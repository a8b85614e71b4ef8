/*
 * Starts the protected action only when Licenses, given the check action, reports the licence
 * valid, and shows any exception from either through ExceptionHandler.
 */
using System;
using LordeRa.LoggingUtility.ExceptionHandlingForms;

namespace LordeRa.Licensing;

public static class LicencingValidation
{
    public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
    {
        try
        {
            var isSpLicenceValid = Licenses
                .IsSpLicenceValid(checkSoftwarePotentialLicencing);
            // A false result starts nothing and shows nothing.
            if (isSpLicenceValid) startProtected.Invoke();
        }
        catch (Exception ex)
        {
            ExceptionHandler.Show(ex);
        }
    }
}
