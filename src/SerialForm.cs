/*
 * A window for choosing one of four serial ports and a processor. Each radio button writes its
 * port index straight into the owning MainForm, the open button initialises that port and, if a
 * listed processor name is chosen, opens a CommunicationForm for it, and the close button closes
 * the owner's current port. Every handler casts Owner to MainForm, so the form has to be shown
 * with a MainForm as owner.
 */
using System;
using WindowsControlLibrary2;

namespace zalvavan
{
    public partial class SerialForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Port to preselect, set by MainForm before Show; a value outside 0 to 3 leaves the
        /// designer default COM1 checked.
        /// </summary>
        public int serialp = 0;
        public int[] a = new int[] { 1, 2, 3 };

        /// <summary>
        /// Defaults that MainForm replaces with the names from its specification before showing the
        /// form.
        /// </summary>
        public string[] procNames = new string[] { "ATmega32", "AT91SAM7S64" };
        public SerialForm()
        {
            InitializeComponent();
        }

        private void SerialForm_Load(object sender, EventArgs e)
        {
            // Checking a button here raises its CheckedChanged handler, which writes the same
            // index back to the owner.
            switch (serialp)
            {
                case 0:
                    rBCOM1.Checked = true;
                    break;
                case 1:
                    rBCOM2.Checked = true;
                    break;
                case 2:
                    rBCOM3.Checked = true;
                    break;
                case 3:
                    rBCOM4.Checked = true;
                    break;
            }
            for (int i = 0; i < procNames.Length; i++)
            {
                comboProcName.Items.Add(procNames[i]);
            }
        }

        private void rBCOM1_CheckedChanged(object sender, EventArgs e)
        {
            ((MainForm)Owner).Port = 0;
        }

        private void rBCOM2_CheckedChanged(object sender, EventArgs e)
        {
            ((MainForm)Owner).Port = 1;
        }

        private void rBCOM3_CheckedChanged(object sender, EventArgs e)
        {
            ((MainForm)Owner).Port = 2;
        }

        private void rBCOM4_CheckedChanged(object sender, EventArgs e)
        {
            ((MainForm)Owner).Port = 3;
        }

        /// <summary>
        /// If initPort throws, its message is shown and no communication window opens.
        /// </summary>
        private void buttonOpenPort_Click(object sender, EventArgs e)
        {
            try
            {
                ((MainForm)Owner).initPort();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // The combo text has to match one of procNames exactly; typed text that matches no
            // name quietly opens nothing.
            if (Array.IndexOf(procNames, comboProcName.Text) < 0)
                return;

            CommunicationForm communicationForm = new CommunicationForm();
            communicationForm.FormName = comboProcName.Text;
            // Uses the owner's Port, which is the port just initialised.
            communicationForm.Port = ((MainForm)Owner).Port;
            communicationForm.Show(this);
        }

        /// <summary>
        /// Closes whichever port the owner currently holds, which may differ from the one that was
        /// opened.
        /// </summary>
        private void buttonClosePort_Click(object sender, EventArgs e)
        {
            ((MainForm)Owner).serial.ClosePort(((MainForm)Owner).Port);
        }
    }
}
