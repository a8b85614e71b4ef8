/*
 * Tests the translation helpers with the UI culture switched to German, restoring the previous
 * culture after each test. It covers TranslateExtension's key lookup, default, postfix and
 * upper-casing, GetString with its default, and SetControlsText walking nested controls.
 */
using System.Globalization;
using System.Windows.Forms;
using LordeRa.SmartBrowser.Mui;
using LordeRa.SmartBrowser.Mui.Converters;
using Xunit;

namespace LordeRa.Tests.SmartBrowser.Mui
{
    /// <summary>
    /// Runs with the German tables that the test project ships in mui/de.
    /// </summary>
    public class SmartBrowserMuiTests : System.IDisposable
    {
        /// <summary>
        /// The current UI culture is shared by the thread, so it is saved here for Dispose to
        /// restore.
        /// </summary>
        private readonly CultureInfo _culture = CultureInfo.CurrentUICulture;

        public SmartBrowserMuiTests()
        {
            CultureInfo.CurrentUICulture = new CultureInfo("de");
        }

        public void Dispose()
        {
            CultureInfo.CurrentUICulture = this._culture;
        }

        [Fact]
        public void TranslateExtension_LooksUpKeyThenAppendsPostfixAndUppercases()
        {
            Assert.Equal("Jawohl", new TranslateExtension { Key = "btnOk" }.ProvideValue(null));
            // The second constructor argument is the text used when the key is missing; without
            // one, the key itself comes back.
            Assert.Equal("Fallback", new TranslateExtension("missing", "Fallback").ProvideValue(null));
            Assert.Equal("missing", new TranslateExtension { Key = "missing" }.ProvideValue(null));
            // The key is found, so the default "x" is ignored, and the found text gets the postfix
            // and is upper-cased.
            Assert.Equal("JAWOHL:", new TranslateExtension("btnOk", "x") { Postfix = ":", ToUpper = true }.ProvideValue(null));
        }

        [Fact]
        public void GetString_ReadsThePartsOwnTableOrGivesTheDefault()
        {
            Assert.Equal("Intelligenter Browser", SmartBrowserMui.GetString("SmartBrowser.Title", "Smart Browser"));
            Assert.Equal("Smart Browser", SmartBrowserMui.GetString("Unknown.Code", "Smart Browser"));
        }

        [Fact]
        public void SetControlsText_TranslatesNestedControls()
        {
            using (var form = new Form { Text = "btnOk" })
            {
                var panel = new Panel { Text = "Outer" };
                var label = new Label { Text = "Inner" };
                panel.Controls.Add(label);
                form.Controls.Add(panel);

                SmartBrowserMui.SetControlsText(form);

                // Each control's current Text serves as the key, including the label nested inside
                // the panel.
                Assert.Equal(new[] { "Jawohl", "Aussen", "Innen" }, new[] { form.Text, panel.Text, label.Text });
            }
        }
    }
}
