/*
 * Runs the licence helpers with a DialogCloser that closes the message boxes they open. A refused
 * check stops the launched tool and shows one warning, and a null tool is ignored. Other
 * exceptions are shown in an error box by the launchers but pass through IsSpLicenceValid. Every
 * public CheckFor method reaches the licence engine, and the distributor settings deserialize from
 * their XML.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using LordeRa.Licensing;
using Sp.Agent.Execution;
using Xunit;

namespace LordeRa.Tests.Licensing
{
    /// <summary>
    /// The licence server stand-in refuses every check.
    /// </summary>
    public class LicensesTests
    {
        /// <summary>
        /// Each refusal shows this text, so the tests look for it among the texts of the closed
        /// dialogs.
        /// </summary>
        private const string Warning = "You don't have a license for this feature. Please check your Licensing Status.";

        [Fact]
        public void LaunchProtectedTool_StopsAtTheRefusedCheckAndWarns()
        {
            bool worked = false;
            using (var dialogs = new DialogCloser())
            {
                // The check throws before `worked` is set, so the tool's remaining code never
                // runs.
                Licenses.LaunchProtectedTool(() => { Licenses.CheckForSmartViewsLicense(); worked = true; });
                Assert.False(worked);
                Assert.Single(dialogs.Closed);
                Assert.Contains(Warning, dialogs.Closed[0]);

                // A null tool opens no dialog, so the count stays at one.
                Licenses.LaunchProtectedTool(null);
                Assert.Single(dialogs.Closed);

                Licenses.LaunchProtectedTool(() => throw new InvalidOperationException("tool failed"));
                Assert.Equal(2, dialogs.Closed.Count);
                // DialogCloser joins the caption and then the texts with "|", so this is a box
                // captioned "Error" showing the exception's message.
                Assert.StartsWith("Error|tool failed", dialogs.Closed[1]);
            }
        }

        [Fact]
        public void LaunchProtectedToolFunction_AndIsSpLicenceValid_AreFalseWhenRefused()
        {
            using (var dialogs = new DialogCloser())
            {
                Assert.False(Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForRoofLicense(); return true; }));
                Assert.False(Licenses.IsSpLicenceValid(Licenses.CheckForRoofLicense));
                // Each of the two refused calls shows its own warning.
                Assert.Equal(2, dialogs.Closed.Count(text => text.Contains(Warning)));

                Assert.False(Licenses.IsSpLicenceValid(null));
                Assert.Equal(2, dialogs.Closed.Count);
                // Unlike a refusal, any other exception is not caught by IsSpLicenceValid.
                Assert.Throws<InvalidOperationException>(() => Licenses.IsSpLicenceValid(() => throw new InvalidOperationException()));
            }
        }

        [Fact]
        public void StartIfValid_RunsNothingWhenRefused_AndShowsExceptions()
        {
            bool started = false;
            using (var dialogs = new DialogCloser())
            {
                // The check runs first and is refused, so the start action is never called.
                LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForSmartWallsLicense);
                Assert.False(started);
                Assert.Contains(Warning, dialogs.Closed.Single());

                // A failing check is reported in an error box and the start action is still
                // skipped.
                LicencingValidation.StartIfValid(() => started = true, () => throw new InvalidOperationException("check failed"));
                Assert.False(started);
                Assert.StartsWith("Error|check failed", dialogs.Closed[1]);
            }
        }

        [Fact]
        public void EveryPublicCheck_IsRefusedByTheLicenceEngine()
        {
            var checks = typeof(Licenses).GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name.StartsWith("CheckFor")).ToList();
            // Guards against the reflection filter finding nothing, which would make the loop
            // below prove nothing.
            Assert.True(checks.Count > 80);
            foreach (MethodInfo check in checks)
            {
                // MethodInfo.Invoke wraps what the method throws in a TargetInvocationException,
                // so the refusal is its inner exception.
                var error = Assert.Throws<TargetInvocationException>(() => check.Invoke(null, null));
                Assert.IsType<NotLicensedException>(error.InnerException);
            }
        }

        [Fact]
        public void DistributorConfiguration_ReadsTheEntriesInOrder()
        {
            const string xml = "<configuration><appSettings><add key=\"Distributor\" value=\"North\"/><add key=\"Region\" value=\"EU\"/></appSettings></configuration>";
            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));
            // The add entries come back in document order.
            Assert.Equal(new[] { "Distributor=North", "Region=EU" }, config.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
        }
    }
}
