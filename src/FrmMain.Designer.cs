namespace SerialTester
{
    partial class FrmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.tabCtrlMain = new System.Windows.Forms.TabControl();
            this.tPgTerminal = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tBxComms = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblRGB = new System.Windows.Forms.Label();
            this.lblBH = new System.Windows.Forms.Label();
            this.lblGH = new System.Windows.Forms.Label();
            this.lblRH = new System.Windows.Forms.Label();
            this.lblB = new System.Windows.Forms.Label();
            this.lblG = new System.Windows.Forms.Label();
            this.lblR = new System.Windows.Forms.Label();
            this.vSBB = new System.Windows.Forms.VScrollBar();
            this.vSBG = new System.Windows.Forms.VScrollBar();
            this.vSBRed = new System.Windows.Forms.VScrollBar();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnGerman = new System.Windows.Forms.Button();
            this.imgLanguage = new System.Windows.Forms.ImageList(this.components);
            this.btnEnglish = new System.Windows.Forms.Button();
            this.lblCols = new System.Windows.Forms.Label();
            this.cbxFraming = new System.Windows.Forms.ComboBox();
            this.lblSend = new System.Windows.Forms.Label();
            this.lblConnect = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.tBxSend = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.cbxShowControl = new System.Windows.Forms.CheckBox();
            this.cbxAddCRLF = new System.Windows.Forms.CheckBox();
            this.cbxRate = new System.Windows.Forms.ComboBox();
            this.cbxShowTimestamp = new System.Windows.Forms.CheckBox();
            this.cbxShowTX = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tBxComment = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabCtrlMain.SuspendLayout();
            this.tPgTerminal.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.PortName = "COM6";
            this.serialPort1.ReadTimeout = 250;
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 5;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // tabCtrlMain
            // 
            resources.ApplyResources(this.tabCtrlMain, "tabCtrlMain");
            this.tabCtrlMain.Controls.Add(this.tPgTerminal);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.SelectedIndex = 0;
            // 
            // tPgTerminal
            // 
            resources.ApplyResources(this.tPgTerminal, "tPgTerminal");
            this.tPgTerminal.Controls.Add(this.panel5);
            this.tPgTerminal.Controls.Add(this.panel3);
            this.tPgTerminal.Controls.Add(this.panel4);
            this.tPgTerminal.Controls.Add(this.panel2);
            this.tPgTerminal.Name = "tPgTerminal";
            this.tPgTerminal.UseVisualStyleBackColor = true;
            this.tPgTerminal.Click += new System.EventHandler(this.tPgTerminal_Click);
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Controls.Add(this.tBxComms);
            this.panel5.Name = "panel5";
            // 
            // tBxComms
            // 
            resources.ApplyResources(this.tBxComms, "tBxComms");
            this.tBxComms.Name = "tBxComms";
            this.tBxComms.ReadOnly = true;
            this.tBxComms.TextChanged += new System.EventHandler(this.tBxComms_TextChanged);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.lblRGB);
            this.panel3.Controls.Add(this.lblBH);
            this.panel3.Controls.Add(this.lblGH);
            this.panel3.Controls.Add(this.lblRH);
            this.panel3.Controls.Add(this.lblB);
            this.panel3.Controls.Add(this.lblG);
            this.panel3.Controls.Add(this.lblR);
            this.panel3.Controls.Add(this.vSBB);
            this.panel3.Controls.Add(this.vSBG);
            this.panel3.Controls.Add(this.vSBRed);
            this.panel3.Controls.Add(this.btnClear);
            this.panel3.Controls.Add(this.btnSave);
            this.panel3.Name = "panel3";
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // lblRGB
            // 
            resources.ApplyResources(this.lblRGB, "lblRGB");
            this.lblRGB.Name = "lblRGB";
            this.lblRGB.Click += new System.EventHandler(this.lblRGB_Click);
            // 
            // lblBH
            // 
            resources.ApplyResources(this.lblBH, "lblBH");
            this.lblBH.Name = "lblBH";
            // 
            // lblGH
            // 
            resources.ApplyResources(this.lblGH, "lblGH");
            this.lblGH.Name = "lblGH";
            // 
            // lblRH
            // 
            resources.ApplyResources(this.lblRH, "lblRH");
            this.lblRH.Name = "lblRH";
            this.lblRH.Click += new System.EventHandler(this.lblRH_Click);
            // 
            // lblB
            // 
            resources.ApplyResources(this.lblB, "lblB");
            this.lblB.Name = "lblB";
            // 
            // lblG
            // 
            resources.ApplyResources(this.lblG, "lblG");
            this.lblG.Name = "lblG";
            // 
            // lblR
            // 
            resources.ApplyResources(this.lblR, "lblR");
            this.lblR.Name = "lblR";
            // 
            // vSBB
            // 
            resources.ApplyResources(this.vSBB, "vSBB");
            this.vSBB.Maximum = 109;
            this.vSBB.Name = "vSBB";
            this.vSBB.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vSBB_Scroll);
            // 
            // vSBG
            // 
            resources.ApplyResources(this.vSBG, "vSBG");
            this.vSBG.Maximum = 109;
            this.vSBG.Name = "vSBG";
            this.vSBG.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vSBG_Scroll);
            // 
            // vSBRed
            // 
            resources.ApplyResources(this.vSBRed, "vSBRed");
            this.vSBRed.Maximum = 109;
            this.vSBRed.Name = "vSBRed";
            this.vSBRed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vSBRed_Scroll);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.btnOpen);
            this.panel4.Controls.Add(this.btnGerman);
            this.panel4.Controls.Add(this.btnEnglish);
            this.panel4.Controls.Add(this.lblCols);
            this.panel4.Controls.Add(this.cbxFraming);
            this.panel4.Controls.Add(this.lblSend);
            this.panel4.Controls.Add(this.lblConnect);
            this.panel4.Controls.Add(this.btnConnect);
            this.panel4.Controls.Add(this.tBxSend);
            this.panel4.Controls.Add(this.btnSend);
            this.panel4.Controls.Add(this.cbxShowControl);
            this.panel4.Controls.Add(this.cbxAddCRLF);
            this.panel4.Controls.Add(this.cbxRate);
            this.panel4.Controls.Add(this.cbxShowTimestamp);
            this.panel4.Controls.Add(this.cbxShowTX);
            this.panel4.Name = "panel4";
            // 
            // btnOpen
            // 
            resources.ApplyResources(this.btnOpen, "btnOpen");
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnGerman
            // 
            resources.ApplyResources(this.btnGerman, "btnGerman");
            this.btnGerman.ImageList = this.imgLanguage;
            this.btnGerman.Name = "btnGerman";
            this.btnGerman.UseVisualStyleBackColor = true;
            this.btnGerman.Click += new System.EventHandler(this.btnGerman_Click);
            // 
            // imgLanguage
            // 
            this.imgLanguage.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLanguage.ImageStream")));
            this.imgLanguage.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLanguage.Images.SetKeyName(0, "germany.png");
            this.imgLanguage.Images.SetKeyName(1, "united-kingdom.png");
            // 
            // btnEnglish
            // 
            resources.ApplyResources(this.btnEnglish, "btnEnglish");
            this.btnEnglish.ImageList = this.imgLanguage;
            this.btnEnglish.Name = "btnEnglish";
            this.btnEnglish.UseVisualStyleBackColor = true;
            this.btnEnglish.Click += new System.EventHandler(this.btnEnglish_Click);
            // 
            // lblCols
            // 
            resources.ApplyResources(this.lblCols, "lblCols");
            this.lblCols.Name = "lblCols";
            // 
            // cbxFraming
            // 
            resources.ApplyResources(this.cbxFraming, "cbxFraming");
            this.cbxFraming.AllowDrop = true;
            this.cbxFraming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFraming.FormattingEnabled = true;
            this.cbxFraming.Items.AddRange(new object[] {
            resources.GetString("cbxFraming.Items"),
            resources.GetString("cbxFraming.Items1"),
            resources.GetString("cbxFraming.Items2"),
            resources.GetString("cbxFraming.Items3")});
            this.cbxFraming.Name = "cbxFraming";
            // 
            // lblSend
            // 
            resources.ApplyResources(this.lblSend, "lblSend");
            this.lblSend.Name = "lblSend";
            this.lblSend.Tag = "";
            // 
            // lblConnect
            // 
            resources.ApplyResources(this.lblConnect, "lblConnect");
            this.lblConnect.Name = "lblConnect";
            this.lblConnect.Tag = "";
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // tBxSend
            // 
            resources.ApplyResources(this.tBxSend, "tBxSend");
            this.tBxSend.Name = "tBxSend";
            this.tBxSend.Enter += new System.EventHandler(this.tBxSend_Enter);
            this.tBxSend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tBxSend_KeyDown);
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.Name = "btnSend";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // cbxShowControl
            // 
            resources.ApplyResources(this.cbxShowControl, "cbxShowControl");
            this.cbxShowControl.Name = "cbxShowControl";
            this.cbxShowControl.UseVisualStyleBackColor = true;
            // 
            // cbxAddCRLF
            // 
            resources.ApplyResources(this.cbxAddCRLF, "cbxAddCRLF");
            this.cbxAddCRLF.Checked = true;
            this.cbxAddCRLF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAddCRLF.Name = "cbxAddCRLF";
            this.cbxAddCRLF.UseVisualStyleBackColor = true;
            this.cbxAddCRLF.CheckedChanged += new System.EventHandler(this.cbxAddCRLF_CheckedChanged);
            // 
            // cbxRate
            // 
            resources.ApplyResources(this.cbxRate, "cbxRate");
            this.cbxRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRate.FormattingEnabled = true;
            this.cbxRate.Items.AddRange(new object[] {
            resources.GetString("cbxRate.Items"),
            resources.GetString("cbxRate.Items1"),
            resources.GetString("cbxRate.Items2"),
            resources.GetString("cbxRate.Items3"),
            resources.GetString("cbxRate.Items4"),
            resources.GetString("cbxRate.Items5"),
            resources.GetString("cbxRate.Items6"),
            resources.GetString("cbxRate.Items7")});
            this.cbxRate.Name = "cbxRate";
            // 
            // cbxShowTimestamp
            // 
            resources.ApplyResources(this.cbxShowTimestamp, "cbxShowTimestamp");
            this.cbxShowTimestamp.Name = "cbxShowTimestamp";
            this.cbxShowTimestamp.UseVisualStyleBackColor = true;
            // 
            // cbxShowTX
            // 
            resources.ApplyResources(this.cbxShowTX, "cbxShowTX");
            this.cbxShowTX.Checked = true;
            this.cbxShowTX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxShowTX.Name = "cbxShowTX";
            this.cbxShowTX.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.tBxComment);
            this.panel2.Name = "panel2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tBxComment
            // 
            resources.ApplyResources(this.tBxComment, "tBxComment");
            this.tBxComment.Name = "tBxComment";
            this.tBxComment.TextChanged += new System.EventHandler(this.tBxComment_TextChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // openFileDialog
            // 
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // FrmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabCtrlMain);
            this.Name = "FrmMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.tabCtrlMain.ResumeLayout(false);
            this.tPgTerminal.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.TabControl tabCtrlMain;
        private System.Windows.Forms.TabPage tPgTerminal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tBxComment;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imgLanguage;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox tBxComms;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblBH;
        private System.Windows.Forms.Label lblGH;
        private System.Windows.Forms.Label lblRH;
        private System.Windows.Forms.Label lblB;
        private System.Windows.Forms.Label lblG;
        private System.Windows.Forms.Label lblR;
        private System.Windows.Forms.VScrollBar vSBB;
        private System.Windows.Forms.VScrollBar vSBG;
        private System.Windows.Forms.VScrollBar vSBRed;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblRGB;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblCols;
        private System.Windows.Forms.ComboBox cbxFraming;
        private System.Windows.Forms.Label lblSend;
        private System.Windows.Forms.Label lblConnect;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.TextBox tBxSend;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.CheckBox cbxShowControl;
        private System.Windows.Forms.CheckBox cbxAddCRLF;
        private System.Windows.Forms.ComboBox cbxRate;
        private System.Windows.Forms.CheckBox cbxShowTimestamp;
        private System.Windows.Forms.CheckBox cbxShowTX;
        private System.Windows.Forms.Button btnGerman;
        private System.Windows.Forms.Button btnEnglish;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
