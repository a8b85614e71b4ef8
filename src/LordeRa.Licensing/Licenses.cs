/*
 * Puts product features behind licence checks run by the Sp.Agent / Slps engine. Each feature has
 * a public CheckFor...License method that forwards to a NoInlining ...WithoutProxy method. That
 * method passes a fixed method identifier, a shared client key and an empty argument list to
 * ExecutionServices.ExecuteMethod and uses nothing it returns, so a check can signal failure only
 * by throwing. LaunchProtectedTool, LaunchProtectedToolFunction and IsSpLicenceValid take a
 * delegate, call VerifyStores first, then invoke the delegate and turn NotLicensedException or the
 * private LicenseProxyException into a message box. The class holds no fields, so its methods can
 * be called in any order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Sp.Agent;
using LordeRa.LoggingUtility.ExceptionHandlingForms;
using System.Runtime.CompilerServices;
using Sp.Agent.Execution;
using System.Configuration.Install;
using System.Windows.Forms;

namespace LordeRa.Licensing
{
    /// <summary>
    /// Static and without fields, so no call depends on an earlier one. Every check method repeats
    /// the same client key literal, and the three launcher methods near the end share the
    /// VerifyStores step.
    /// </summary>
    public static class Licenses
    {

        /// <summary>
        /// Public entry for this check. It only forwards to the WithoutProxy method, so an
        /// exception thrown there reaches the caller unchanged. As a parameterless void method it
        /// converts to Action, so it can be passed to IsSpLicenceValid or LaunchProtectedTool as a
        /// method group.
        /// </summary>
        public static void CheckForCncExporterLicense()
        {
            CheckForCncExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// NoInlining stops the JIT from folding this body into its caller, so the ExecuteMethod
        /// call always runs in a stack frame of its own under this method's name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCncExporterLicenseWithoutProxy()
        {
            // Fixed identifier handed to the engine. Across all sibling check methods this string
            // is the only argument that differs, so it alone tells this check apart from the
            // others.
            var __methodId = "5DA84D2B4AAE45428170D62558387256";
            // The same client key literal appears in every check method in this class.
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            // Empty because the check takes no parameters, so the engine receives only the two
            // identifiers and the nulls.
            object[] __objArr = { };
            // The null first argument fits a static method with no instance, and the two trailing
            // nulls are passed as they are. Nothing from the call is read, so the caller learns
            // the outcome only from whether this line throws.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the private inner method below. Code outside Licenses can run this
        /// particular check only through this wrapper.
        /// </summary>
        public static void CheckForCncMetalExporterLicense()
        {
            CheckForCncMetalExporterLicenseWithoutProxy();
        }

        /// <summary>
        /// Unlike its siblings, this WithoutProxy method is private, so it cannot be passed as a
        /// delegate from outside the class. Use the public wrapper above instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CheckForCncMetalExporterLicenseWithoutProxy()
        {
            // Identifier for the metal variant. Apart from this string, the call matches the one
            // in the plain CNC exporter pair above, and the two checks run separately.
            var __methodId = "91BD6C2D68824D4FA915B4BF346B1116";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Adds no logic of its own. Keep it parameterless and void so it still fits the Action
        /// parameter of IsSpLicenceValid and LaunchProtectedTool.
        /// </summary>
        public static void CheckForHundeggerBvxExporterLicense()
        {
            CheckForHundeggerBvxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvxExporterLicenseWithoutProxy()
        {
            // Only this identifier string ties the method to its feature. A new check copied from
            // this block needs its own identifier and can keep the other arguments as they are.
            var __methodId = "65EDA832546046018C1D75A124C9AE71";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// The Pro variant of the cut-opening check. The Free variant further down uses a different
        /// identifier, so passing one check says nothing about the other.
        /// </summary>
        public static void CheckForCutOpeningProLicense()
        {
            CheckForCutOpeningProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningProLicenseWithoutProxy()
        {
            var __methodId = "DFADA781922E4DCD8E32DEB151FB864D";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            // If this call throws NotLicensedException, the launcher methods at the end of the
            // class catch it and show the no-license message instead of running the rest of the
            // tool.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Returns as soon as the inner call returns, with no value. Callers learn that the check
        /// passed only because no exception was thrown.
        /// </summary>
        public static void CheckForExcel2RLicense()
        {
            CheckForExcel2RLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForExcel2RLicenseWithoutProxy()
        {
            var __methodId = "5C92B544227E41B698DE539916E02F07";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards with no guard or catch, so a licence failure leaves this method as an
        /// exception.
        /// </summary>
        public static void CheckForFabWindowLicense()
        {
            CheckForFabWindowLicenseWithoutProxy();
        }

        /// <summary>
        /// The inner method is public too, so callers can skip the wrapper. Both paths end in the
        /// same ExecuteMethod call with the same arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFabWindowLicenseWithoutProxy()
        {
            var __methodId = "D235DA3AC6AB4675ACDDDE6A5DE7D4C1";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Same forwarding pattern as the pair above, but a different identifier below selects this
        /// check instead.
        /// </summary>
        public static void CheckForSmartWindowLicense()
        {
            CheckForSmartWindowLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWindowLicenseWithoutProxy()
        {
            var __methodId = "ADB0E64755D04468A3063BACB526EA32";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Nothing is cached in this class, so every call to this wrapper reaches the engine again,
        /// even after an earlier call passed.
        /// </summary>
        public static void CheckForSmartAssembliesLicense()
        {
            CheckForSmartAssembliesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartAssembliesLicenseWithoutProxy()
        {
            var __methodId = "89E779C4182145C98F26CD989C3411D4";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Calling this twice makes two engine calls. The class keeps no record of an earlier
        /// success or failure.
        /// </summary>
        public static void CheckForSmartHelpLicense()
        {
            CheckForSmartHelpLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHelpLicenseWithoutProxy()
        {
            var __methodId = "DFF6DEBC942047EC847878AEFA0F5AA1";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// The plain browser check has its own identifier, separate from the Free, Power, Pro and
        /// Simple checks near the end. Passing this one does not run or imply any of those.
        /// </summary>
        public static void CheckForSmartBrowserLicense()
        {
            CheckForSmartBrowserLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserLicenseWithoutProxy()
        {
            var __methodId = "A15E2068A07E4C6AA3CF12EE78562149";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the inner method. Any exception type the engine throws reaches the caller,
        /// not only NotLicensedException.
        /// </summary>
        public static void CheckForBimTreeLicense()
        {
            CheckForBimTreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBimTreeLicenseWithoutProxy()
        {
            var __methodId = "D780DC5DB40E44518E8EF635C8BBB73D";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Floor panel layout and roof panel layout further down are separate checks with different
        /// identifiers.
        /// </summary>
        public static void CheckForFloorPanelLayoutLicense()
        {
            CheckForFloorPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorPanelLayoutLicenseWithoutProxy()
        {
            var __methodId = "D63EEE9DEE66478DADE6B4BADFC50A6B";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards unchanged. When wrapped in LaunchProtectedTool, a throw from here stops the
        /// tool body before any work that follows the check.
        /// </summary>
        public static void CheckForPanelPackerLicense()
        {
            CheckForPanelPackerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPanelPackerLicenseWithoutProxy()
        {
            var __methodId = "685ADC9B304944EE993764F02E5B6844";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Beam, column and wall reinforcement each have their own check method and identifier. A
        /// tool that covers all three would have to call each of them.
        /// </summary>
        public static void CheckForBeamReinforcementLicense()
        {
            CheckForBeamReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBeamReinforcementLicenseWithoutProxy()
        {
            var __methodId = "3DA1E15E8A6F47AF8DE1876941CE261F";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Plain forwarding wrapper. It has no parameters, so nothing about the current document or
        /// user is passed to the engine from here.
        /// </summary>
        public static void CheckForBuildingEnergyLicense()
        {
            CheckForBuildingEnergyLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForBuildingEnergyLicenseWithoutProxy()
        {
            var __methodId = "412D80621C364A008DA8BF5001E82E4F";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the inner method, which runs the check under its own identifier.
        /// </summary>
        public static void CheckForWoodFramingCltLicense()
        {
            CheckForWoodFramingCltLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWoodFramingCltLicenseWithoutProxy()
        {
            var __methodId = "7886921109BD46EB9573B2CF0A85EB17";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Column reinforcement check. It is independent of the beam and wall reinforcement pairs,
        /// even though the three bodies have the same shape.
        /// </summary>
        public static void CheckForColumnReinforcementLicense()
        {
            CheckForColumnReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForColumnReinforcementLicenseWithoutProxy()
        {
            var __methodId = "FA216404622A463089F0827865FF0C65";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards. The result, if any, is discarded by the inner method, so this wrapper cannot
        /// report a licence level or expiry either.
        /// </summary>
        public static void CheckForSmartDocumentationLicense()
        {
            CheckForSmartDocumentationLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDocumentationLicenseWithoutProxy()
        {
            var __methodId = "658841BE3E764C51AB011D901D8C7D6A";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Wrapper with no body logic. Its purpose is to give callers a name that converts to
        /// Action.
        /// </summary>
        public static void CheckForDynamicLegendLicense()
        {
            CheckForDynamicLegendLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForDynamicLegendLicenseWithoutProxy()
        {
            var __methodId = "89B38DAB11924F47BBCA17D8FFBF7567";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Base Floor check. FloorM, FloorC, FloorLt and FloorSip further down each use a different
        /// identifier, so a pass here does not cover them.
        /// </summary>
        public static void CheckForFloorLicense()
        {
            CheckForFloorLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLicenseWithoutProxy()
        {
            var __methodId = "D7BEF4BA6C07411F8C547EA6E5A405F0";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the inner method. The order relative to other checks does not matter,
        /// because none of them share state.
        /// </summary>
        public static void CheckForInsertElementsLicense()
        {
            CheckForInsertElementsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForInsertElementsLicenseWithoutProxy()
        {
            var __methodId = "646E866E77BE43BB9AE10A6E72D25766";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the inner method, which takes no input.
        /// </summary>
        public static void CheckForRasManagerLicense()
        {
            CheckForRasManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRasManagerLicenseWithoutProxy()
        {
            var __methodId = "480374DEB298460BA901124EAF88B40C";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Base Roof check. RoofM, RoofMSandwichPanels and RoofSip below are separate checks with
        /// their own identifiers.
        /// </summary>
        public static void CheckForRoofLicense()
        {
            CheckForRoofLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofLicenseWithoutProxy()
        {
            var __methodId = "B5FDE9F0139840E6813D0A698CFC99EF";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Wrapper for the connections check. Like the others, it gives no result beyond returning
        /// or throwing.
        /// </summary>
        public static void CheckForSmartConnectionsLicense()
        {
            CheckForSmartConnectionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartConnectionsLicenseWithoutProxy()
        {
            var __methodId = "58EA2C22D5414F41B6694812072ED1CC";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards unchanged. Wrapping it in IsSpLicenceValid turns a licence exception into a
        /// false return after the message box.
        /// </summary>
        public static void CheckForSmartDiffusersLicense()
        {
            CheckForSmartDiffusersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDiffusersLicenseWithoutProxy()
        {
            var __methodId = "58A378ECB12642C8B5EE8BC07B9A2CDE";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the inner method. The NoInlining attribute sits only on the inner method,
        /// not on this wrapper.
        /// </summary>
        public static void CheckForSmartDimensionsLicense()
        {
            CheckForSmartDimensionsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartDimensionsLicenseWithoutProxy()
        {
            var __methodId = "4AB91C822B1846D992DCD2906D668D9F";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// SmartFloors is a different check from the Floor family above, with its own identifier.
        /// </summary>
        public static void CheckForSmartFloorsLicense()
        {
            CheckForSmartFloorsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFloorsLicenseWithoutProxy()
        {
            var __methodId = "BC42722C9FE441988B455C3D6E3BB28D";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// SmartHangers and the MepHangersNew check further down use different identifiers and run
        /// independently.
        /// </summary>
        public static void CheckForSmartHangersLicense()
        {
            CheckForSmartHangersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartHangersLicenseWithoutProxy()
        {
            var __methodId = "184F0D3076454D449E6E8B8429DEAB9F";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Plain forwarding wrapper. Nothing is cached, so each call reaches the engine again.
        /// </summary>
        public static void CheckForSmartSelectLicense()
        {
            CheckForSmartSelectLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSelectLicenseWithoutProxy()
        {
            var __methodId = "CC22B177444A4B449E0F96C63F176C3D";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the inner method without catching, so licence exceptions propagate.
        /// </summary>
        public static void CheckForSmartSheetsLicense()
        {
            CheckForSmartSheetsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSheetsLicenseWithoutProxy()
        {
            var __methodId = "CD9CCE031FE3478FAB8C5E1B9EAA919F";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards. The inner method's empty argument array means the check cannot depend on
        /// anything the caller knows.
        /// </summary>
        public static void CheckForSmartSprinklersLicense()
        {
            CheckForSmartSprinklersLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartSprinklersLicenseWithoutProxy()
        {
            var __methodId = "73D5AEA1253241A48E26236295827EC0";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// SmartViews is separate from the SmartviewsSip check near the end. The names differ in
        /// case and the identifiers differ as well.
        /// </summary>
        public static void CheckForSmartViewsLicense()
        {
            CheckForSmartViewsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartViewsLicenseWithoutProxy()
        {
            var __methodId = "3B2CD596E48141F19DF9FC3F2D0AA554";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// SmartWalls is separate from the Wall family checks, which have their own identifiers.
        /// </summary>
        public static void CheckForSmartWallsLicense()
        {
            CheckForSmartWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartWallsLicenseWithoutProxy()
        {
            var __methodId = "6A93379F7C00488D864A8B2FD5923571";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the inner method, whose only distinguishing input is its identifier string.
        /// </summary>
        public static void CheckForSortCopeLicense()
        {
            CheckForSortCopeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortCopeLicenseWithoutProxy()
        {
            var __methodId = "AB9A7F6B4EA2403A9A172957C9C17978";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards unchanged, like the SortCope wrapper above it.
        /// </summary>
        public static void CheckForSortMarkLicense()
        {
            CheckForSortMarkLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSortMarkLicenseWithoutProxy()
        {
            var __methodId = "F542C68352ED42818D0425B040400CF8";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Wrapper for the UValue check. It returns void, so any value the check might compute is
        /// not available to callers.
        /// </summary>
        public static void CheckForUValueLicense()
        {
            CheckForUValueLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForUValueLicenseWithoutProxy()
        {
            var __methodId = "45E5C22AF9DF41CC97886A69CB5877E6";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Base Wall check. WallM, WallLt, WallMRockzero, WallMSandwichPanels, WallSip, WallOak,
        /// WallMCurtainWalls and WallMVentilated below each use their own identifier.
        /// </summary>
        public static void CheckForWallLicense()
        {
            CheckForWallLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLicenseWithoutProxy()
        {
            var __methodId = "C6D2765E43D6468EAD1111A569A56F0F";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Wall reinforcement is checked on its own, separate from both the Wall family and the
        /// beam and column reinforcement checks.
        /// </summary>
        public static void CheckForWallReinforcementLicense()
        {
            CheckForWallReinforcementLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallReinforcementLicenseWithoutProxy()
        {
            var __methodId = "EDB6E984ACDE4371BF582C14A50B8606";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Roof panel layout check, paired with the floor panel layout check above but under a
        /// different identifier.
        /// </summary>
        public static void CheckForRoofPanelLayoutLicense()
        {
            CheckForRoofPanelLayoutLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofPanelLayoutLicenseWithoutProxy()
        {
            var __methodId = "EC54C6BE7DDE4CA4BCD6A9CB7998BA6D";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the inner method. The call pattern is the same as every other check.
        /// </summary>
        public static void CheckForRHeatingLicense()
        {
            CheckForRHeatingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRHeatingLicenseWithoutProxy()
        {
            var __methodId = "F32C3F10DF744FDE9D65F71FE642CFED";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// A second exporter check in the same family as the Bvx exporter near the top, with a
        /// different identifier, so each must be checked on its own.
        /// </summary>
        public static void CheckForHundeggerBvx2PanelingExporterLicense()
        {
            CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForHundeggerBvx2PanelingExporterLicenseWithoutProxy()
        {
            var __methodId = "ECF20EC4388546B2B303DEEF4234FF8D";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Exporter check wrapper. The Cdt4 variant below is a separate check.
        /// </summary>
        public static void CheckForRandekExporterLicense()
        {
            CheckForRandekExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekExporterLicenseWithoutProxy()
        {
            var __methodId = "313B1D58AEF64D469830912787EF4246";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Btlx, Btl and BtlClt exporters are three separate checks. A pass on one does not satisfy
        /// the others.
        /// </summary>
        public static void CheckForWeinmannBtlxExporterLicense()
        {
            CheckForWeinmannBtlxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlxExporterLicenseWithoutProxy()
        {
            var __methodId = "52137A95084F4EF39BDC97B965C423E1";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the Btl inner method.
        /// </summary>
        public static void CheckForWeinmannBtlExporterLicense()
        {
            CheckForWeinmannBtlExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlExporterLicenseWithoutProxy()
        {
            var __methodId = "FA2B34645AE0457B8ECD2E2BC427C347";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the BtlClt inner method, whose identifier differs from the Btl and Btlx
        /// ones.
        /// </summary>
        public static void CheckForWeinmannBtlCltExporterLicense()
        {
            CheckForWeinmannBtlCltExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannBtlCltExporterLicenseWithoutProxy()
        {
            var __methodId = "DDDA854BC0304E2EBC094FC830633B4C";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Wup and WupMetal below are separate checks, the same split as the CNC and CNC metal pair
        /// at the top.
        /// </summary>
        public static void CheckForWeinmannWupExporterLicense()
        {
            CheckForWeinmannWupExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupExporterLicenseWithoutProxy()
        {
            var __methodId = "A762BC0EDFE643EB88389867DE84A5F5";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Metal variant of the Wup exporter check. It forwards to its own inner method.
        /// </summary>
        public static void CheckForWeinmannWupMetalExporterLicense()
        {
            CheckForWeinmannWupMetalExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWeinmannWupMetalExporterLicenseWithoutProxy()
        {
            var __methodId = "84F4907DF62C4124828CFE348B2D0185";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Cdt4 variant, separate from the plain Randek exporter check above.
        /// </summary>
        public static void CheckForRandekCdt4ExporterLicense()
        {
            CheckForRandekCdt4ExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRandekCdt4ExporterLicenseWithoutProxy()
        {
            var __methodId = "6004A21CC8F74FFCAC48DCA30CC248DE";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Base Easyframe exporter check. The Ezx variant below has its own identifier.
        /// </summary>
        public static void CheckForEasyframeExporterLicense()
        {
            CheckForEasyframeExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeExporterLicenseWithoutProxy()
        {
            var __methodId = "FA1A99C9BECD430987D0B95C9B8D50F9";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the Ezx inner method.
        /// </summary>
        public static void CheckForEasyframeEzxExporterLicense()
        {
            CheckForEasyframeEzxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForEasyframeEzxExporterLicenseWithoutProxy()
        {
            var __methodId = "64D11E6736114EBB95487C894F3048AB";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Exporter check wrapper with no logic of its own.
        /// </summary>
        public static void CheckForSpidaSsfExporterLicense()
        {
            CheckForSpidaSsfExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSpidaSsfExporterLicenseWithoutProxy()
        {
            var __methodId = "8418828012204B0EB608727466C2C366";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the inner method. It takes no saw or machine parameter, so the same check is
        /// made every time.
        /// </summary>
        public static void CheckForIn4HornetSawLicense()
        {
            CheckForIn4HornetSawLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForIn4HornetSawLicenseWithoutProxy()
        {
            var __methodId = "4E10AC0D5E1D45B58C7E18E257CF5226";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Exporter check wrapper. It forwards and lets exceptions propagate.
        /// </summary>
        public static void CheckForMitekEhxExporterLicense()
        {
            CheckForMitekEhxExporterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMitekEhxExporterLicenseWithoutProxy()
        {
            var __methodId = "B9486E4EC12841BEAFA77ED84C76A7F2";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the post-and-beam framing inner method.
        /// </summary>
        public static void CheckForPostBeamFramingLicense()
        {
            CheckForPostBeamFramingLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForPostBeamFramingLicenseWithoutProxy()
        {
            var __methodId = "CA1AB53A6A974995ABC8EDD091B25E83";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Free variant of the cut-opening check. It runs independently of the Pro variant near the
        /// top and uses its own identifier.
        /// </summary>
        public static void CheckForCutOpeningFreeLicense()
        {
            CheckForCutOpeningFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForCutOpeningFreeLicenseWithoutProxy()
        {
            var __methodId = "29B3C6ACA20E405FA18178250A4E16A4";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// FloorM check, one of the Floor family. It runs separately from the base Floor check.
        /// </summary>
        public static void CheckForFloorMLicense()
        {
            CheckForFloorMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorMLicenseWithoutProxy()
        {
            var __methodId = "B0AD41973E1F4C47BB74569F8230DC36";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// FloorC check. It forwards with the same pattern as its Floor siblings.
        /// </summary>
        public static void CheckForFloorCLicense()
        {
            CheckForFloorCLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorCLicenseWithoutProxy()
        {
            var __methodId = "523560E9B47446AA817595E3B9D4DAC6";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// FloorLt check, separate from FloorM and FloorC.
        /// </summary>
        public static void CheckForFloorLtLicense()
        {
            CheckForFloorLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorLtLicenseWithoutProxy()
        {
            var __methodId = "572893E4FD654896B10E1257DB3B2E6A";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// FloorSip check. The Sip variants for roof and wall below are separate checks too.
        /// </summary>
        public static void CheckForFloorSipLicense()
        {
            CheckForFloorSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForFloorSipLicenseWithoutProxy()
        {
            var __methodId = "2451CDAD070447A49B4A59D7EDE99811";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// RoofM check, separate from the base Roof check.
        /// </summary>
        public static void CheckForRoofMLicense()
        {
            CheckForRoofMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMLicenseWithoutProxy()
        {
            var __methodId = "464920B20D044FD2BFDBB2D9E9345E0E";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Sandwich-panel roof check. It is distinct from the wall sandwich-panel check further
        /// down.
        /// </summary>
        public static void CheckForRoofMSandwichPanelsLicense()
        {
            CheckForRoofMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofMSandwichPanelsLicenseWithoutProxy()
        {
            var __methodId = "9C36BF13DAFA4D05A9A0E45459E78810";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Roof Sip check, forwarding to its own inner method.
        /// </summary>
        public static void CheckForRoofSipLicense()
        {
            CheckForRoofSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRoofSipLicenseWithoutProxy()
        {
            var __methodId = "4C17602085D34564A9B7F689B1FDDCF3";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Free edition of the browser check. Code that accepts several editions must call each of
        /// them and handle the throws itself, because none of these methods returns a result.
        /// </summary>
        public static void CheckForSmartBrowserFreeLicense()
        {
            CheckForSmartBrowserFreeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserFreeLicenseWithoutProxy()
        {
            var __methodId = "B1E49B2F91AC4BBBACAAB1F731BE153A";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Power edition of the browser check. It forwards to its own inner method.
        /// </summary>
        public static void CheckForSmartBrowserPowerLicense()
        {
            CheckForSmartBrowserPowerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserPowerLicenseWithoutProxy()
        {
            var __methodId = "935C60F10FF54CFF861D213AB25E8436";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Pro edition of the browser check.
        /// </summary>
        public static void CheckForSmartBrowserProLicense()
        {
            CheckForSmartBrowserProLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserProLicenseWithoutProxy()
        {
            var __methodId = "C2FE87DB3F1C42A696B07399763BAA86";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Simple edition of the browser check, the last of the browser editions.
        /// </summary>
        public static void CheckForSmartBrowserSimpleLicense()
        {
            CheckForSmartBrowserSimpleLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartBrowserSimpleLicenseWithoutProxy()
        {
            var __methodId = "C9C7DC7B22874275819B43953276DE47";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Library manager check wrapper. It forwards unchanged.
        /// </summary>
        public static void CheckForLibraryManagerLicense()
        {
            CheckForLibraryManagerLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForLibraryManagerLicenseWithoutProxy()
        {
            var __methodId = "62012697D0AC4901BC5FD8BE7288A884";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Forwards to the MepHangersNew inner method. It runs separately from SmartHangers.
        /// </summary>
        public static void CheckForMepHangersNewLicense()
        {
            CheckForMepHangersNewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForMepHangersNewLicenseWithoutProxy()
        {
            var __methodId = "7F55A0B340A148EC9DFD3AB8A4E7D210";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// SmartviewsSip check, distinct from SmartViews above.
        /// </summary>
        public static void CheckForSmartviewsSipLicense()
        {
            CheckForSmartviewsSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartviewsSipLicenseWithoutProxy()
        {
            var __methodId = "F560F9F8DF6A4A93945B016B034736C6";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// WallM check in the Wall family.
        /// </summary>
        public static void CheckForWallMLicense()
        {
            CheckForWallMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMLicenseWithoutProxy()
        {
            var __methodId = "21980E30C7FF453998BBAE0184579EFB";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// WallLt check, separate from WallM.
        /// </summary>
        public static void CheckForWallLtLicense()
        {
            CheckForWallLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallLtLicenseWithoutProxy()
        {
            var __methodId = "BDBF5B3429134BAD93E4368B0B3706C3";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// WallMRockzero check. It forwards like every WallM variant.
        /// </summary>
        public static void CheckForWallMRockzeroLicense()
        {
            CheckForWallMRockzeroLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMRockzeroLicenseWithoutProxy()
        {
            var __methodId = "28E343CA68FE436F8463000B7A0BABE3";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Wall sandwich-panel check, separate from the roof sandwich-panel check.
        /// </summary>
        public static void CheckForWallMSandwichPanelsLicense()
        {
            CheckForWallMSandwichPanelsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMSandwichPanelsLicenseWithoutProxy()
        {
            var __methodId = "5CDAE9C3997C4AA5B4EC074ED410952E";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Wall Sip check.
        /// </summary>
        public static void CheckForWallSipLicense()
        {
            CheckForWallSipLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallSipLicenseWithoutProxy()
        {
            var __methodId = "B7ECF53DB8CC4182B54200E6FB0A1441";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// WallOak check, forwarding to its own inner method.
        /// </summary>
        public static void CheckForWallOakLicense()
        {
            CheckForWallOakLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallOakLicenseWithoutProxy()
        {
            var __methodId = "06271B2456C34EB8B3CB37F27C14F0B7";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// WallM curtain walls check.
        /// </summary>
        public static void CheckForWallMCurtainWallsLicense()
        {
            CheckForWallMCurtainWallsLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMCurtainWallsLicenseWithoutProxy()
        {
            var __methodId = "35CE45C0B341441292A96AB660F7A11C";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// WallM ventilated check, the last of the Wall family.
        /// </summary>
        public static void CheckForWallMVentilatedLicense()
        {
            CheckForWallMVentilatedLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForWallMVentilatedLicenseWithoutProxy()
        {
            var __methodId = "C54637A043714196AD10BFE4248B9EFA";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// TrussRt, TrussM and TrussLt are three separate checks with different identifiers.
        /// </summary>
        public static void CheckForTrussRtLicense()
        {
            CheckForTrussRtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussRtLicenseWithoutProxy()
        {
            var __methodId = "C3104A3211EF4C2FAAC9600E2454B399";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// TrussM check.
        /// </summary>
        public static void CheckForTrussMLicense()
        {
            CheckForTrussMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussMLicenseWithoutProxy()
        {
            var __methodId = "BAC3A606A8A74E9E8AD6F897F237BB9F";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// TrussLt check.
        /// </summary>
        public static void CheckForTrussLtLicense()
        {
            CheckForTrussLtLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForTrussLtLicenseWithoutProxy()
        {
            var __methodId = "488321B95CE54E4B9955DE3000BB659E";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Base Rafter check. RafterM below is separate.
        /// </summary>
        public static void CheckForRafterLicense()
        {
            CheckForRafterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterLicenseWithoutProxy()
        {
            var __methodId = "1AE8A7F6044E4AE38E0B51DEEB9A6CC2";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// RafterM check.
        /// </summary>
        public static void CheckForRafterMLicense()
        {
            CheckForRafterMLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForRafterMLicenseWithoutProxy()
        {
            var __methodId = "D6C0309B81534C3CA4794056B3B1EF4E";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// SmartCode check wrapper.
        /// </summary>
        public static void CheckForSmartCodeLicense()
        {
            CheckForSmartCodeLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCodeLicenseWithoutProxy()
        {
            var __methodId = "2FC4B6C0697D4CE8BB432052CE1539AD";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// SmartCoordinates check wrapper. It forwards unchanged.
        /// </summary>
        public static void CheckForSmartCoordinatesLicense()
        {
            CheckForSmartCoordinatesLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartCoordinatesLicenseWithoutProxy()
        {
            var __methodId = "2C6000A9501D4A3EB40D4564B6B5C65D";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// SmartFilter check wrapper.
        /// </summary>
        public static void CheckForSmartFilterLicense()
        {
            CheckForSmartFilterLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartFilterLicenseWithoutProxy()
        {
            var __methodId = "D54053879C61465788AE94F777F71CA5";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// SmartReview check, the last of the per-feature pairs before the launcher methods.
        /// </summary>
        public static void CheckForSmartReviewLicense()
        {
            CheckForSmartReviewLicenseWithoutProxy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CheckForSmartReviewLicenseWithoutProxy()
        {
            var __methodId = "10C574444A2E47BBB69575CEF01C258C";
            var __clientKey = "CLIENT_KEY_PLACEHOLDER";
            object[] __objArr = { };
            // Same call as every check above. Only the identifier on the earlier line
            // distinguishes it.
            Slps.Engine.Execution.Internal.ExecutionServices.ExecuteMethod(null, __methodId, __clientKey, __objArr, null, null);
        }

        /// <summary>
        /// Runs a tool body after VerifyStores and turns licence failures into a message box
        /// instead of an exception. A null delegate returns silently, with no message and no
        /// VerifyStores call. All exceptions are handled here, so none reach the caller.
        /// </summary>
        public static void LaunchProtectedTool(Action startMethod)
        {
            try
            {
                // Checked before VerifyStores, so a null argument causes no agent calls at all.
                if (startMethod == null)
                    return;
                // Runs before the delegate so the agent calls happen ahead of any check inside it.
                // Its own failures are swallowed, so the delegate still runs if this step failed.
                VerifyStores();
                // If a CheckFor...License call inside the delegate throws, the code after it in
                // the delegate does not run, and control jumps to the matching catch below.
                startMethod.Invoke();
            }
            catch (Exception ex) when (ex is NotLicensedException || ex is LicenseProxyException)
            {
                // The filter matches only the two licence exception types. After the message box
                // the method returns normally, since it has no return value to report the failure.
                LordeRa.Revit.Extentions.Utilities.MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
            }
            catch (Exception e)
            {
                // Any other exception, including non-licence errors from the tool body, goes to
                // the shared ExceptionHandler instead of propagating.
                ExceptionHandler.Show(e);
            }
        }

        /// <summary>
        /// Same flow as LaunchProtectedTool, but it returns true when the delegate completes
        /// without throwing. It returns false for a null delegate or any caught exception. The bool
        /// that startMethod returns is not read, so a delegate that returns false still yields true
        /// here.
        /// </summary>
        public static bool LaunchProtectedToolFunction(Func<bool> startMethod)
        {
            try
            {
                // Null returns false at once, with no message and no agent calls.
                if (startMethod == null)
                    return false;
                // Same preparatory step as in LaunchProtectedTool. Its failures are swallowed
                // there too.
                VerifyStores();
                // The returned value is discarded. Only completion without an exception counts as
                // success.
                startMethod.Invoke();
                // Reached only when the delegate did not throw.
                return true;
            }
            catch (Exception ex) when (ex is NotLicensedException || ex is LicenseProxyException)
            {
                // Licence failure: the message is shown, then control falls through to the return
                // false at the end.
                LordeRa.Revit.Extentions.Utilities.MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
            }
            catch (Exception e)
            {
                // Non-licence failures are shown through ExceptionHandler and also end in false.
                ExceptionHandler.Show(e);
            }
            // Shared exit for both catch blocks.
            return false;
        }

        /// <summary>
        /// Accepts any Action, for example a CheckFor...License method passed as a method group.
        /// IsSpLicenceValid(Licenses.CheckForRoofLicense) returns true if that check returns, and
        /// false after the message if it throws NotLicensedException. There is no general catch, so
        /// any other exception propagates to the caller.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkLicence)
        {
            try
            {
                // Null counts as not valid and shows no message.
                if (checkLicence == null)
                    return false;
                // Runs the agent calls before the check, with their failures swallowed inside
                // VerifyStores.
                VerifyStores();
                // Any exception other than the two licence types escapes from here to the caller.
                checkLicence.Invoke();
                // Reached only when the check returned without throwing.
                return true;
            }
            catch (Exception ex) when (ex is NotLicensedException || ex is LicenseProxyException)
            {
                // Even this query-style method shows the message box on failure, so callers
                // checking quietly will still see a dialog.
                LordeRa.Revit.Extentions.Utilities.MessageBoxUtilities.ShowMessage1("You don't have a license for this feature. Please check your Licensing Status.", MessageBoxIcon.Exclamation, true, false);
            }
            // Reached after a licence exception was caught and reported.
            return false;
        }

        /// <summary>
        /// Calls two agent operations in order: a check that its stores are initialised, then
        /// Distributed.Acquire. The empty catch swallows every exception from either call, so all
        /// three callers always go on to their delegate. A failure here shows up, if at all, only
        /// when a later check throws.
        /// </summary>
        private static void VerifyStores()
        {
            try
            {
                // Runs before Acquire. If it throws, Acquire is skipped and the catch ends the
                // method.
                SpAgent.Configuration.VerifyStoresInitialized();
                // The lambda ignores its parameter, and Enumerable.Empty gives a zero-length
                // sequence, so no names are passed to Acquire.
                SpAgent.Distributed.Acquire(_ => Enumerable.Empty<string>());
            }
            catch { }
        }

        private static void CheckForLicenseWithProxy(string featureName)
        {
            // No functionality
        }

        #region Private Classes
        /// <summary>
        /// Private nested type, so only code inside Licenses can create or throw it. All three
        /// launcher filters treat it the same as NotLicensedException.
        /// </summary>
        private class LicenseProxyException : Exception { }
        #endregion
    }
}
