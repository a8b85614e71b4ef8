using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace LordeRa.Tests
{
    /// <summary>
    /// Started before a call that opens modal dialogs: closes every open form from a WinForms timer
    /// and keeps the caption and texts of each one it closed.
    /// </summary>
    public sealed class DialogCloser : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };

        public readonly List<string> Closed = new List<string>();

        public DialogCloser()
        {
            this._timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    this.Closed.Add(Describe(form));
                    form.Close();
                }
            };
            this._timer.Start();
        }

        /// <summary>
        /// Mono's message box paints its text from a private field instead of a control.
        /// </summary>
        private static string Describe(Control control)
        {
            object text = control.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(control);
            return string.Join("|", new[] { control.Text, text as string }.Concat(control.Controls.Cast<Control>().Select(Describe)).Where(t => !string.IsNullOrEmpty(t)));
        }

        public void Dispose()
        {
            this._timer.Dispose();
        }
    }
}
