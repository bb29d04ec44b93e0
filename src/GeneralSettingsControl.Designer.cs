namespace MTCommonAgent.ReceiveTradeTask.Settings {
    partial class GeneralSettingsControl {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeneralSettingsControl));
            this.gbGeneral = new System.Windows.Forms.GroupBox();
            this.chkUsed = new System.Windows.Forms.CheckBox();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.lblMemo = new System.Windows.Forms.Label();
            this.numUDPPort = new System.Windows.Forms.NumericUpDown();
            this.lblUDPPort = new System.Windows.Forms.Label();
            this.lblNIC = new System.Windows.Forms.Label();
            this.cboNIC = new System.Windows.Forms.ComboBox();
            this.gbGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUDPPort)).BeginInit();
            this.SuspendLayout();
            // 
            // gbGeneral
            // 
            resources.ApplyResources(this.gbGeneral, "gbGeneral");
            this.gbGeneral.Controls.Add(this.chkUsed);
            this.gbGeneral.Controls.Add(this.lblIPAddress);
            this.gbGeneral.Controls.Add(this.lblIP);
            this.gbGeneral.Controls.Add(this.lblMemo);
            this.gbGeneral.Controls.Add(this.numUDPPort);
            this.gbGeneral.Controls.Add(this.lblUDPPort);
            this.gbGeneral.Controls.Add(this.lblNIC);
            this.gbGeneral.Controls.Add(this.cboNIC);
            this.gbGeneral.Name = "gbGeneral";
            this.gbGeneral.TabStop = false;
            // 
            // chkUsed
            // 
            resources.ApplyResources(this.chkUsed, "chkUsed");
            this.chkUsed.Name = "chkUsed";
            this.chkUsed.UseVisualStyleBackColor = true;
            // 
            // lblIPAddress
            // 
            resources.ApplyResources(this.lblIPAddress, "lblIPAddress");
            this.lblIPAddress.Name = "lblIPAddress";
            // 
            // lblIP
            // 
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.Name = "lblIP";
            // 
            // lblMemo
            // 
            resources.ApplyResources(this.lblMemo, "lblMemo");
            this.lblMemo.Name = "lblMemo";
            // 
            // numUDPPort
            // 
            resources.ApplyResources(this.numUDPPort, "numUDPPort");
            this.numUDPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numUDPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUDPPort.Name = "numUDPPort";
            this.numUDPPort.Value = new decimal(new int[] {
            5001,
            0,
            0,
            0});
            // 
            // lblUDPPort
            // 
            resources.ApplyResources(this.lblUDPPort, "lblUDPPort");
            this.lblUDPPort.Name = "lblUDPPort";
            // 
            // lblNIC
            // 
            resources.ApplyResources(this.lblNIC, "lblNIC");
            this.lblNIC.Name = "lblNIC";
            // 
            // cboNIC
            // 
            resources.ApplyResources(this.cboNIC, "cboNIC");
            this.cboNIC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNIC.FormattingEnabled = true;
            this.cboNIC.Name = "cboNIC";
            this.cboNIC.SelectedIndexChanged += new System.EventHandler(this.cboNIC_SelectedIndexChanged);
            // 
            // GeneralSettingsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbGeneral);
            this.DoubleBuffered = true;
            this.Name = "GeneralSettingsControl";
            this.gbGeneral.ResumeLayout(false);
            this.gbGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUDPPort)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbGeneral;
        private System.Windows.Forms.NumericUpDown numUDPPort;
        private System.Windows.Forms.Label lblUDPPort;
        private System.Windows.Forms.Label lblNIC;
        private System.Windows.Forms.ComboBox cboNIC;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.CheckBox chkUsed;
    }
}
