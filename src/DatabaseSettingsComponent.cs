/*
 * Discovers settings panels through MEF in the application's Components folder and its subfolders,
 * hosts them in the parent control's database panel, and keeps a drop-down of their menu names in
 * step with the panel shown. LoadComponents must run first, because composition fills the module
 * list and then calls OnImportsSatisfied, which filters, orders and initializes the modules and
 * fills the drop-down. LoadSettings then reads the saved configuration to pick a module, falling
 * back to the module named "Default Database Setting". SaveSettings and the selection handler find
 * their module by the drop-down's selected menu name. The parent control is the shared state every
 * method reads.
 */
using System;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using PRIRONOR.Common.AgentParams;
using PRIRONOR.Framework.Configuration;
using PRIRONOR.Framework.LogManager;
using MTCommonAgent.ReceiveTradeTask.Interface.SettingComponent;

namespace MTCommonAgent.ReceiveTradeTask.Settings
{
    internal class DatabaseSettingsComponent : IPartImportsSatisfiedNotification
    {
        #region Private Properties

        /// <summary>
        /// Composition fills this with each exported ReceiveTradeSettings and its metadata; after
        /// OnImportsSatisfied it holds only the filtered, ordered modules. It stays unset when
        /// LoadComponents finds no Components folder.
        /// </summary>
        [ImportMany(typeof(ReceiveTradeSettings), AllowRecomposition = true)]
        Lazy<ReceiveTradeSettings, Dictionary<string, object>>[] _settingModules { get; set; }

