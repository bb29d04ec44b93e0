/*
 * Manages a list of scale entries kept in ScaleList.xml under the application's Components folder,
 * and is exported through MEF as a settings page with its module ID, name and menu order.
 * LoadSettings reads the file into _scales and binds the read-only grid, and SaveSettings writes
 * _scales back to the same path. The Add and Modify buttons open FrmScaleInfo, whose
 * OnSaveScaleInfo event returns the edited entry to frm_OnSaveScaleInfo, while Delete and header
 * sorting act on _scales directly. Each of these edits builds a new Items array and rebinds it, so
 * changes stay in memory until SaveSettings runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.IO;
using System.Windows.Forms;

using PRIRONOR.Framework.LogManager;
using PRIRONOR.Common.AgentParams;
using MTStdDataExchange.Entity;
using MTStdDataExchange.DataInput;
using MTStdDataExchange.DataOutput;
using MTCommonAgent.ReceiveTradeTask.Interface;

namespace MTCommonAgent.ReceiveTradeTask.Settings
{
    /// <summary>秤資訊設定</summary>
    [Export(typeof(MTCommonAgentSettings))]
    [ExportMetadata("ModuleID", "8DF36135-C0C5-4930-8F89-3C90AF35CA4F")]
    [ExportMetadata("ModuleName", "ReceiveTrade Scale List Settings")]
    [ExportMetadata("MenuOrder", 102)]
    public partial class ScaleListSettingsControl: MTCommonAgentSettings
    {
        #region 成員變數宣告
        //秤資訊暫存物件
        private MT_SCALE_ALL<ScaleInfo> _scales;


        #endregion
                
        #region 建構/解構子方法

        /// <summary>秤資訊設定建構子方法</summary>
        public ScaleListSettingsControl()
        {
            // The designer layout has to exist before the menu text is set and the grid is later
            // bound.
            InitializeComponent();
            this.MenuName = Properties.Resources.ScaleListSettings;
            this.PreviousMenu = Properties.Resources.ReceiveTradeSettings;
        }

        #endregion

        #region 事件處理方法

        #region overwrite MTCommonAgentSettings 功能事件

        /// <summary>初始化組態設定檔</summary>
        /// <param name="file">組態設定檔路徑</param>
        public override void Init(string file)
        {
            // The path is only stored here; LoadSettings reads from the fixed
            // Components\ScaleList.xml path, not from this file.
            this.ConfigFile = file;

            this.LoadSettings();
        }

        /// <summary>讀取組態設定檔</summary>
        public override void LoadSettings()
        {
            string sPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Components");
            // A read error leaves _scales as it was, so a reload after a failure shows the
            // previously loaded list.
            try
            {
                _scales = MTCommonDataInput.ScaleInfoInput<ScaleInfo>(sPath + "\\ScaleList.xml");
            }
            catch (Exception ex)
            {
                // The failure is only logged. _scales keeps any earlier value, and if that is null
                // the block below starts an empty list, written only when the file is missing.
                MTLogger.WriteLog(ex.Message, ex, LogLevel.Error);
            }
            //如果秤檔不存在就建立新檔案
            if (_scales == null || _scales.Items == null)
            {
                // An empty array, rather than null Items, lets the sort, add and delete code call
                // ToList and OrderBy without null checks.
                _scales = new MT_SCALE_ALL<ScaleInfo>();
                _scales.Items = new ScaleInfo[0];
                // An existing but unreadable file is not overwritten here, so its contents survive
                // until SaveSettings replaces them.
                if (!File.Exists(sPath + "\\ScaleList.xml"))
                    MTCommonDataOutput.ScaleInfoOutput<ScaleInfo>(sPath + "\\ScaleList.xml", _scales);
            }
            
            // Turning off auto-generation before binding keeps only the designer columns, which
            // are matched to ScaleInfo by DataPropertyName.
            grdScaleList.AutoGenerateColumns = false;
            // Column 0 falls to the default case, so the first display is ordered by ScaleID
            // ascending.
            SortScaleList(0, SortOrder.Ascending);
        }

        /// <summary>儲存組態設定檔</summary>
        public override void SaveSettings()
        {
            try
            {

                // Nothing is written if LoadSettings never produced a list.
                if (_scales != null)
                {
                    string sPath = Path.Combine(AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "Components");
                    // The file is rewritten from _scales as a whole, in its current array order,
                    // so the last header sort decides the saved order.
                    MTCommonDataOutput.ScaleInfoOutput<ScaleInfo>(sPath + "\\ScaleList.xml", _scales);
                }
            }
            catch (Exception ex)
            {
                MTLogger.WriteLog(ex.Message, ex, LogLevel.Error);
            }

        }
        #endregion



        #region 一般事件

        /// <summary>按下新增button時的動作</summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A null entry together with the "Add" mode gives the dialog the whole collection but
            // no item to edit.
            FrmScaleInfo frm = new FrmScaleInfo("Add", null, _scales);
            // The handler is attached before ShowDialog, so a save raised while the modal dialog
            // is open reaches frm_OnSaveScaleInfo.
            frm.OnSaveScaleInfo += new FrmScaleInfo.SaveScaleInfo(frm_OnSaveScaleInfo);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>按下修改button時的動作</summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one row is selected and SelectedRows[0] is that row.
            if (grdScaleList.SelectedRows.Count == 0)
                return;
            List<ScaleInfo> list = _scales.Items.ToList();
            // The entry is matched by the DeviceID cell rather than by row index, because sorting
            // reorders rows. SingleOrDefault throws if two entries share a DeviceID, and no catch
            // surrounds it here.
            ScaleInfo info = list.SingleOrDefault(o => o.DeviceID == grdScaleList.SelectedRows[0].Cells["DeviceID"].Value.ToString());
            if (info != null)
            {
                FrmScaleInfo frm = new FrmScaleInfo("Modify", info, _scales);
                frm.OnSaveScaleInfo += new FrmScaleInfo.SaveScaleInfo(frm_OnSaveScaleInfo);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Receives the dialog's result and rebinds the grid. The status string must be exactly
        /// "Add" or "Modify", and any other value changes nothing. Any exception in either branch
        /// is discarded by the empty catch, which leaves the grid as it was last bound.
        /// </summary>
        private void frm_OnSaveScaleInfo(ScaleInfo scaleinfo, string status)
        {
            try
            {
                List<ScaleInfo> list = _scales.Items.ToList();
                switch (status)
                {
                    // The new entry goes at the end of the list, so its row is list.Count - 1. For
                    // example, three entries become four and row 3 is selected.
                    case "Add":
                        list.Add(scaleinfo);
                        _scales.Items = list.ToArray();
                        grdScaleList.DataSource = _scales.Items;
                        grdScaleList.Rows[list.Count - 1].Selected = true;
                        break;
                    case "Modify":
                        ScaleInfo info = list.SingleOrDefault(o => o.DeviceID == scaleinfo.DeviceID);
                        if (info != null)
                        {
                            info = scaleinfo;
                        }
                        // The array is rebuilt from the list's existing references, and the row to
                        // select is found by the position of scaleinfo in that list.
                        _scales.Items = list.ToArray();
                        grdScaleList.DataSource = _scales.Items;
                        grdScaleList.Rows[list.IndexOf(scaleinfo)].Selected = true;
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>按下移除button時的動作</summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are matched to entries by DeviceID, because the grid order depends on the
                // last sort.
                List<ScaleInfo> list = _scales.Items.ToList();                
                int selectedIndex = 0;

                foreach (DataGridViewRow row in grdScaleList.SelectedRows)
                {
                    // selectedIndex records where the removed entry sat in the list, so the
                    // selection can move to the entry just before it.
                    selectedIndex = list.IndexOf(list.SingleOrDefault(o => o.DeviceID == row.Cells["DeviceID"].Value.ToString()));
                    list.Remove(list.SingleOrDefault(o => o.DeviceID == row.Cells["DeviceID"].Value.ToString()));
                }
                _scales.Items = list.ToArray();
                grdScaleList.DataSource = _scales.Items;
                // Deleting the entry at index 3 selects row 2, while deleting index 0 keeps row 0,
                // which is now the former second entry. If the list becomes empty, Rows[0] throws
                // and the empty catch ignores it.
                if (selectedIndex - 1 >= 0)
                    selectedIndex--;
                grdScaleList.Rows[selectedIndex].Selected = true;
            }
            catch (Exception)
            {                
            }
        }

        /// <summary>
        /// A column whose glyph is not Ascending, including the None state on a first click, sorts
        /// ascending, and the next click on it sorts descending. e.ColumnIndex is the index in the
        /// Columns collection, so reordering columns on screen does not change which case
        /// SortScaleList picks.
        /// </summary>
        private void grdScaleList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (grdScaleList.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection == SortOrder.Ascending)
            {
                this.SortScaleList(e.ColumnIndex, SortOrder.Descending);
                grdScaleList.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Descending;
            }
            else
            {
                this.SortScaleList(e.ColumnIndex, SortOrder.Ascending);
                grdScaleList.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
            }
        }

        #endregion

        #endregion

        #region 共用方法

        /// <summary>
        /// Indexes 1 to 6 follow the designer column order; 0 and any other index, including the
        /// DeviceID column at 7, sort by ScaleID. Each case replaces _scales.Items with a newly
        /// sorted array.
        /// </summary>
        private void SortScaleList(int columnIndex, SortOrder sort)
        {
            switch (columnIndex)
            {
                case 1:
                    if (sort == SortOrder.Descending)
                        _scales.Items = _scales.Items.OrderByDescending(o => o.ScaleType).ToArray();
                    else
                        _scales.Items = _scales.Items.OrderBy(o => o.ScaleType).ToArray();
                    break;
                case 2:
                    if (sort == SortOrder.Descending)
                        _scales.Items = _scales.Items.OrderByDescending(o => o.ScaleName).ToArray();
                    else
                        _scales.Items = _scales.Items.OrderBy(o => o.ScaleName).ToArray();
                    break;
                case 3:
                    if (sort == SortOrder.Descending)
                        _scales.Items = _scales.Items.OrderByDescending(o => o.NetworkIPAddress).ToArray();
                    else
                        _scales.Items = _scales.Items.OrderBy(o => o.NetworkIPAddress).ToArray();
                    break;
                case 4:
                    if (sort == SortOrder.Descending)
                        _scales.Items = _scales.Items.OrderByDescending(o => o.DecimalDigits).ToArray();
                    else
                        _scales.Items = _scales.Items.OrderBy(o => o.DecimalDigits).ToArray();
                    break;
                case 5:
                    if (sort == SortOrder.Descending)
                        _scales.Items = _scales.Items.OrderByDescending(o => o.MacAddress).ToArray();
                    else
                        _scales.Items = _scales.Items.OrderBy(o => o.MacAddress).ToArray();
                    break;
                case 6:
                    if (sort == SortOrder.Descending)
                        _scales.Items = _scales.Items.OrderByDescending(o => o.OnlyChangePrice).ToArray();
                    else
                        _scales.Items = _scales.Items.OrderBy(o => o.OnlyChangePrice).ToArray();
                    break;
                default:
                    if (sort == SortOrder.Descending)
                        _scales.Items = _scales.Items.OrderByDescending(o => o.ScaleID).ToArray();
                    else
                        _scales.Items = _scales.Items.OrderBy(o => o.ScaleID).ToArray();
                    break;
            }
            // Rebinding to the new array is what makes the grid show the new order, because the
            // grid does no sorting of its own for these columns.
            grdScaleList.DataSource = _scales.Items;
        }

        #endregion


    }
}
