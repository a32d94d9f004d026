/*
 * Each test gets a fresh MainForm, because xUnit builds a new instance of this class per test; the
 * constructor shows it and Dispose closes any board windows, port 0 and the form. Tests reach
 * private controls by field name through Ui, press buttons and menu items with Ui.Click, and use
 * Ui.Run to read back the message box an action shows, where null means it showed none. OpenPort
 * goes through Serial > Connect To and SerialForm, then takes the newest CommunicationForm, the
 * board window that the rest of a test drives. Some checks call mainForm.protocol or
 * mainForm.serial directly to see what the board holds, bypassing the window.
 */
using System;
using System.IO;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace zalvavan.Tests
{
    /// <summary>
    /// Serial > Setting, Serial > Connect To and the board window, against the board stand-in that
    /// stubs/run links as COM1 in the tests' working folder.
    /// </summary>
    public class BoardWindowTests : IDisposable
    {
        /// <summary>
        /// Not readonly: ProcessorsComeFromSetupXml swaps in a new MainForm, and Dispose then
        /// closes whichever one is current.
        /// </summary>
        MainForm mainForm = new MainForm();

        public BoardWindowTests()
        {
            mainForm.Show();
        }

        public void Dispose()
        {
            // ToArray copies the list first, since each Close removes a form from
            // Application.OpenForms while the loop is still running.
            foreach (CommunicationForm board in Application.OpenForms.OfType<CommunicationForm>().ToArray())
                board.Close();
            // Port 0 is the index every protocol and serial call in these tests uses.
            mainForm.serial.ClosePort(0);
            mainForm.Close();
        }

        /// <summary>
        /// Opens Serial > Setting, chooses these values, presses button and returns what the dialog
        /// showed when it opened.
        /// </summary>
        string ChooseSettings(int baud, int dataBits, string parity, string stopBits, string button)
        {
            // Answer starts before the menu click, because the settings dialog is modal and the
            // click does not return while it is open. The answer runs on the dialog's own thread
            // through Invoke.
            Task<string> shown = Ui.Answer("SerialSettingsForm", dialog =>
            {
                SerialSettingsForm settings = (SerialSettingsForm)dialog;
                // Records the values shown on opening before changing them, so a call reads, for
                // example, "2400 8 None 1".
                string opened = string.Join(" ", settings.Baud, settings.DataBits, settings.Parity, settings.StopBits);
                settings.Baud = baud;
                settings.DataBits = dataBits;
                settings.Parity = parity;
                settings.StopBits = stopBits;
                Ui.Get<Button>(settings, button).PerformClick();
                return opened;
            });
            Ui.Click(mainForm, "settingToolStripMenuItem");
            // Result blocks until the answer has run. It gives null if no settings dialog showed
            // within 10 s.
            return shown.Result;
        }

        CommunicationForm OpenPort(string processor)
        {
            Ui.Click(mainForm, "portToolStripMenuItem");
            // SerialForm stays open without blocking the click, so its controls can be set here.
            SerialForm serialForm = Ui.OpenForm<SerialForm>();
            Ui.Get<ComboBox>(serialForm, "comboProcName").Text = processor;
            Ui.Click(serialForm, "buttonOpenPort");
            // Gives null when the port failed to open and no board window appeared.
            return Ui.OpenForm<CommunicationForm>();
        }

        static void Type(CommunicationForm board, string box, string text)
        {
            Ui.Get<TextBox>(board, box).Text = text;
        }

        static string Read(CommunicationForm board, string box)
        {
            return Ui.Get<TextBox>(board, box).Text;
        }

        [Fact]
        public void SettingsChosenOnOkReachThePortAndCancelKeepsThem()
        {
            Assert.Equal("2400 8 None 1", ChooseSettings(9600, 7, "Even", "2", "buttonOK"));
            Assert.Equal("9600 7 Even 2", ChooseSettings(300, 5, "Odd", "1", "buttonCancel"));
            OpenPort("ATmega32");
            SerialPort port = Ui.Get<SerialPort[]>(mainForm.serial, "serialPort")[0];
            Assert.Equal(new object[] { 9600, 7, Parity.Even, StopBits.Two }, new object[] { port.BaudRate, port.DataBits, port.Parity, port.StopBits });
        }

        [Fact]
        public void PortThatCannotOpenShowsAnErrorAndNoBoardWindow()
        {
            Ui.Click(mainForm, "portToolStripMenuItem");
            SerialForm serialForm = Ui.OpenForm<SerialForm>();
            // Only COM1 is linked in the working folder, so choosing COM2 makes opening fail.
            Ui.Get<RadioButton>(serialForm, "rBCOM2").Checked = true;
            Ui.Get<ComboBox>(serialForm, "comboProcName").Text = "ATmega32";
            // Ui.Run returns "caption: text", so this expects a box captioned Error.
            Assert.StartsWith("Error: ", Ui.Run(serialForm, "buttonOpenPort"));
            Assert.Null(Ui.OpenForm<CommunicationForm>());
        }

        [Fact]
        public void RegistersAndMemoryLoadedAreDumpedBack()
        {
            CommunicationForm board = OpenPort("ATmega32");
            ComboBox registers = Ui.Get<ComboBox>(board, "comboReg");
            Assert.Equal("ATmega32", board.Text);
            Assert.Equal(32, registers.Items.Count);
            registers.SelectedIndex = 3;
            Type(board, "textRegValue", "DE AD BE EF");
            Assert.Null(Ui.Run(board, "buttonLoadReg"));
            // Clearing the box before the dump proves that the value shown afterwards came back
            // from the board, not from leftover text.
            Type(board, "textRegValue", "");
            Assert.Null(Ui.Run(board, "buttonDumpReg"));
            Assert.Equal("DE AD BE EF", Read(board, "textRegValue"));
            Assert.Equal(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, mainForm.protocol.DumpReg(0, 3));

            // The address is typed in hex.
            Type(board, "textAddress", "1F0");
            Type(board, "textLength", "3");
            Type(board, "textData", "01 02 03");
            Assert.Null(Ui.Run(board, "buttonLoadMem"));
            Type(board, "textData", "");
            Assert.Null(Ui.Run(board, "buttonDumpMem"));
            Assert.Equal("01 02 03", Read(board, "textData"));
        }

        [Fact]
        public void MemoryLargerThanTheWriteBufferGoesOutInChunksAndComesBackWhole()
        {
            OpenPort("ATmega32");
            // Each byte is i * 7 truncated to a byte; for example, i = 37 gives 259, which becomes
            // 3. The varying pattern would expose chunks that were lost, repeated or reordered.
            byte[] data = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
            mainForm.protocol.LoadMem(0, 0x1000, 5000, data);
            Assert.Equal(data, mainForm.protocol.DumpMem(0, 0x1000, 5000));
        }

        [Fact]
        public void RegisterAndAddressThatTheBoardRefusesShowTheirErrors()
        {
            CommunicationForm board = OpenPort("ATmega32");
            // The register numbers that ATmega32 shows run from 0 to 31, so 32 is one past the
            // end.
            Assert.Equal("Bad register number", Assert.Throws<Exception>(() => mainForm.protocol.LoadReg(0, 32, new byte[4])).Message);
            Assert.Equal("Bad register number", Assert.Throws<Exception>(() => mainForm.protocol.DumpReg(0, 32)).Message);
            // A length of 2 from 0xFFFF runs past 0xFFFF, while 0x10000 at 237 is already out of
            // range on its own.
            Type(board, "textAddress", "FFFF");
            Type(board, "textLength", "2");
            Assert.Equal("Error: Bad address or length", Ui.Run(board, "buttonDumpMem"));
            Assert.Equal("Error: Bad address or length", Ui.Run(board, "buttonLoadMem"));
            Type(board, "textAddress", "10000");
            Assert.Equal("Error: Bad address", Ui.Run(board, "buttonJump"));
            Type(board, "textAddress", "zz");
            // "zz" is not hex, so only the Error caption is checked here.
            Assert.StartsWith("Error: ", Ui.Run(board, "buttonJump"));
        }

        [Fact]
        public void JumpReportsTheBreakpointAndLaterCommandsStillGetTheirReplies()
        {
            CommunicationForm board = OpenPort("ATmega32");
            Type(board, "textAddress", "200");
            Type(board, "textLength", "4");
            Type(board, "textData", "00 00 00 EF");
            Assert.Null(Ui.Run(board, "buttonLoadMem"));
            // Jumping to 0x200, over the four bytes loaded there, makes the board report a
            // breakpoint.
            Assert.Equal("ATmega32: BreakPoint detected", Ui.Run(board, "buttonJump"));

            Type(board, "textAddress", "F000");
            // This jump shows no box. DumpReg then runs off the UI thread with a 5 s limit, to
            // show its reply still arrives while the jump is pending.
            Assert.Null(Ui.Run(board, "buttonJump"));
            Assert.True(Task.Run(() => mainForm.protocol.DumpReg(0, 0)).Wait(5000));
        }

        [Fact]
        public void TerminalShowsWhatTheBoardSendsBackUntilACommandSwitchesItOff()
        {
            CommunicationForm board = OpenPort("ATmega32");
            CheckBox terminal = Ui.Get<CheckBox>(board, "checkTerminal");
            terminal.Checked = true;
            foreach (char typed in "hi")
                Ui.Raise(board, "textSend", "OnKeyPress", new KeyPressEventArgs(typed));
            Assert.True(Ui.WaitFor(() => Read(board, "textCount") == "2"));
            Assert.Equal("hi", Read(board, "textReceived"));
            // Continue must also untick the terminal box.
            Assert.Null(Ui.Run(board, "buttonContinue"));
            Assert.False(terminal.Checked);
            Assert.Null(Ui.Run(board, "buttonEnd"));

            // A second Terminal on the same serial object writes to the board. Its listener fills
            // the same boxes, so the count continues from 2 to 4.
            Terminal simulated = new Terminal(mainForm.serial, false);
            simulated.StartListening(0, Ui.Get<TextBox>(board, "textReceived"), Ui.Get<TextBox>(board, "textCount"));
            simulated.WriteByte(0, (byte)'o');
            simulated.WriteByte(0, (byte)'k');
            Assert.True(Ui.WaitFor(() => Read(board, "textCount") == "4"));
            Assert.Equal("hiok", Read(board, "textReceived"));
            simulated.StopListening(0);
        }

        [Fact]
        public void ClosePortStopsCommandsUntilThePortIsOpenedAgain()
        {
            CommunicationForm board = OpenPort("ATmega32");
            // The SerialForm from OpenPort is still open, so its Close Port button is pressed
            // there.
            Ui.Click(Ui.OpenForm<SerialForm>(), "buttonClosePort");
            Assert.StartsWith("Error: ", Ui.Run(board, "buttonDumpReg"));
            // Reopening creates a new board window, and OpenForm picks the latest one.
            board = OpenPort("ATmega32");
            Assert.Null(Ui.Run(board, "buttonDumpReg"));
        }

        [Fact]
        public void ClosingTheBoardWindowStopsItsListeners()
        {
            CommunicationForm board = OpenPort("ATmega32");
            Type(board, "textAddress", "F000");
            // A pending jump and a ticked terminal box come first, so each listener thread has
            // been started before the window closes.
            Assert.Null(Ui.Run(board, "buttonJump"));
            Ui.Get<CheckBox>(board, "checkTerminal").Checked = true;
            board.Close();
            Assert.True(Ui.WaitFor(() => !Ui.Get<Thread[]>(mainForm.Terminal, "listenThread")[0].IsAlive && !Ui.Get<Thread[]>(mainForm.protocol, "listenThread")[0].IsAlive));
        }

        [Fact]
        public void ProcessorsComeFromSetupXml()
        {
            string shipped = File.ReadAllText("Setup.xml");
            // Appends a Test processor to the processors in Setup.xml in the working folder, then
            // builds a new MainForm so that it is read.
            File.WriteAllText("Setup.xml", shipped.Replace("</Processors>", "<Processor><Name>Test</Name><RegisterNames>a,b,c</RegisterNames></Processor></Processors>"));
            mainForm.Close();
            mainForm = new MainForm();
            mainForm.Show();
            // The shipped file is restored before any assert, so a failure cannot leave the edited
            // file behind for later tests.
            File.WriteAllText("Setup.xml", shipped);
            CommunicationForm board = OpenPort("Test");
            // The shipped processors come first and the added one follows, in file order.
            Assert.Equal(new[] { "ATmega32", "AT91SAM7S64", "Test" }, Ui.OpenForm<SerialForm>().procNames);
            Assert.Equal(new object[] { "a", "b", "c" }, Ui.Get<ComboBox>(board, "comboReg").Items.Cast<object>());
            // Register 1 is loaded directly as "b"; dumping it through the window shows the
            // board's bytes in hex.
            mainForm.protocol.LoadReg(0, 1, new byte[] { 7, 7, 7, 7 });
            Ui.Get<ComboBox>(board, "comboReg").SelectedIndex = 1;
            Assert.Null(Ui.Run(board, "buttonDumpReg"));
            Assert.Equal("07 07 07 07", Read(board, "textRegValue"));
        }
    }
}
