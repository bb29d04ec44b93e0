using System;
using System.Linq;
using System.Windows.Forms;

using MTStdDataExchange.Entity;
using MTCommonAgent.ReceiveTradeTask.Interface;

namespace MTCommonAgent.ReceiveTradeTask.Settings
{
    /// <summary>Dialog that adds a scale to the scale list or modifies one of it.</summary>
    public partial class FrmScaleInfo : Form
    {
        #region Events

        /// <summary>Hands the saved scale and the dialog's status ("Add" or "Modify") back to the page.</summary>
        public delegate void SaveScaleInfo(ScaleInfo scaleinfo, string status);

        /// <summary>Raised when Save has accepted the inputs.</summary>
        public event SaveScaleInfo OnSaveScaleInfo;

        #endregion

        #region Private Members

        private string _status;
        private ScaleInfo _info;
        private MT_SCALE_ALL<ScaleInfo> _scales;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="FrmScaleInfo"/> class.
        /// </summary>
        /// <param name="status">"Add" or "Modify".</param>
        /// <param name="info">The scale to modify, null on "Add".</param>
        /// <param name="scales">The whole list, against which DeviceID must be unique.</param>
        public FrmScaleInfo(string status, ScaleInfo info, MT_SCALE_ALL<ScaleInfo> scales)
        {
            InitializeComponent();

            _status = status;
            _info = info;
            _scales = scales;

            if (info != null)
            {
                txtScaleID.Text = info.ScaleID.ToString();
                txtScaleType.Text = info.ScaleType;
                txtScaleName.Text = info.ScaleName;
                txtNetworkIPAddress.Text = info.NetworkIPAddress;
                txtDecimalDigits.Text = info.DecimalDigits.ToString();
                txtMacAddress.Text = info.MacAddress;
                chkOnlyChangePrice.Checked = info.OnlyChangePrice;
                txtDeviceID.Text = info.DeviceID;
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Refuses a Scale ID or decimal digits that is not a whole number, and an empty DeviceID or
        /// one that another scale has; otherwise fills a new scale on "Add", or the passed one in
        /// place on "Modify", hands it on and closes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int scaleID, decimalDigits;
            if (!int.TryParse(txtScaleID.Text, out scaleID) || !int.TryParse(txtDecimalDigits.Text, out decimalDigits))
            {
                MessageBox.Show(this, "Scale ID and decimal digits must be whole numbers.", this.Text);
                return;
            }
            string deviceID = txtDeviceID.Text.Trim();
            if (deviceID.Length == 0)
            {
                MessageBox.Show(this, "Enter the device ID.", this.Text);
                return;
            }
            if (_scales.Items.Any(o => o != _info && o.DeviceID == deviceID))
            {
                MessageBox.Show(this, "Another scale has the device ID " + deviceID + ".", this.Text);
                return;
            }

            ScaleInfo item = _status == "Modify" ? _info : new ScaleInfo();
            item.ScaleID = scaleID;
            item.ScaleType = txtScaleType.Text;
            item.ScaleName = txtScaleName.Text;
            item.NetworkIPAddress = txtNetworkIPAddress.Text;
            item.DecimalDigits = decimalDigits;
            item.MacAddress = txtMacAddress.Text;
            item.OnlyChangePrice = chkOnlyChangePrice.Checked;
            item.DeviceID = deviceID;

            if (OnSaveScaleInfo != null)
                OnSaveScaleInfo(item, _status);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
