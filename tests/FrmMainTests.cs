/*
 * Drives FrmMain end to end by setting and clicking its private controls through reflection, as a
 * user would. xUnit builds a new instance for each test, so the constructor shows a fresh English
 * form and Dispose restores and saves the earlier language. A modal dialog blocks the click that
 * opens it, so OnDialog must be armed before that click. A timer then answers the dialog from
 * inside its modal loop. Serial replies arrive asynchronously, so tests pump messages with Wait
 * before they check the log.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using SerialTester.Properties;
using Xunit;

namespace SerialTester.Tests
{
    // Runs FrmMain as Program runs it, on the loopback of stubs/loopback at /dev/ttyUSB0.
    public class FrmMainTests : IDisposable
    {
        const string Port = "/dev/ttyUSB0";
        /// <summary>
        /// Read at field initialisation, before the constructor overwrites it with "en", so Dispose
        /// can put the user's value back.
        /// </summary>
        readonly string language = Settings.Default.language;
        FrmMain form;

        public FrmMainTests()
        {
            Settings.Default.language = "en";
            form = Start();
        }

        /// <summary>
        /// Save writes the restored language back, so a test that changes it leaves the stored
        /// value as it found it.
        /// </summary>
        public void Dispose()
        {
            form.Dispose();
            Settings.Default.language = language;
            Settings.Default.Save();
        }

        /// <summary>
        /// Show returns at once, unlike ShowDialog, so the test keeps control; the form's events
        /// then run only while messages are pumped.
        /// </summary>
        static FrmMain Start()
        {
            var frm = new FrmMain();
            frm.Show();
            return frm;
        }

        T Get<T>(string name)
        {
            // Throws NullReferenceException if no such field exists, because GetField returns
            // null, and InvalidCastException if T is the wrong type.
            return (T)typeof(FrmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        string Log => Get<TextBox>("tBxComms").Text;

        /// <summary>
        /// Pumps the message queue every 5 ms so timers and UI updates can run, and stops when done
        /// holds or time is up. A timeout is not a failure, because callers assert afterwards;
        /// Wait(() =&gt; false, 300) is just a pumped 300 ms pause.
        /// </summary>
        static void Wait(Func<bool> done, int milliseconds = 3000)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        // As a user answers a dialog: a timer finds the open modal form and acts on it.
        static void OnDialog(Action<Form> answer)
        {
            // ShowDialog blocks the clicking thread, but this Windows Forms timer still ticks
            // inside the dialog's modal loop, which is how the answer gets in.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                // Before the dialog is up the tick does nothing, and the timer tries again 50 ms
                // later.
                if (dialog == null) return;
                // Disposed before answering, so each call answers exactly one dialog.
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// The file dialog must be a Windows Forms Form here, since OnDialog finds it among the
        /// open forms.
        /// </summary>
        static void AnswerFileDialog(Form dialog, string path)
        {
            // Exact type ComboBox with DropDown style picks the editable file-name box over any
            // subclass or drop-down list in the dialog.
            dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dialog.AcceptButton.PerformClick();
        }

        /// <summary>
        /// Parity is an index into None, Odd, Even, so 2 means Even; data and stop bits are item
        /// strings.
        /// </summary>
        void Connect(int parity = 0, string data = "8", string stop = "1")
        {
            OnDialog(dialog =>
            {
                var connect = (frmConnect)dialog;
                connect.cbxPort.SelectedItem = Port;
                connect.cbxBaud.SelectedItem = "19200";
                connect.cbxParity.SelectedIndex = parity;
                connect.cbxData.SelectedItem = data;
                connect.cbxStop.SelectedItem = stop;
                connect.AcceptButton.PerformClick();
            });
            // Returns only after the dialog has closed and the form has acted on it.
            Get<Button>("btnConnect").PerformClick();
            Assert.True(Get<SerialPort>("serialPort1").IsOpen);
            Get<SerialPort>("serialPort1").DiscardInBuffer();   // what the loopback echoed to an earlier test
        }

        /// <summary>
        /// With rate "once" this sends once; other rates keep sending and turn the button into
        /// Stop.
        /// </summary>
        void Send(string text)
        {
            Get<TextBox>("tBxSend").Text = text;
            Get<Button>("btnSend").PerformClick();
        }

        static void Raise(Control control, string method, Type type, EventArgs args)
        {
            // Click and Scroll can't be raised publicly on a Label or ScrollBar, so the protected
            // On method is invoked by reflection.
            type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { args });
        }

        [Fact]
        public void StartShowsVersionAndFirstRateAndFraming()
        {
            // Checks the state straight after Start: the version text and the first item of each
            // combo box.
            Assert.Equal("SerialTester Version 1.0.0 Copyright © SerialTester developers", Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            Assert.Equal("once", Get<ComboBox>("cbxRate").Text);
            Assert.Equal("CR LF", Get<ComboBox>("cbxFraming").Text);
        }

        [Fact]
        public void ConnectOpensChosenPortAndSavesItDisconnectClosesIt()
        {
            // Parity index 2, "7" and "2" should open the port as Even, 7 data bits and
            // StopBits.Two.
            Connect(2, "7", "2");
            var port = Get<SerialPort>("serialPort1");
            Assert.Equal(new object[] { 19200, Parity.Even, 7, StopBits.Two }, new object[] { port.BaudRate, port.Parity, port.DataBits, port.StopBits });
            // Reload rereads the stored settings, which shows that connecting saved them, with
            // parity kept as the index 2.
            Settings.Default.Reload();
            Assert.Equal(new object[] { Port, "19200", 2, "7", "2" }, new object[] { Settings.Default.Port, Settings.Default.Baud, Settings.Default.Parity, Settings.Default.Data, Settings.Default.Stop });
            Assert.Equal("Disconnect", Get<Button>("btnConnect").Text);
            Assert.True(Get<Button>("btnSend").Enabled);

            Get<Button>("btnConnect").PerformClick();
            Assert.False(port.IsOpen);
            Assert.Equal("Connect", Get<Button>("btnConnect").Text);
            Assert.False(Get<Button>("btnSend").Enabled);

            // Cancel must leave everything disconnected.
            OnDialog(dialog => dialog.CancelButton.PerformClick());
            Get<Button>("btnConnect").PerformClick();
            Assert.False(port.IsOpen);
            Assert.Equal("Connect", Get<Button>("btnConnect").Text);

            // OK with no port chosen: the error is shown and nothing reads as connected
            var shown = false;
            OnDialog(dialog =>
            {
                ((frmConnect)dialog).cbxPort.SelectedIndex = -1;
                // The error box opens only after the connect dialog closes, so its answer is armed
                // from FormClosed.
                dialog.FormClosed += (s, e) => OnDialog(message => { shown = true; message.Close(); });
                dialog.AcceptButton.PerformClick();
            });
            Get<Button>("btnConnect").PerformClick();
            Assert.True(shown);
            Assert.False(port.IsOpen);
            Assert.Equal("Connect", Get<Button>("btnConnect").Text);
            Assert.False(Get<Button>("btnSend").Enabled);
        }

        [Fact]
        public void SendOnceWritesHexEscapesAndCrLfAndLogsTheEcho()
        {
            Connect();
            Get<CheckBox>("cbxShowControl").Checked = true;
            // "[41]" becomes 'A', "[FF]" becomes ÿ, and "[zz]" is not hex, so it stays literal.
            // The echo shows € as '?', while ÿ comes back intact.
            Send("hi[41][zz][FF]€");
            // More than two parts after splitting on newlines means both the sent line and the
            // echo are complete.
            Wait(() => Log.Split('\n').Length > 2);
            Assert.Equal(">>> hiA[zz]ÿ€[CR][LF]\r\nhiA[zz]ÿ?[CR][LF]\r\n", Log);
        }

        [Fact]
        public void ReceiveLogsEachFramedMessageAndTheUnframedRest()
        {
            Connect();
            // Framing item 1 splits received text at the 0x03 byte that "[03]" sends.
            Get<ComboBox>("cbxFraming").SelectedIndex = 1;
            Get<CheckBox>("cbxShowTX").Checked = false;
            Get<CheckBox>("cbxAddCRLF").Checked = false;
            Send("one[03]two[03]three");
            // Framed messages are logged with CR LF as they arrive, and the unframed "three"
            // follows later without one.
            Wait(() => Log.Contains("two"));
            Assert.Equal("one\r\ntwo\r\n", Log);
            Wait(() => Log.Contains("three"));
            Assert.Equal("one\r\ntwo\r\nthree", Log);

            Send(new string('x', 61));
            // Only 400 ms is allowed for the 61 extra characters to be closed off with CR LF.
            Wait(() => Log.EndsWith("\r\n"), 400);
            Assert.Equal("one\r\ntwo\r\nthree" + new string('x', 61) + "\r\n", Log);
        }

        [Fact]
        public void RepeatSendsOnReplyAndPeriodicallyUntilStopped()
        {
            Connect();
            var btnSend = Get<Button>("btnSend");
            // Rate 1 sends on each reply and rate 4 sends periodically; both must repeat until
            // stopped.
            foreach (var rate in new[] { 1, 4 })
            {
                Get<ComboBox>("cbxRate").SelectedIndex = rate;
                Get<TextBox>("tBxComms").Clear();
                Send("ping");
                Assert.Equal("Stop", btnSend.Text);
                Wait(() => Regex.Matches(Log, ">>> ping").Count >= 3);
                btnSend.PerformClick();
                Assert.Equal("Send", btnSend.Text);
                Assert.True(Get<ComboBox>("cbxRate").Enabled);
                var sent = Regex.Matches(Log, ">>> ping").Count;
                Assert.True(sent >= 3);
                // No further sends may appear in the 300 ms after Stop.
                Wait(() => false, 300);
                Assert.Equal(sent, Regex.Matches(Log, ">>> ping").Count);
            }
        }

        [Fact]
        public void SendFileSendsEachLineAfterTheReplyToTheOneBefore()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "first\r\n\r\nsecond\nthird");
            Connect();
            // No file is loaded yet, so the word is sent as typed.
            Send("File");   // no file open: sent as typed
            Wait(() => Log.Split('\n').Length > 2);
            Assert.Equal(">>> File\r\nFile\r\n", Log);
            OnDialog(dialog => AnswerFileDialog(dialog, path));
            Get<Button>("btnOpen").PerformClick();
            // Deleted right after opening, so the form must already have read the file into
            // tBxSend.
            File.Delete(path);
            // Kept so the file can be reloaded once "ping" has replaced it.
            var fileText = Get<TextBox>("tBxSend").Text;

            // stopped after its first line, the file gives way to a text sent on reply
            Get<Button>("btnSend").PerformClick();
            Get<Button>("btnSend").PerformClick();
            Get<ComboBox>("cbxRate").SelectedIndex = 1;
            Send("ping");
            Wait(() => Regex.Matches(Log, ">>> ping").Count >= 3);
            Get<Button>("btnSend").PerformClick();
            var pings = Regex.Matches(Log, ">>> ping").Count;
            Assert.True(pings >= 3);
            Assert.DoesNotContain("second", Log);

            // Waits for every ping's echo to arrive, so no late echo lands after the clear.
            Wait(() => Regex.Matches(Log, "^ping", RegexOptions.Multiline).Count == pings);
            Get<TextBox>("tBxComms").Clear();
            Get<ComboBox>("cbxRate").SelectedIndex = 0;
            Get<TextBox>("tBxSend").Text = fileText;
            Get<Button>("btnSend").PerformClick();
            Wait(() => Get<TextBox>("tBxSend").Text == "");
            Assert.Equal("Send", Get<Button>("btnSend").Text);
            // The blank line is not sent, and a bare "\n" separates lines just as "\r\n" does.
            Assert.StartsWith(">>> first\r\nfirst\r\n>>> second\r\nsecond\r\n>>> third\r\nthird\r\n", Log);
        }

        [Fact]
        public void ClearEmptiesLogAndRestartsTheClock()
        {
            Connect();
            Get<CheckBox>("cbxShowTimestamp").Checked = true;
            // The 200 ms pause lets the first timestamp exceed the one taken after Clear.
            Wait(() => false, 200);
            // The sent line is logged at once, so its timestamp is read without waiting.
            Send("a");
            var before = int.Parse(Regex.Match(Log, @",\[(\d+)\]").Groups[1].Value);
            Get<Button>("btnClear").PerformClick();
            Assert.Equal("", Log);
            Send("a");
            var after = int.Parse(Regex.Match(Log, @",\[(\d+)\]").Groups[1].Value);
            Assert.True(after < before, after + " < " + before);
        }

        [Fact]
        public void SaveWritesCommentThenLog()
        {
            // A new, unused file name.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            Get<TextBox>("tBxComment").Text = "bench 3";
            Get<TextBox>("tBxComms").AppendText(">>> a\r\na\r\n");
            OnDialog(dialog => AnswerFileDialog(dialog, path));
            Get<Button>("btnSave").PerformClick();
            // The comment comes first, then Environment.NewLine, then the log unchanged.
            Assert.Equal("bench 3" + Environment.NewLine + ">>> a\r\na\r\n", File.ReadAllText(path));
            File.Delete(path);
        }

        [Fact]
        public void GermanSettingShowsGermanTexts()
        {
            // The language is read when the form is built, so the constructor's form is replaced
            // by a new one.
            form.Dispose();
            Settings.Default.language = "de";
            form = Start();
            Assert.Equal("Verbinden", Get<Button>("btnConnect").Text);
            Connect();
            Assert.Equal("Trennen", Get<Button>("btnConnect").Text);
            Get<ComboBox>("cbxRate").SelectedIndex = 1;
            Send("x");
            Assert.Equal("Stopp", Get<Button>("btnSend").Text);
            Get<Button>("btnSend").PerformClick();
            Assert.Equal("Senden", Get<Button>("btnSend").Text);
            Get<Button>("btnConnect").PerformClick();
            Assert.Equal("Verbinden", Get<Button>("btnConnect").Text);
        }

        [Fact]
        public void RgbScrollBarsWriteTheColourCommand()
        {
            // The bars start hidden until the label is clicked.
            var bars = new[] { "vSBRed", "vSBG", "vSBB" }.Select(Get<VScrollBar>).ToArray();
            Assert.False(bars[0].Visible);
            Raise(Get<Label>("lblRGB"), "OnClick", typeof(Control), EventArgs.Empty);
            Assert.All(bars, bar => Assert.True(bar.Visible));
            Assert.True(Get<Label>("lblR").Visible);
            for (int i = 0; i < bars.Length; i++)
            {
                // Setting Value raises no Scroll event, so Scroll is raised by hand.
                bars[i].Value = 10 + i;
                Raise(bars[i], "OnScroll", typeof(ScrollBar), new ScrollEventArgs(ScrollEventType.ThumbPosition, 10 + i));
            }
            // The last three bytes, 0A 0B 0C, are the values 10, 11 and 12 in hex.
            Assert.Equal("81110009:00000000C2CA26E0E01A4422200A0B0C", Get<TextBox>("tBxSend").Text);
        }

        [Fact]
        public void CloseWhileConnectedClosesPortThenWindow()
        {
            Connect();
            var port = Get<SerialPort>("serialPort1");
            bool? openWhenClosed = null;
            // Records whether the port was still open at the moment the window finished closing.
            form.FormClosed += (s, e) => openWhenClosed = port.IsOpen;
            form.Close();
            // A form shown with Show is disposed when closed, so IsDisposed marks the end of the
            // close.
            Wait(() => form.IsDisposed);
            Assert.True(form.IsDisposed);
            Assert.False(openWhenClosed);
        }
    }
}
