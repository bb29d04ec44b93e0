using System;
using System.ComponentModel.Composition;

using MTCommonAgent.ReceiveTradeTask.Settings.Properties;

namespace MTCommonAgent.ReceiveTradeTask.Settings
{
    /// <summary>
    /// Database settings page: lists the database modules found in Components and its subfolders,
    /// shows the chosen module's panel and saves the chosen module.
    /// </summary>
    [Export(typeof(MTCommonAgentSettings))]
    [ExportMetadata("ModuleID", "D8253495-E393-4D44-ADE5-FED4A0A7AFA2")]
    [ExportMetadata("ModuleName", "ReceiveTrade Database Settings")]
    [ExportMetadata("MenuOrder", 101)]
    public partial class DatabaseSettingsControl : MTCommonAgentSettings
    {
        #region Private Members

        private DatabaseSettingsComponent _component;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseSettingsControl"/> class.
        /// </summary>
        public DatabaseSettingsControl()
        {
            InitializeComponent();

            base.MenuName = Resources.DatabaseSettings;
            base.PreviousMenu = Resources.ReceiveTradeSettings;

            _component = new DatabaseSettingsComponent(this);
            cboSelectDBType.SelectedIndexChanged += _component.cboSelectDBType_SelectedIndexChanged;
        }

        #endregion

        #region MTCommonAgentSettings

        /// <summary>
        /// Keeps the config file, finds the database modules and selects the saved one.
        /// </summary>
        public override void Init(string file)
        {
            base.ConfigFile = file;

            _component.LoadComponents();
            LoadSettings();
        }

        /// <summary>
        /// Selects the saved module, else the default one.
        /// </summary>
        public override void LoadSettings()
        {
            _component.LoadSettings();
        }

        /// <summary>
        /// Saves the chosen module.
        /// </summary>
        public override void SaveSettings()
        {
            _component.SaveSettings();
        }

        #endregion
    }
}
