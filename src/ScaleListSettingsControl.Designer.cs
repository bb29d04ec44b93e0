namespace MTCommonAgent.ReceiveTradeTask.Settings
{
    partial class ScaleListSettingsControl
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleListSettingsControl));
            this.gbScaleListSettings = new System.Windows.Forms.GroupBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grdScaleList = new System.Windows.Forms.DataGridView();
            this.ScaleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScaleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScaleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetworkIPAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecimalDigits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MacAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OnlyChangePrice = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbScaleListSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdScaleList)).BeginInit();
            this.SuspendLayout();
            // 
            // gbScaleListSettings
            // 
            resources.ApplyResources(this.gbScaleListSettings, "gbScaleListSettings");
            this.gbScaleListSettings.Controls.Add(this.btnDelete);
            this.gbScaleListSettings.Controls.Add(this.btnModify);
            this.gbScaleListSettings.Controls.Add(this.btnAdd);
            this.gbScaleListSettings.Controls.Add(this.grdScaleList);
            this.gbScaleListSettings.Name = "gbScaleListSettings";
            this.gbScaleListSettings.TabStop = false;
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            resources.ApplyResources(this.btnModify, "btnModify");
            this.btnModify.Name = "btnModify";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnAdd
            // 
            resources.ApplyResources(this.btnAdd, "btnAdd");
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grdScaleList
            // 
            resources.ApplyResources(this.grdScaleList, "grdScaleList");
            this.grdScaleList.AllowUserToAddRows = false;
            this.grdScaleList.AllowUserToDeleteRows = false;
            this.grdScaleList.AllowUserToOrderColumns = true;
            this.grdScaleList.AllowUserToResizeColumns = false;
            this.grdScaleList.AllowUserToResizeRows = false;
            this.grdScaleList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdScaleList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ScaleID,
            this.ScaleType,
            this.ScaleName,
            this.NetworkIPAddress,
            this.DecimalDigits,
            this.MacAddress,
            this.OnlyChangePrice,
            this.DeviceID});
            this.grdScaleList.MultiSelect = false;
            this.grdScaleList.Name = "grdScaleList";
            this.grdScaleList.ReadOnly = true;
            this.grdScaleList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdScaleList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdScaleList_ColumnHeaderMouseClick);
            // 
            // ScaleID
            // 
            this.ScaleID.DataPropertyName = "ScaleID";
            resources.ApplyResources(this.ScaleID, "ScaleID");
            this.ScaleID.Name = "ScaleID";
            this.ScaleID.ReadOnly = true;
            this.ScaleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ScaleType
            // 
            this.ScaleType.DataPropertyName = "ScaleType";
            resources.ApplyResources(this.ScaleType, "ScaleType");
            this.ScaleType.Name = "ScaleType";
            this.ScaleType.ReadOnly = true;
            this.ScaleType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ScaleName
            // 
            this.ScaleName.DataPropertyName = "ScaleName";
            resources.ApplyResources(this.ScaleName, "ScaleName");
            this.ScaleName.Name = "ScaleName";
            this.ScaleName.ReadOnly = true;
            this.ScaleName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // NetworkIPAddress
            // 
            this.NetworkIPAddress.DataPropertyName = "NetworkIPAddress";
            resources.ApplyResources(this.NetworkIPAddress, "NetworkIPAddress");
            this.NetworkIPAddress.Name = "NetworkIPAddress";
            this.NetworkIPAddress.ReadOnly = true;
            this.NetworkIPAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // DecimalDigits
            // 
            this.DecimalDigits.DataPropertyName = "DecimalDigits";
            resources.ApplyResources(this.DecimalDigits, "DecimalDigits");
            this.DecimalDigits.Name = "DecimalDigits";
            this.DecimalDigits.ReadOnly = true;
            this.DecimalDigits.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // MacAddress
            // 
            this.MacAddress.DataPropertyName = "MacAddress";
            resources.ApplyResources(this.MacAddress, "MacAddress");
            this.MacAddress.Name = "MacAddress";
            this.MacAddress.ReadOnly = true;
            this.MacAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // OnlyChangePrice
            // 
            this.OnlyChangePrice.DataPropertyName = "OnlyChangePrice";
            resources.ApplyResources(this.OnlyChangePrice, "OnlyChangePrice");
            this.OnlyChangePrice.Name = "OnlyChangePrice";
            this.OnlyChangePrice.ReadOnly = true;
            this.OnlyChangePrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // DeviceID
            // 
            this.DeviceID.DataPropertyName = "DeviceID";
            resources.ApplyResources(this.DeviceID, "DeviceID");
            this.DeviceID.Name = "DeviceID";
            this.DeviceID.ReadOnly = true;
            // 
            // ScaleListSettingsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbScaleListSettings);
            this.Name = "ScaleListSettingsControl";
            this.gbScaleListSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdScaleList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbScaleListSettings;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnModify;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScaleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScaleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScaleName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetworkIPAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecimalDigits;
        private System.Windows.Forms.DataGridViewTextBoxColumn MacAddress;
        private System.Windows.Forms.DataGridViewCheckBoxColumn OnlyChangePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn DeviceID;
        private System.Windows.Forms.DataGridView grdScaleList;
    }
}
