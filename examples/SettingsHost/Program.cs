// Example host: does the agent settings window's part for the plug-in, and no more.
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using MTCommonAgent;

namespace SettingsHost
{
    static class Program
    {
        /// <summary>Loads the settings pages from Components, shows them and saves them to the config file (args[0]).</summary>
        [STAThread]
        static void Main(string[] args)
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // The config path is args[0] made absolute, or ReceiveTrade.config in the executable's
            // folder when no argument is given.
            string configFile = args.Length > 0 ? Path.GetFullPath(args[0]) : Path.Combine(baseDir, "ReceiveTrade.config");

            CompositionContainer container = new CompositionContainer(new DirectoryCatalog(Path.Combine(baseDir, "Components")));
            // Pages are the MEF exports found in the Components folder, sorted by their MenuOrder
            // metadata; the database settings page declares 101, so pages with lower numbers come
            // before it.
            List<MTCommonAgentSettings> pages = container.GetExports<MTCommonAgentSettings, IDictionary<string, object>>()
                .OrderBy(p => Convert.ToInt32(p.Metadata["MenuOrder"])).Select(p => p.Value).ToList();

            // The window title comes from the first page's PreviousMenu, or "Settings" when no
            // page was found.
            Form form = new Form { Text = pages.Count > 0 ? pages[0].PreviousMenu : "Settings", ClientSize = new Size(860, 460) };
            TabControl tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (MTCommonAgentSettings page in pages)
            {
                // Every page gets the same config file, and Init loads the page's values from it
                // before the page is shown.
                page.Init(configFile);
                page.Dock = DockStyle.Fill;
                TabPage tab = new TabPage(page.MenuName);
                tab.Controls.Add(page);
                tabs.TabPages.Add(tab);
            }
            Button save = new Button { Text = "Save", Dock = DockStyle.Bottom };
            // Save asks every page to save, in MenuOrder order.
            save.Click += (s, e) => pages.ForEach(p => p.SaveSettings());

            // The Fill tab control is added before the bottom-docked button so the button keeps
            // its strip at the bottom and the tabs fill the rest.
            form.Controls.Add(tabs);
            form.Controls.Add(save);
            Application.Run(form);
        }
    }
}