        /// <summary>
        /// Owning control that supplies ConfigFile, MenuName, the drop-down and the panel that
        /// hosts the modules.
        /// </summary>
        DatabaseSettingsControl Parent { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseSettingsComponent"/> class.
        /// </summary>
        public DatabaseSettingsComponent(DatabaseSettingsControl parent)
        {
            this.Parent = parent;
        }


        #endregion

        #region Public Methods

        #region Load Components & Compontent Control

        /// <summary>
        /// Loads the components.
        /// </summary>
        public void LoadComponents()
        {
            #region Load Dynamic MEF Component

            string extensionPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Components");

            if (Directory.Exists(extensionPath))
            {
                // Each nested subfolder, at any depth, gets its own catalog, because a
                // DirectoryCatalog scans only the assemblies of one folder.
                string[] arrDir = Directory.GetDirectories(extensionPath, "*", SearchOption.AllDirectories);

                List<ComposablePartCatalog> catalogs = new List<ComposablePartCatalog>();
                catalogs.Add(new DirectoryCatalog(extensionPath));
                foreach (string s in arrDir)
                {
                    catalogs.Add(new DirectoryCatalog(s));
                }

                AggregateCatalog cat = new AggregateCatalog(catalogs.ToArray());
                CompositionContainer container = new CompositionContainer(cat);

                // This sets _settingModules and, since the class implements
                // IPartImportsSatisfiedNotification, then calls OnImportsSatisfied.
                container.SatisfyImportsOnce(this);
            }
            #endregion
        }

        /// <summary>
        /// Loads the settings.
        /// </summary>
        public void LoadSettings()
        {
            try
            {
                // Any failure here, such as a missing or unreadable config file, is caught below
                // and the default module is chosen instead.
                DatabaseSettings setting = ConfigManager.ReadConfig<DatabaseSettings>(Parent.ConfigFile);

                if (setting.Used)
                {
                    // The saved Name is matched against the "ModuleName" metadata, not the menu
                    // name; the first match loads its own settings and is selected by its
                    // MenuName. With no match, nothing is loaded or selected.
                    Lazy<ReceiveTradeSettings, Dictionary<string, object>>[] arrLazyModule = _settingModules.Where(o => o.Metadata["ModuleName"].ToString() == setting.Name).ToArray();

                    if (arrLazyModule.Length > 0)
                    {
                        arrLazyModule[0].Value.LoadSettings();
                        Parent.cboSelectDBType.SelectedItem = arrLazyModule[0].Value.MenuName;
                    }
                }
                else
                {
                    SelectDefaultSetting();
                }
            }
            catch (Exception) {
                SelectDefaultSetting();
            }
        }

        private void SelectDefaultSetting()
        {
            // The default is chosen only when the drop-down has entries, that is, when at least
            // one module initialized.
            if (Parent.cboSelectDBType.Items.Count > 0)
            {
                Lazy<ReceiveTradeSettings, Dictionary<string, object>>[] arrLazyModule = _settingModules.Where(o => o.Metadata["ModuleName"].ToString() == "Default Database Setting").ToArray();

                if (arrLazyModule.Length > 0)
                {
                    arrLazyModule[0].Value.LoadSettings();
                    Parent.cboSelectDBType.SelectedItem = arrLazyModule[0].Value.MenuName;
                }
            }
        }


        /// <summary>
        /// Saves the settings.
        /// </summary>
        public void SaveSettings()
        {
            try
            {
                // Here the module is found by the menu name shown in the drop-down; with no
                // selection, calling ToString on the null item throws, and the exception is logged
                // below.
                Lazy<ReceiveTradeSettings, Dictionary<string, object>>[] arrLazyModule = _settingModules.Where(o => o.Value.MenuName == Parent.cboSelectDBType.SelectedItem.ToString()).ToArray();

                if (arrLazyModule.Length > 0)
                {
                    arrLazyModule[0].Value.SaveSettings();
                }
            }
            catch (Exception ex)
            {
                MTLogger.WriteLog(ex.Message, ex, LogLevel.Error);
            }
        }

        #region IPartImportsSatisfiedNotification

        /// <summary>
        /// This method will be called when all imports into the class have been satisfied.
        /// </summary>
        public void OnImportsSatisfied()
        {
            // Clearing first means the drop-down lists only the modules that pass the steps below.
            Parent.cboSelectDBType.Items.Clear();
            // Only modules whose PreviousMenu equals the parent's MenuName are kept; reading Value
            // here creates each module instance.
            this._settingModules = _settingModules.Where(o => o.Value.PreviousMenu == Parent.MenuName).ToArray();
            // Modules without a non-null "ModuleID" metadata entry are dropped.
            this._settingModules = _settingModules.Where(o => o.Metadata.ContainsKey("ModuleID") && o.Metadata["ModuleID"] != null).ToArray();
            // Modules that ModuleComparer treats as equal are reduced to one, and the rest are
            // sorted ascending by MenuOrder, which sets the drop-down order.
            this._settingModules = _settingModules.Distinct(new ModuleComparer<ReceiveTradeSettings>()).OrderBy(m => m.Value.MenuOrder).ToArray();

            Array.ForEach(_settingModules, p =>
            {
                // A module whose Init or setup throws is skipped and logged, so it never appears
                // in the drop-down; any setup done before the throw stays in place.
                try
                {
                    p.Value.Init(Parent.ConfigFile);
                    // Every module is docked to fill the same panel, so they overlap and z-order
                    // decides which one is visible.
                    p.Value.Parent = Parent.pnlDatabase;
                    p.Value.Dock = DockStyle.Fill;

                    Parent.cboSelectDBType.Items.Add(p.Value.MenuName);
                }
                catch (Exception ex)
                {
                    MTLogger.WriteLog(ex.Message, ex, LogLevel.Error);
                }
            });
        }

        #endregion

        #endregion

        #region Selected Index

        #region cboSelectDBType

        /// <summary>
        /// cboSelectDBType의 SelectedIndexChanged
        /// </summary>
        public void cboSelectDBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first module whose MenuName matches the selected item is raised to the top of
            // the panel's z-order, which makes it the visible one.
            Lazy<ReceiveTradeSettings, Dictionary<string, object>>[] arrLazyModule = _settingModules.Where(o => o.Value.MenuName == Parent.cboSelectDBType.SelectedItem.ToString()).ToArray();

            if (arrLazyModule.Length > 0)
            {
                arrLazyModule[0].Value.BringToFront();
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
