namespace MTCommonAgent.ReceiveTradeTask.Settings
{
    partial class DatabaseSettingsControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseSettingsControl));
            this.lblSelectDBType = new System.Windows.Forms.Label();
            this.cboSelectDBType = new System.Windows.Forms.ComboBox();
            this.pnlDatabase = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // lblSelectDBType
            // 
            resources.ApplyResources(this.lblSelectDBType, "lblSelectDBType");
            this.lblSelectDBType.Name = "lblSelectDBType";
            // 
            // cboSelectDBType
            // 
            resources.ApplyResources(this.cboSelectDBType, "cboSelectDBType");
            this.cboSelectDBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSelectDBType.FormattingEnabled = true;
            this.cboSelectDBType.Name = "cboSelectDBType";
            // 
            // pnlDatabase
            // 
            resources.ApplyResources(this.pnlDatabase, "pnlDatabase");
            this.pnlDatabase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDatabase.Name = "pnlDatabase";
            // 
            // DatabaseSettingsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDatabase);
            this.Controls.Add(this.cboSelectDBType);
            this.Controls.Add(this.lblSelectDBType);
            this.Name = "DatabaseSettingsControl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSelectDBType;
        internal System.Windows.Forms.ComboBox cboSelectDBType;
        internal System.Windows.Forms.Panel pnlDatabase;
    }
}
