/*
 * A settings page, exported through MEF as an MTCommonAgentSettings, lets the user pick a network
 * adapter, a UDP port and an enabled flag, and reads and writes them through ConfigManager. Init
 * fills the adapter table and combo, stores the config path and then loads, so a saved MAC can be
 * matched against the listed adapters. The combo's selection drives the IP label through a lookup
 * in the same table. Failures in listing, loading and saving are logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel.Composition;

using PRIRONOR.Common.AgentParams;
using PRIRONOR.Framework.Configuration;
using PRIRONOR.Framework.LogManager;

using MTCommonAgent.ReceiveTradeTask.Settings.Properties;

namespace MTCommonAgent.ReceiveTradeTask.Settings
{
    [Export(typeof(MTCommonAgentSettings))]
    [ExportMetadata("ModuleID", "A9A02368-101F-4DD8-AD99-F481178946F0")]
    [ExportMetadata("ModuleName", "ReceiveTrade General Settings")]
    [ExportMetadata("MenuOrder", 100)]
    public partial class GeneralSettingsControl : MTCommonAgentSettings
    {
        /// <summary>
        /// One row per adapter from Common.GetIPList; null until LoadNIC runs, which the selection
        /// handler checks for.
        /// </summary>
        DataTable _tblNIC;

        public GeneralSettingsControl()
        {
            InitializeComponent();

            base.MenuName = Resources.GeneralSettings;
            base.PreviousMenu = Resources.ReceiveTradeSettings;
        }

        private void LoadNIC()
        {
            try
            {
                _tblNIC = new DataTable();
                _tblNIC.Columns.Add("IPAddress");
                _tblNIC.Columns.Add("Description");
                _tblNIC.Columns.Add("MACAddress");

                List<IPStruct> ipList = Common.GetIPList();
                DataRow newRow;
                foreach (IPStruct ip in ipList)
                {
                    newRow = _tblNIC.NewRow();
                    newRow["IPAddress"] = ip.IPAddress;
                    newRow["Description"] = ip.Description;
                    newRow["MACAddress"] = ip.MACAddress;

                    _tblNIC.Rows.Add(newRow);
                }
                // The binding can raise SelectedIndexChanged, which by then finds _tblNIC filled
                // and shows the first adapter's IP.
                cboNIC.ValueMember = "MACAddress";
                cboNIC.DisplayMember = "Description";
                cboNIC.DataSource = _tblNIC;
            }
            catch (Exception ex)
            {
                // On failure the combo may stay unbound, so LoadSettings skips NIC selection
                // because the combo has no items.
                MTLogger.WriteLog(ex.Message, ex, LogLevel.Error);
            }
        }

        public override void Init(string file)
        {
            LoadNIC();

            base.ConfigFile = file;

            LoadSettings();
        }

        public override void LoadSettings()
        {
            try
            {
                GeneralSettings loadGeneralSettings = ConfigManager.ReadConfig<GeneralSettings>(base.ConfigFile);

                if (cboNIC.Items.Count > 0)
                {
                    // Quotes are doubled so a stored value cannot break the filter, and a null NIC
                    // becomes an empty string; an unknown MAC falls back to the first adapter.
                    if (_tblNIC.Select("MACAddress='" + (loadGeneralSettings.NIC ?? string.Empty).Replace("'", "''") + "'").Length > 0)
                        cboNIC.SelectedValue = loadGeneralSettings.NIC;
                    else
                        cboNIC.SelectedIndex = 0;
                }

                // Value outside 1–65535 throws, e.g. a stored 0, which is logged and leaves
                // chkUsed unchanged.
                numUDPPort.Value = loadGeneralSettings.UDPPort;
                chkUsed.Checked = loadGeneralSettings.Used;
            }
            catch (Exception ex)
            {
                MTLogger.WriteLog(ex.Message, ex, LogLevel.Error);
            }
        }

        public override void SaveSettings()
        {
            try
            {
                GeneralSettings saveGeneralSettings = new GeneralSettings();
                // With no adapters SelectedValue is null, so this throws and nothing is written.
                saveGeneralSettings.NIC = cboNIC.SelectedValue.ToString();
                saveGeneralSettings.UDPPort = (int)numUDPPort.Value;
                saveGeneralSettings.Used = chkUsed.Checked;

                ConfigManager.WriteConfig<GeneralSettings>(base.ConfigFile, saveGeneralSettings);
            }
            catch (Exception ex)
            {
                MTLogger.WriteLog(ex.Message, ex, LogLevel.Error);
            }
        }

        private void cboNIC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_tblNIC == null)
                return;

            // When no row matches, the label keeps its previous text.
            DataRow[] ipRow = _tblNIC.Select("MACAddress='" + cboNIC.SelectedValue + "'");
            if (ipRow.Length > 0)
            {
                lblIPAddress.Text = ipRow[0]["IPAddress"].ToString();
            }
        }
    }
}
