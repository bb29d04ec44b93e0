/*
 * Base class for the page tests: it shows pages in forms as the host does, finds child controls by
 * name and drives modal dialogs from a timer. Each form it shows is closed on Dispose after each
 * test. Parallel runs are off for the whole assembly because ClickToDialog looks up dialogs in the
 * shared Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MTCommonAgent.ReceiveTradeTask.Settings.Tests
{
    /// <summary>Shows pages in forms as the host does, and closes them after each test.</summary>
    public abstract class PageTest : IDisposable
    {
        protected static readonly string ComponentsDir = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Components");
        private readonly List<Form> _forms = new List<Form>();

        protected T Show<T>(T page) where T : Control
        {
            Form form = new Form();
            page.Dock = DockStyle.Fill;
            form.Controls.Add(page);
            form.Show();
            _forms.Add(form);
            return page;
        }

        protected static string NewConfigFile()
        {
            // Returns a fresh temp path without creating the file, so ConfigManager.ReadConfig
            // gives new settings and a page starts from its defaults.
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".config");
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants; Single throws unless exactly one control has that name.
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks a button that opens a modal dialog and lets act work the dialog once it is open.</summary>
        protected static void ClickToDialog<TDialog>(Button button, Action<TDialog> act) where TDialog : Form
        {
            Exception failure = null;
            // This Windows Forms timer ticks on the UI thread inside the modal loop that
            // PerformClick starts, so act runs while the dialog is open, and PerformClick returns
            // only after the dialog closes.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                TDialog dialog = Application.OpenForms.OfType<TDialog>().FirstOrDefault();
                if (dialog == null)
                    return;
                timer.Stop();
                // A failure closes the dialog so PerformClick can return, and it is then thrown
                // again on the test's thread.
                try { act(dialog); }
                catch (Exception ex) { failure = ex; dialog.Close(); }
            };
            timer.Start();
            button.PerformClick();
            timer.Dispose();
            if (failure != null)
                throw failure;
        }

        public void Dispose()
        {
            _forms.ForEach(f => f.Close());
        }
    }
}
