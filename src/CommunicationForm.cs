using System;
using System.Windows.Forms;

namespace zalvavan
{
    public partial class CommunicationForm : Form
    {
        /// <summary>
        /// The processor's name: the window's title, its register names and Jump's procName.
        /// </summary>
        public string FormName;
        /// <summary>
        /// Zero-based port index, 0 to 3, that every command of this window goes to.
        /// </summary>
        public int Port;

        private MainForm mainForm;

        public CommunicationForm()
        {
            InitializeComponent();
        }

        private void CommunicationForm_Load(object sender, EventArgs e)
        {
            // Shown with the SerialForm as owner, whose owner is MainForm.
            mainForm = (MainForm)Owner.Owner;
            Text = FormName;
            // The index of a register name is its register number.
            foreach (Processor processor in mainForm.Specification.Processors)
                if (processor.Name == FormName)
                    comboReg.Items.AddRange(processor.RegisterNames.Split(','));
            comboReg.SelectedIndex = 0;
        }

        /// <summary>
        /// The terminal's listener and Protocol's replies read the same port, so the terminal is
        /// switched off before each command.
        /// </summary>
        private void RunCommand(Action command)
        {
            checkTerminal.Checked = false;
            ShowErrors(command);
        }

        /// <summary>
        /// Errors are shown as SerialForm shows them.
        /// </summary>
        private static void ShowErrors(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Bytes are written as hex pairs separated by spaces, for example "00 01 01 14".
        /// </summary>
        private static byte[] FromHex(string text)
        {
            string[] pairs = text.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            byte[] bytes = new byte[pairs.Length];
            for (int i = 0; i < pairs.Length; i++)
                bytes[i] = Convert.ToByte(pairs[i], 16);
            return bytes;
        }

        private static string ToHex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace('-', ' ');
        }

        private void buttonDumpReg_Click(object sender, EventArgs e)
        {
            RunCommand(delegate { textRegValue.Text = ToHex(mainForm.protocol.DumpReg(Port, comboReg.SelectedIndex)); });
        }

        private void buttonLoadReg_Click(object sender, EventArgs e)
        {
            RunCommand(delegate { mainForm.protocol.LoadReg(Port, comboReg.SelectedIndex, FromHex(textRegValue.Text)); });
        }

        private void buttonDumpMem_Click(object sender, EventArgs e)
        {
            RunCommand(delegate { textData.Text = ToHex(mainForm.protocol.DumpMem(Port, Convert.ToInt32(textAddress.Text, 16), Convert.ToInt16(textLength.Text))); });
        }

        private void buttonLoadMem_Click(object sender, EventArgs e)
        {
            RunCommand(delegate { mainForm.protocol.LoadMem(Port, Convert.ToInt32(textAddress.Text, 16), Convert.ToInt16(textLength.Text), FromHex(textData.Text)); });
        }

        private void buttonJump_Click(object sender, EventArgs e)
        {
            RunCommand(delegate { mainForm.protocol.Jump(Port, Convert.ToInt32(textAddress.Text, 16), FormName); });
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            RunCommand(delegate { mainForm.protocol.Continue(Port); });
        }

        private void buttonEnd_Click(object sender, EventArgs e)
        {
            RunCommand(delegate { mainForm.protocol.EndStructMode(Port); });
        }

        /// <summary>
        /// Unchecking follows checking, so Terminal.StopListening runs only after StartListening.
        /// </summary>
        private void checkTerminal_CheckedChanged(object sender, EventArgs e)
        {
            if (checkTerminal.Checked)
                mainForm.Terminal.StartListening(Port, textReceived, textCount);
            else
                mainForm.Terminal.StopListening(Port);
        }

        private void textSend_KeyPress(object sender, KeyPressEventArgs e)
        {
            ShowErrors(delegate { mainForm.Terminal.WriteByte(Port, Convert.ToByte(e.KeyChar)); });
        }

        /// <summary>
        /// Stops this window's listeners, so no thread keeps the program alive after it closes.
        /// </summary>
        private void CommunicationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            checkTerminal.Checked = false;
            mainForm.protocol.StopListening(Port);
        }
    }
}
