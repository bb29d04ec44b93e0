/*
 * Checks the three settings pages as the MEF host and a user meet them: discovery through a
 * DirectoryCatalog over the components directory, the general page's adapter list and its saved
 * NIC, UDP port and Used flag, and the database page's module list and saved choice. Pages write
 * through ConfigManager into a config file, and the save tests read that file back both with
 * ConfigManager and with a second page instance. The last test copies modules into a temporary
 * subdirectory to see how the database page treats a duplicate and an export lacking ModuleID
 * metadata, which ModuleWithoutID supplies.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

using PRIRONOR.Common.AgentParams;
using PRIRONOR.Framework.Configuration;
using MTCommonAgent.ReceiveTradeTask.Interface.SettingComponent;

namespace MTCommonAgent.ReceiveTradeTask.Settings.Tests
{
    public class SettingsPagesTests : PageTest
    {
        [Fact]
        public void The_host_finds_the_three_pages_in_Components()
        {
            CompositionContainer container = new CompositionContainer(new DirectoryCatalog(ComponentsDir));
            // Metadata comes back as a dictionary; ordering by MenuOrder makes the checks
            // independent of the order in which the catalog yields parts.
            var pages = container.GetExports<MTCommonAgentSettings, IDictionary<string, object>>().OrderBy(p => (int)p.Metadata["MenuOrder"]).ToList();

            Assert.Equal(new[] { 100, 101, 102 }, pages.Select(p => (int)p.Metadata["MenuOrder"]));
            Assert.Equal(new[] { "General Settings", "Database Settings", "Scale List Settings" }, pages.Select(p => p.Value.MenuName));
            Assert.All(pages, p => Assert.Equal("ReceiveTrade Settings", p.Value.PreviousMenu));
            // Three distinct ModuleID values mean no two pages share one.
            Assert.Equal(3, pages.Select(p => p.Metadata["ModuleID"]).Distinct().Count());
        }

        [Fact]
        public void General_page_lists_the_adapters_and_shows_the_chosen_ones_IP()
        {
            List<IPStruct> adapters = Common.GetIPList();
            // The checks below index adapters[0], so a machine with no adapter fails here instead.
            Assert.NotEmpty(adapters);

            GeneralSettingsControl page = Show(new GeneralSettingsControl());
            page.Init(NewConfigFile());
            ComboBox cboNIC = Find<ComboBox>(page, "cboNIC");

            // GetItemText applies the combo's display member, so this compares the visible text of
            // each item with the adapter descriptions, in order.
            Assert.Equal(adapters.Select(a => a.Description), cboNIC.Items.Cast<object>().Select(cboNIC.GetItemText));
            // With a fresh config file and no saved NIC, the first adapter is selected, and
            // SelectedValue is its MAC address.
            Assert.Equal(adapters[0].MACAddress, cboNIC.SelectedValue);
            Assert.Equal(adapters[0].IPAddress, Find<Label>(page, "lblIPAddress").Text);
        }

        [Fact]
        public void General_page_saves_what_a_new_page_reads_back()
        {
            string file = NewConfigFile();
            GeneralSettingsControl page = Show(new GeneralSettingsControl());
            page.Init(file);
            Find<NumericUpDown>(page, "numUDPPort").Value = 6001;
            Find<CheckBox>(page, "chkUsed").Checked = true;
            page.SaveSettings();

            GeneralSettings saved = ConfigManager.ReadConfig<GeneralSettings>(file);
            // No adapter was picked, so the saved NIC is the first adapter's MAC.
            Assert.Equal(Common.GetIPList()[0].MACAddress, saved.NIC);
            Assert.Equal(6001, saved.UDPPort);
            Assert.True(saved.Used);

            GeneralSettingsControl again = Show(new GeneralSettingsControl());
            again.Init(file);
            // A second page reading the same file must restore both the port and the checkbox.
            Assert.Equal(6001, Find<NumericUpDown>(again, "numUDPPort").Value);
            Assert.True(Find<CheckBox>(again, "chkUsed").Checked);
        }

        [Fact]
        public void General_page_falls_back_to_the_first_adapter_when_the_saved_one_is_gone()
        {
            string file = NewConfigFile();
            // This NIC value is expected to match no adapter; the port must still load even though
            // the adapter selection falls back to index 0.
            ConfigManager.WriteConfig(file, new GeneralSettings { NIC = "00'0000000000", UDPPort = 7000, Used = true });

            GeneralSettingsControl page = Show(new GeneralSettingsControl());
            page.Init(file);

            Assert.Equal(0, Find<ComboBox>(page, "cboNIC").SelectedIndex);
            Assert.Equal(7000, Find<NumericUpDown>(page, "numUDPPort").Value);
        }

        [Fact]
        public void Database_page_lists_the_modules_in_MenuOrder_and_selects_the_default()
        {
            DatabaseSettingsControl page = Show(new DatabaseSettingsControl());
            page.Init(NewConfigFile());
            ComboBox cbo = Find<ComboBox>(page, "cboSelectDBType");

            Assert.Equal(new[] { "Default Database", "Remote Database" }, cbo.Items.Cast<string>());
            // For a fresh config file exactly two modules are expected, in this order, with the
            // first one selected.
            Assert.Equal("Default Database", cbo.SelectedItem);
        }

        [Fact]
        public void Database_page_saves_the_chosen_module_beside_the_general_settings()
        {
            string file = NewConfigFile();
            // General settings are written first so the test can check that saving the database
            // choice leaves them in the same file.
            ConfigManager.WriteConfig(file, new GeneralSettings { NIC = "AB", UDPPort = 6001, Used = true });

            DatabaseSettingsControl page = Show(new DatabaseSettingsControl());
            page.Init(file);
            Find<ComboBox>(page, "cboSelectDBType").SelectedItem = "Remote Database";
            // Choosing an item places that module's own settings control in pnlDatabase as its
            // first child.
            Assert.Equal("Remote Database", ((ReceiveTradeSettings)Find<Panel>(page, "pnlDatabase").Controls[0]).MenuName);
            page.SaveSettings();

            // The saved Name differs from the combo text, yet a new page maps it back to Remote
            // Database.
            Assert.Equal("Remote Database Setting", ConfigManager.ReadConfig<DatabaseSettings>(file).Name);
            Assert.Equal(6001, ConfigManager.ReadConfig<GeneralSettings>(file).UDPPort);
            DatabaseSettingsControl again = Show(new DatabaseSettingsControl());
            again.Init(file);
            Assert.Equal("Remote Database", Find<ComboBox>(again, "cboSelectDBType").SelectedItem);
        }

        [Fact]
        public void Database_page_lists_a_module_found_twice_once_and_none_without_a_ModuleID()
        {
            string copy = Path.Combine(ComponentsDir, "Copy");
            Directory.CreateDirectory(copy);
            // The same DatabaseModules.dll now sits in two folders, and the copied test assembly
            // brings ModuleWithoutID along.
            File.Copy(Path.Combine(ComponentsDir, "Database", "DatabaseModules.dll"), Path.Combine(copy, "DatabaseModules.dll"), true);
            File.Copy(typeof(ModuleWithoutID).Assembly.Location, Path.Combine(copy, "ModuleWithoutID.dll"), true);
            try
            {
                DatabaseSettingsControl page = Show(new DatabaseSettingsControl());
                page.Init(NewConfigFile());
                // Still two items: the duplicate module is listed once and ModuleWithoutID not at
                // all.
                Assert.Equal(2, Find<ComboBox>(page, "cboSelectDBType").Items.Count);
            }
            finally
            {
                // The Copy folder is removed even when an assertion fails, so it can't reach other
                // tests that scan the components directory.
                Directory.Delete(copy, true);
            }
        }
    }

    /// <summary>A database module that declares no ModuleID.</summary>
    [System.ComponentModel.Composition.Export(typeof(ReceiveTradeSettings))]
    public class ModuleWithoutID : ReceiveTradeSettings
    {
        /// <summary>
        /// Exports itself as a database-page module under Database Settings but carries no
        /// ExportMetadata, so the export has no ModuleID.
        /// </summary>
        public ModuleWithoutID()
        {
            MenuName = "Without ID";
            PreviousMenu = "Database Settings";
        }
    }
}
