/*
 * Runs a serial terminal form. The user opens a port through a settings dialog, then sends typed
 * text or the lines of a loaded file, once or repeatedly, with [hh] hex escapes turned into raw
 * characters. Sending runs btnSend_Click → sendIt → sendStr → convertHex, and timer_Tick repeats
 * sends by comparing an accumulated millisecond tickCounter with tickTarget. Received data is
 * split at the selected framing string in serialPort1_DataReceived, and any unterminated tail is
 * held in subMsg until more data, a length limit or the RxCountdown expiry in timer_Tick flushes
 * it through logRx. expandControl formats both directions for the log, and reSend, replied, subMsg
 * and RxCountdown are shared by these paths.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace SerialTester
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Supplies both the timestamps shown in the log and the deltas that timer_Tick adds to
        /// tickCounter; btnClear_Click restarts it.
        /// </summary>
        Stopwatch watch = Stopwatch.StartNew();
        /// <summary>
        /// Stopwatch reading at the previous tick, so each tick measures the real milliseconds
        /// since the last one instead of trusting the timer interval.
        /// </summary>
        long lastElapsedMilliseconds;
        /// <summary>
        /// File lines split at '\r' and '\n' separately, so CRLF files contain empty entries that
        /// nextToSend skips.
        /// </summary>
        string[] fileContentList;
        /// <summary>
        /// Index of the next entry nextToSend returns; a nonzero value also tells timer_Tick that a
        /// file is being sent, so a resend steps to the next line instead of repeating sToSend.
        /// </summary>
        int fileContentPos;
        /// <summary>
        /// 0 means no repeat, 1 means resend every tickPeriod, 2 means resend only once replied is
        /// true; timer_Tick acts only while this is above 0.
        /// </summary>
        int reSend;
        /// <summary>
        /// Cleared by every sendIt and set when a complete framed message is received, which gates
        /// reSend mode 2.
        /// </summary>
        bool replied;
        /// <summary>
        /// Milliseconds accumulated from stopwatch deltas; tickTarget is the next resend time on
        /// the same scale, e.g. tickCounter 1200 with tickPeriod 500 gives a target of 1700.
        /// </summary>
        long tickCounter;
        long tickTarget;
        string CRLF = "";
        string timestampStr = "";
        string sToSend = "";
        int tickPeriod = 1000;

        /// <summary>
        /// Periods in milliseconds for cbxRate indices 2 and up: index 2 gives 40 and index 7 gives
        /// 1000.
        /// </summary>
        int[] periods = new int[]{40,50,100,200,500,1000};
        /// <summary>
        /// Display names for character codes 0 to 31, indexed directly by the code in
        /// expandControl.
        /// </summary>
        string[] ASCII_CONTROL = new string[]{"NUL","SOH","STX","ETX","EOT","ENQ","ACK","BEL",
                                    "BS","TAB","LF","VT","FF","CR","SO","SI",
                                    "DLE","DC1","DC2","DC3","DC4","NAK","SYN","ETB",
                                    "CAN","EM","SEB","ESC","FS","GS","RS","US"};

        /// <summary>
        /// Message terminators indexed by cbxFraming.SelectedIndex; the four entries match the four
        /// framing items.
        /// </summary>
        string [] FramingStrs = new string []{"\r\n","\x03","\x04",";"};

        /// <summary>
        /// Unterminated tail of received text, prefixed to the next read while partMsg is true or
        /// logged by logRx when RxCountdown runs out.
        /// </summary>
        string subMsg = string.Empty;
        bool partMsg = false;
        /// <summary>
        /// Milliseconds left before timer_Tick flushes subMsg; 500 while a tail is held, 0 when
        /// none is.
        /// </summary>
        long RxCountdown = 0;
        /// <summary>
        /// When true, timer_Tick polls the port itself and calls the receive handler.
        /// </summary>
        static readonly bool onMono = Type.GetType("Mono.Runtime") != null;

        public FrmMain()
        {
            // The culture must be set before InitializeComponent so ApplyResources loads the
            // matching localized texts; a language change therefore needs the restart done by
            // btnEnglish_Click and btnGerman_Click.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Properties.Settings.Default.language);

            InitializeComponent();
            lastElapsedMilliseconds = watch.ElapsedMilliseconds;
            // Index 0 selects a single send in btnSend_Click.
            cbxRate.SelectedIndex = 0;
            cbxFraming.SelectedIndex = 0;
            serialPort1.Encoding = System.Text.Encoding.GetEncoding(28591);    // so that [hh] sends the byte hh, also above 7F

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string strProductName = ((System.Reflection.AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(System.Reflection.AssemblyTitleAttribute), false)).Title;
            string strProductVersion = assembly.GetName().Version.ToString(3);
            string strCopyright = ((System.Reflection.AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(System.Reflection.AssemblyCopyrightAttribute))).Copyright;

            toolStripStatusLabel1.Text = strProductName + " Version " + strProductVersion + " " + strCopyright;
            // The colour sliders stay hidden until lblRGB is clicked.
            toggleRGB(false);
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The button toggles: when closed it asks for settings and opens, when open it closes.
            if (serialPort1.IsOpen == false)
            {
                string[] pts = SerialPort.GetPortNames();
                // With no ports present the click does nothing and shows no message.
                if (pts.Length > 0)
                {
                    using (var frm = new frmConnect())
                    {
                        foreach (string pt in pts)
                        {
                            frm.cbxPort.Items.Add(pt);
                        }
                        // IndexOf gives -1 when the saved value is not in the list, which leaves
                        // that box without a selection.
                        frm.cbxPort.SelectedIndex = frm.cbxPort.Items.IndexOf(Properties.Settings.Default.Port);
                        frm.cbxBaud.SelectedIndex = frm.cbxBaud.Items.IndexOf(Properties.Settings.Default.Baud);
                        frm.cbxParity.SelectedIndex = Properties.Settings.Default.Parity;
                        frm.cbxData.SelectedIndex = frm.cbxData.Items.IndexOf(Properties.Settings.Default.Data);
                        frm.cbxStop.SelectedIndex = frm.cbxStop.Items.IndexOf(Properties.Settings.Default.Stop);


                        // Settings are saved before the open attempt, so a choice is remembered
                        // even if opening fails.
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            Properties.Settings.Default.Port = frm.cbxPort.Text;
                            Properties.Settings.Default.Baud = frm.cbxBaud.Text;
                            Properties.Settings.Default.Parity = frm.cbxParity.SelectedIndex;
                            Properties.Settings.Default.Data = frm.cbxData.Text;
                            Properties.Settings.Default.Stop = frm.cbxStop.Text;
                            Properties.Settings.Default.Save();

                            try
                            {
                                serialPort1.PortName = frm.cbxPort.Text;
                                serialPort1.BaudRate = Convert.ToInt32(frm.cbxBaud.Text);
                                // Indices outside 0 to 2 leave the current Parity unchanged.
                                switch (frm.cbxParity.SelectedIndex)
                                {
                                    case 0: serialPort1.Parity = Parity.None; break;
                                    case 1: serialPort1.Parity = Parity.Odd; break;
                                    case 2: serialPort1.Parity = Parity.Even; break;
                                }
                                serialPort1.DataBits = Convert.ToInt32(frm.cbxData.Text);
                                // The number is cast straight to StopBits, so "1" gives One and
                                // "2" gives Two; text such as "1.5" makes Convert.ToInt32 throw,
                                // which the catch reports.
                                serialPort1.StopBits = (StopBits)Convert.ToInt32(frm.cbxStop.Text);

                                serialPort1.Open();
                            }
                            catch (Exception ex)
                            {
                                // After any failure the caption and the disabled Send button stay
                                // as they were.
                                MessageBox.Show(ex.Message);
                                return;
                            }

                            // lblConnect.Text holds two captions separated by '|': [0] while
                            // closed and [1] while open; lblSend follows the same pattern.
                            btnConnect.Text = lblConnect.Text.Split('|')[1];
                            btnSend.Enabled = true;
                        }
                    }
                }
            }
            else
            {
                serialPort1.Close();
                btnConnect.Text = lblConnect.Text.Split('|')[0];
                btnSend.Enabled = false;
            }
        }

        /// <summary>
        /// Replaces each "[hh]" with the character whose code is hex hh, e.g. "A[0D]B" becomes
        /// "A\rB". The bound i &lt; Length - 3 keeps s[i+3] in range, so "[41" at the end or "[4G]"
        /// is copied literally.
        /// </summary>
        string convertHex(string s)
        {
            string strout = "";
            for (int i = 0; i < s.Length; i++)
            {
                if (i < s.Length - 3 && s[i] == '[' && s[i+3] == ']' && Uri.IsHexDigit(s[i+1]) && Uri.IsHexDigit(s[i+2]))
                {
                    int n = Convert.ToInt32(s[i+1].ToString() + s[i+2].ToString(), 16);
                    strout += Convert.ToChar(n).ToString();
                    i += 3;
                }
                else
                {
                    strout += s[i].ToString();
                }
            }
            return strout;
        }

        /// <summary>
        /// Drops codes below 32 unless cbxShowControl is checked, in which case each becomes a
        /// bracketed name, e.g. "OK\r\n" shows as "OK[CR][LF]" or as "OK". When timestamps are on,
        /// ",[ms]" is appended and also stored in timestampStr.
        /// </summary>
        string expandControl(string s)
        {
            string strout = "";
            for (int i = 0; i < s.Length; i++)
            {
                var by = (int)s[i];
                if (by < 32)
                {
                    if (cbxShowControl.Checked)
                    {
                        strout += "[" + ASCII_CONTROL[by] + "]";
                    }
                }
                else
                {
                    strout += s[i].ToString();
                }
            }
            if (cbxShowTimestamp.Checked)
            {
                timestampStr = String.Format(",[{0}]", watch.ElapsedMilliseconds);
            }
            else
            {
                timestampStr = "";
            }
            strout += timestampStr;
            
            return strout;
        }

        /// <summary>
        /// Nothing is written or echoed while the port is closed. The echo shows the converted
        /// text, so hex escapes of control codes appear by name.
        /// </summary>
        void sendStr(string s)
        {
            if (serialPort1.IsOpen)
            {
                serialPort1.Write(convertHex(s));
                if (cbxShowTX.Checked)
                {
                    tBxComms.AppendText(expandControl(">>> " + convertHex(s)) + "\r\n");
                }
            }
        }

        /// <summary>
        /// replied is cleared after each send so that mode 2 waits for a reply to this send.
        /// </summary>
        void sendIt()
        {
            if (cbxAddCRLF.Checked)
            {
                sendStr(sToSend + "\r\n");
            }
            else
            {
                sendStr(sToSend);
            }
            replied = false;
        }

        /// <summary>
        /// Skips empty entries; past the end it resets the position, stops repeating, restores the
        /// caption, re-enables cbxRate and clears tBxSend, so the next click no longer counts as a
        /// file send. The empty string it returns is still sent by the caller, plus CRLF when
        /// checked.
        /// </summary>
        string nextToSend()
        {
            while (fileContentPos < fileContentList.Length && fileContentList[fileContentPos].Length == 0)
            {
                fileContentPos++;
            }
            if (fileContentPos >= fileContentList.Length)
            {
                fileContentPos = 0;
                reSend = 0;
                btnSend.Text = lblSend.Text.Split('|')[0];
                cbxRate.Enabled = true;
                tBxSend.Text = "";
                return "";
            }
            else
            {
                return fileContentList[fileContentPos++];
            }
        }

        void scrollToEnd()
        {
            tBxComms.SelectionStart = tBxComms.Text.Length;
            tBxComms.ScrollToCaret();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (cbxAddCRLF.Checked)
            {
                CRLF = "\r\n";
            }
            else
            {
                CRLF = "";
            }

            // File mode applies only while tBxSend still shows exactly "File: " plus the chosen
            // path; editing the box switches to plain text sending.
            if (fileContentList != null && tBxSend.Text == "File: " + openFileDialog.FileName)
            {
                // A second click while file sending runs stops it.
                if (reSend > 0)
                {
                    reSend = 0;
                    btnSend.Text = lblSend.Text.Split('|')[0];
                    cbxRate.Enabled = true;
                    return;
                }
                sToSend = nextToSend();
                // Each further line goes out only after a framed reply, checked every 5 ms by
                // timer_Tick.
                reSend = 2;
                cbxRate.Enabled = false;
                btnSend.Text = lblSend.Text.Split('|')[1];
                sendIt();
                tickPeriod = 5;
                tickTarget = tickCounter + tickPeriod;
                return;
            }

            // Resetting fileContentPos makes timer_Tick resend the same sToSend instead of
            // stepping through a file.
            sToSend = tBxSend.Text;
            fileContentPos = 0;
            switch (cbxRate.SelectedIndex)
            {
                // Single send; setting reSend to 0 also stops any repeat that was running.
                case 0:
                    sendIt();
                    reSend = 0;
                    break;
                // Reply-driven repeat checked every 5 ms; unlike the default case, cbxRate stays
                // enabled here.
                case 1:
                    if (reSend > 0)
                    {
                        reSend = 0;
                        btnSend.Text = lblSend.Text.Split('|')[0];
                        return;
                    }
                    reSend = 2;
                    btnSend.Text = lblSend.Text.Split('|')[1];
                    sendIt();
                    tickPeriod = 5;
                    tickTarget = tickCounter + tickPeriod;
                    break;
                // Fixed-rate repeat, e.g. index 4 gives periods[2] = 100 ms.
                default:
                    if (reSend > 0)
                    {
                        reSend = 0;
                        btnSend.Text = lblSend.Text.Split('|')[0];
                        cbxRate.Enabled = true;
                        return;
                    }
                    reSend = 1;
                    cbxRate.Enabled = false;
                    btnSend.Text = lblSend.Text.Split('|')[1];
                    sendIt();
                    tickPeriod = periods[cbxRate.SelectedIndex - 2];
                    tickTarget = tickCounter + tickPeriod;
                    break;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            tBxComms.Clear();
            // Restarting the stopwatch makes timestamps count from the clear; the baseline is
            // reset with it so the next tick delta stays small.
            watch.Restart();
            lastElapsedMilliseconds = watch.ElapsedMilliseconds;
        }

        /// <summary>
        /// Logs the held tail without a terminator once its countdown expires. The log stops
        /// growing at 100000 characters, but the tail is discarded either way.
        /// </summary>
        void logRx()
        {
            tBxComms.Invoke(new MethodInvoker(delegate
            {
                if (subMsg.Length > 0)
                {
                    if (tBxComms.TextLength < 100000)
                    {
                        tBxComms.AppendText(expandControl(subMsg));
                    }
                    subMsg = "";
                    RxCountdown = 0;
                }
            }));
        }

        /// <summary>
        /// Runs on a port thread for DataReceived, or on the UI thread from timer_Tick under Mono
        /// with null event args. With framing "\r\n", receiving "A\r\nB" logs "A" and holds "B" for
        /// 500 ms, so a later "C\r\n" logs "BC".
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;
            int framingIndex = 0;

            if (sp.IsOpen)
            {
                List<string> logList = new List<string>();

                try
                {
                    var received = sp.ReadExisting();
                    string logMsg;
                    if (partMsg)
                    {
                        logMsg = subMsg + received;
                    }
                    else
                    {
                        logMsg = received;
                    }
                    // The framing choice is read through Invoke because the combo box belongs to
                    // the UI thread.
                    Invoke(new MethodInvoker(delegate
                    {
                        framingIndex = cbxFraming.SelectedIndex;
                    }));
                    // RemoveEmptyEntries drops empty pieces, so back-to-back terminators add no
                    // blank log lines.
                    var msgList = logMsg.Split(new string[] { FramingStrs[framingIndex] }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    // An empty read makes partMsg true with an empty list, so Last() throws
                    // InvalidOperationException, which the catch below absorbs.
                    partMsg = !(logMsg.EndsWith(FramingStrs[framingIndex]));      // then last in list is partial
                    if (partMsg)
                    {
                        subMsg = msgList.Last();
                        msgList.RemoveAt(msgList.Count - 1);
                        RxCountdown = 500;
                    }
                    else
                    {
                        subMsg = "";
                        RxCountdown = 0;
                    }
                    foreach (var s in msgList)
                    {
                        // The terminator is put back so the log can show it, e.g. as [CR][LF] when
                        // control display is on.
                        logList.Add(expandControl(s + FramingStrs[framingIndex]));
                        replied = true;
                    }
                    // The length is measured after expansion, timestamp included, so a tail over
                    // 60 characters is logged as its own line and an endless unterminated stream
                    // still appears.
                    if (expandControl(subMsg).Length > NOCHARSPERLINE)
                    {
                        RxCountdown = 0;
                        logList.Add(expandControl(subMsg));
                        subMsg = "";
                    }

                    tBxComms.Invoke(new MethodInvoker(delegate
                    {
                        if (tBxComms.TextLength < 100000 && logList.Count > 0)
                        {
                            tBxComms.AppendText(string.Join("\r\n", logList.ToArray()));
                            tBxComms.AppendText("\r\n");
                        }
                    }));

                }
                catch (TimeoutException)
                { }
                catch (InvalidOperationException)
                { }
            }
        }

        /// <summary>
        /// Enter sends; SelectAll is deferred with BeginInvoke so it runs after the key handling,
        /// and SuppressKeyPress keeps the key from reaching the text box.
        /// </summary>
        private void tBxSend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSend_Click(sender, e);
                BeginInvoke((Action)(() => (sender as TextBox).SelectAll()));
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Mono never raises DataReceived
            try
            {
                // Under Mono the port is polled on each tick and the receive handler is called
                // directly.
                if (onMono && serialPort1.IsOpen && serialPort1.BytesToRead > 0)
                {
                    serialPort1_DataReceived(serialPort1, null);
                }
            }
            catch (InvalidOperationException)
            { }
            if (reSend > 0 && tickCounter > tickTarget)
            {
                // its time to resend
                if (reSend < 2 || replied)
                {
                    tickTarget += tickPeriod;
                    // A nonzero position means a file is being sent, so the next line is taken.
                    if (fileContentPos > 0)
                    {
                        sToSend = nextToSend();
                    }
                    sendIt();
                }
            }
            // The delta is added after the resend check, so it takes effect on the next tick.
            var elapsed = watch.ElapsedMilliseconds - lastElapsedMilliseconds;
            tickCounter += elapsed;
            lastElapsedMilliseconds = watch.ElapsedMilliseconds;

            // Once the remaining countdown fits within this tick's delta, a positive countdown
            // triggers the flush; e.g. 500 ms shrinks by each delta until it is no larger than the
            // delta.
            if (RxCountdown <= elapsed)
            {
                if (RxCountdown > 0)
                {
                    RxCountdown = 0;
                    logRx();
                }
            }
            else
            {
                RxCountdown -= elapsed;
                if (RxCountdown < 0) RxCountdown = 0;
            }
        }

        private void tBxSend_Enter(object sender, EventArgs e)
        {
            // Deferred so the selection happens after focus handling finishes.
            BeginInvoke((Action)(() => (sender as TextBox).SelectAll()));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Filter = "CSV files (*.csv)|*.csv|txt files (*.txt)|*.txt|All files (*.*)|*.*";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The comment box text goes on the first line, followed by the whole log.
                System.IO.StreamWriter outfile = new System.IO.StreamWriter(saveFileDialog1.FileName);
                outfile.WriteLine(tBxComment.Text);
                outfile.Write(tBxComms.Text);
                outfile.Close();
            }
        }

        private void cbxDisplay_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled while the port is open; a worker thread closes the port and
            // then calls NowClose, whose second Close finds the port closed and proceeds, so the
            // UI thread never waits inside SerialPort.Close while the receive handler may be
            // waiting on Invoke.
            if (serialPort1.IsOpen)
            {
                e.Cancel = true;
                Thread closingThread = new Thread(CloseSerialOnExit);
                closingThread.Start();
            }

        }

        private void CloseSerialOnExit()
        {
            try
            {
                serialPort1.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // Invoke returns to the UI thread, where the form can be closed.
            this.Invoke(new EventHandler(NowClose));

        }

        private void NowClose(object sender, EventArgs e)
        {
            Close();
        }


        private void tPgTerminal_Click(object sender, EventArgs e)
        {

        }

        private void cbxAddCRLF_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The saved language is applied by the constructor after the restart.
        /// </summary>
        private void btnEnglish_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.language = "en";
            Properties.Settings.Default.Save();
            Application.Restart();
        }

        private void btnGerman_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.language = "de";
            Properties.Settings.Default.Save();
            Application.Restart();
        }

        private void btnColor_Click(object sender, EventArgs e)
        {

        }

        private void vSBRed_Scroll(object sender, ScrollEventArgs e)
        {
            // Two hex digits, e.g. 100 gives "64"; the three labels follow a fixed prefix, so
            // tBxSend and sToSend always carry the current R, G and B values.
            lblR.Text = vSBRed.Value.ToString("X2");
            tBxSend.Text = "81110009:00000000C2CA26E0E01A442220" + lblR.Text + lblG.Text + lblB.Text;
            sToSend = tBxSend.Text;
        }

        private void vSBG_Scroll(object sender, ScrollEventArgs e)
        {
            lblG.Text = vSBG.Value.ToString("X2");
            tBxSend.Text = "81110009:00000000C2CA26E0E01A442220" + lblR.Text + lblG.Text + lblB.Text;
            sToSend = tBxSend.Text;
        }

        private void vSBB_Scroll(object sender, ScrollEventArgs e)
        {
            lblB.Text = vSBB.Value.ToString("X2");
            tBxSend.Text = "81110009:00000000C2CA26E0E01A442220" + lblR.Text + lblG.Text + lblB.Text;
            sToSend = tBxSend.Text;
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblRH_Click(object sender, EventArgs e)
        {

        }

        private void tBxComment_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides all nine slider controls together; lblRGB itself stays visible.
        /// </summary>
        void toggleRGB(bool on)
        {
            lblR.Visible = on;
            lblG.Visible = on;
            lblB.Visible = on;
            vSBRed.Visible = on;
            vSBG.Visible = on;
            vSBB.Visible = on;
            lblRH.Visible = on;
            lblGH.Visible = on;
            lblBH.Visible = on;
        }

        private void lblRGB_Click(object sender, EventArgs e)
        {
            toggleRGB(true);
        }

        private void tBxComms_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = "c:\\";
            openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 selects "All files".
            openFileDialog.FilterIndex = 2;
            openFileDialog.RestoreDirectory = true;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
                string fileContents;

                using (var streamReader = new System.IO.StreamReader(openFileDialog.OpenFile()))
                {
                    fileContents = streamReader.ReadToEnd();
                    // "a\r\nb" becomes {"a", "", "b"}; the empty entries are skipped by
                    // nextToSend.
                    fileContentList = fileContents.Split('\r', '\n');
                    fileContentPos = 0;
                    // btnSend_Click checks for this exact text to recognize file mode.
                    tBxSend.Text = "File: " + fileName;
                }
            }
        }

        /// <summary>
        /// Expanded length above which a held tail is logged at once instead of waiting for its
        /// terminator.
        /// </summary>
        const int NOCHARSPERLINE = 60;

    }
}
