namespace SerialTester
{
    partial class frmConnect
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblPort = new System.Windows.Forms.Label();
            this.cbxPort = new System.Windows.Forms.ComboBox();
            this.lblBaud = new System.Windows.Forms.Label();
            this.cbxBaud = new System.Windows.Forms.ComboBox();
            this.lblParity = new System.Windows.Forms.Label();
            this.cbxParity = new System.Windows.Forms.ComboBox();
            this.lblData = new System.Windows.Forms.Label();
            this.cbxData = new System.Windows.Forms.ComboBox();
            this.lblStop = new System.Windows.Forms.Label();
            this.cbxStop = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(12, 15);
            this.lblPort.Name = "lblPort";
            this.lblPort.Text = "Port";
            // 
            // cbxPort
            // 
            this.cbxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPort.Location = new System.Drawing.Point(80, 12);
            this.cbxPort.Name = "cbxPort";
            this.cbxPort.Size = new System.Drawing.Size(140, 21);
            // 
            // lblBaud
            // 
            this.lblBaud.AutoSize = true;
            this.lblBaud.Location = new System.Drawing.Point(12, 42);
            this.lblBaud.Name = "lblBaud";
            this.lblBaud.Text = "Baud";
            // 
            // cbxBaud
            // 
            this.cbxBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBaud.Location = new System.Drawing.Point(80, 39);
            this.cbxBaud.Name = "cbxBaud";
            this.cbxBaud.Size = new System.Drawing.Size(140, 21);
            this.cbxBaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            // 
            // lblParity
            // 
            this.lblParity.AutoSize = true;
            this.lblParity.Location = new System.Drawing.Point(12, 69);
            this.lblParity.Name = "lblParity";
            this.lblParity.Text = "Parity";
            // 
            // cbxParity
            // 
            this.cbxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxParity.Location = new System.Drawing.Point(80, 66);
            this.cbxParity.Name = "cbxParity";
            this.cbxParity.Size = new System.Drawing.Size(140, 21);
            this.cbxParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(12, 96);
            this.lblData.Name = "lblData";
            this.lblData.Text = "Data bits";
            // 
            // cbxData
            // 
            this.cbxData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxData.Location = new System.Drawing.Point(80, 93);
            this.cbxData.Name = "cbxData";
            this.cbxData.Size = new System.Drawing.Size(140, 21);
            this.cbxData.Items.AddRange(new object[] {
            "7",
            "8"});
            // 
            // lblStop
            // 
            this.lblStop.AutoSize = true;
            this.lblStop.Location = new System.Drawing.Point(12, 123);
            this.lblStop.Name = "lblStop";
            this.lblStop.Text = "Stop bits";
            // 
            // cbxStop
            // 
            this.cbxStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStop.Location = new System.Drawing.Point(80, 120);
            this.cbxStop.Name = "cbxStop";
            this.cbxStop.Size = new System.Drawing.Size(140, 21);
            this.cbxStop.Items.AddRange(new object[] {
            "1",
            "2"});
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(64, 150);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(145, 150);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmConnect
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(232, 187);
            this.Controls.Add(this.lblPort);
            this.Controls.Add(this.cbxPort);
            this.Controls.Add(this.lblBaud);
            this.Controls.Add(this.cbxBaud);
            this.Controls.Add(this.lblParity);
            this.Controls.Add(this.cbxParity);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.cbxData);
            this.Controls.Add(this.lblStop);
            this.Controls.Add(this.cbxStop);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConnect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblPort;
        public System.Windows.Forms.ComboBox cbxPort;
        private System.Windows.Forms.Label lblBaud;
        public System.Windows.Forms.ComboBox cbxBaud;
        private System.Windows.Forms.Label lblParity;
        public System.Windows.Forms.ComboBox cbxParity;
        private System.Windows.Forms.Label lblData;
        public System.Windows.Forms.ComboBox cbxData;
        private System.Windows.Forms.Label lblStop;
        public System.Windows.Forms.ComboBox cbxStop;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
