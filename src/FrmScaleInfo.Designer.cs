namespace MTCommonAgent.ReceiveTradeTask.Settings
{
    partial class FrmScaleInfo
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScaleInfo));
            this.lblScaleID = new System.Windows.Forms.Label();
            this.txtScaleID = new System.Windows.Forms.TextBox();
            this.lblScaleType = new System.Windows.Forms.Label();
            this.txtScaleType = new System.Windows.Forms.TextBox();
            this.lblScaleName = new System.Windows.Forms.Label();
            this.txtScaleName = new System.Windows.Forms.TextBox();
            this.lblNetworkIPAddress = new System.Windows.Forms.Label();
            this.txtNetworkIPAddress = new System.Windows.Forms.TextBox();
            this.lblDecimalDigits = new System.Windows.Forms.Label();
            this.txtDecimalDigits = new System.Windows.Forms.TextBox();
            this.lblMacAddress = new System.Windows.Forms.Label();
            this.txtMacAddress = new System.Windows.Forms.TextBox();
            this.chkOnlyChangePrice = new System.Windows.Forms.CheckBox();
            this.lblDeviceID = new System.Windows.Forms.Label();
            this.txtDeviceID = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblScaleID
            // 
            resources.ApplyResources(this.lblScaleID, "lblScaleID");
            this.lblScaleID.Name = "lblScaleID";
            // 
            // txtScaleID
            // 
            resources.ApplyResources(this.txtScaleID, "txtScaleID");
            this.txtScaleID.Name = "txtScaleID";
            // 
            // lblScaleType
            // 
            resources.ApplyResources(this.lblScaleType, "lblScaleType");
            this.lblScaleType.Name = "lblScaleType";
            // 
            // txtScaleType
            // 
            resources.ApplyResources(this.txtScaleType, "txtScaleType");
            this.txtScaleType.Name = "txtScaleType";
            // 
            // lblScaleName
            // 
            resources.ApplyResources(this.lblScaleName, "lblScaleName");
            this.lblScaleName.Name = "lblScaleName";
            // 
            // txtScaleName
            // 
            resources.ApplyResources(this.txtScaleName, "txtScaleName");
            this.txtScaleName.Name = "txtScaleName";
            // 
            // lblNetworkIPAddress
            // 
            resources.ApplyResources(this.lblNetworkIPAddress, "lblNetworkIPAddress");
            this.lblNetworkIPAddress.Name = "lblNetworkIPAddress";
            // 
            // txtNetworkIPAddress
            // 
            resources.ApplyResources(this.txtNetworkIPAddress, "txtNetworkIPAddress");
            this.txtNetworkIPAddress.Name = "txtNetworkIPAddress";
            // 
            // lblDecimalDigits
            // 
            resources.ApplyResources(this.lblDecimalDigits, "lblDecimalDigits");
            this.lblDecimalDigits.Name = "lblDecimalDigits";
            // 
            // txtDecimalDigits
            // 
            resources.ApplyResources(this.txtDecimalDigits, "txtDecimalDigits");
            this.txtDecimalDigits.Name = "txtDecimalDigits";
            // 
            // lblMacAddress
            // 
            resources.ApplyResources(this.lblMacAddress, "lblMacAddress");
            this.lblMacAddress.Name = "lblMacAddress";
            // 
            // txtMacAddress
            // 
            resources.ApplyResources(this.txtMacAddress, "txtMacAddress");
            this.txtMacAddress.Name = "txtMacAddress";
            // 
            // chkOnlyChangePrice
            // 
            resources.ApplyResources(this.chkOnlyChangePrice, "chkOnlyChangePrice");
            this.chkOnlyChangePrice.Name = "chkOnlyChangePrice";
            this.chkOnlyChangePrice.UseVisualStyleBackColor = true;
            // 
            // lblDeviceID
            // 
            resources.ApplyResources(this.lblDeviceID, "lblDeviceID");
            this.lblDeviceID.Name = "lblDeviceID";
            // 
            // txtDeviceID
            // 
            resources.ApplyResources(this.txtDeviceID, "txtDeviceID");
            this.txtDeviceID.Name = "txtDeviceID";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmScaleInfo
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblScaleID);
            this.Controls.Add(this.txtScaleID);
            this.Controls.Add(this.lblScaleType);
            this.Controls.Add(this.txtScaleType);
            this.Controls.Add(this.lblScaleName);
            this.Controls.Add(this.txtScaleName);
            this.Controls.Add(this.lblNetworkIPAddress);
            this.Controls.Add(this.txtNetworkIPAddress);
            this.Controls.Add(this.lblDecimalDigits);
            this.Controls.Add(this.txtDecimalDigits);
            this.Controls.Add(this.lblMacAddress);
            this.Controls.Add(this.txtMacAddress);
            this.Controls.Add(this.chkOnlyChangePrice);
            this.Controls.Add(this.lblDeviceID);
            this.Controls.Add(this.txtDeviceID);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmScaleInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblScaleID;
        private System.Windows.Forms.TextBox txtScaleID;
        private System.Windows.Forms.Label lblScaleType;
        private System.Windows.Forms.TextBox txtScaleType;
        private System.Windows.Forms.Label lblScaleName;
        private System.Windows.Forms.TextBox txtScaleName;
        private System.Windows.Forms.Label lblNetworkIPAddress;
        private System.Windows.Forms.TextBox txtNetworkIPAddress;
        private System.Windows.Forms.Label lblDecimalDigits;
        private System.Windows.Forms.TextBox txtDecimalDigits;
        private System.Windows.Forms.Label lblMacAddress;
        private System.Windows.Forms.TextBox txtMacAddress;
        private System.Windows.Forms.CheckBox chkOnlyChangePrice;
        private System.Windows.Forms.Label lblDeviceID;
        private System.Windows.Forms.TextBox txtDeviceID;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
