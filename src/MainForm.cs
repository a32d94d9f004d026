/*
 * The main window owns the single Comunicator, Protocol and Terminal, all built in Load with the
 * same target flag and shared by every child window. It keeps the chosen port and serial settings,
 * which reach the Comunicator only when initPort is called from SerialForm. The processor
 * specification is deserialized at load, and the menu opens editor windows, the connect window and
 * the settings dialog. Child forms are shown with this form as owner, so they reach it through
 * Owner.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace zalvavan
{
    public partial class MainForm : Form
    {
        private Terminal terminal;
        private EditorForm editForm;
        /// <summary>
        /// True selects the real serial path; false makes Protocol and Terminal use their simulated
        /// paths.
        /// </summary>
        private bool target = true;

        private Comunicator serialConections;

        private Protocol comProtocol;

        /// <summary>
        /// Port index from 0 to 3, written by the SerialForm radio buttons and read by initPort.
        /// </summary>
        private int port = 0;

        /// <summary>
        /// Defaults used until the Setting dialog changes them; changes only apply at the next
        /// initPort.
        /// </summary>
        private int baud = 2400;
        private int dataBits = 8;
        private string parity = "None";
        private string stopBits = "1";

        private string xmlFileName = "Setup.xml";
        private Specification specification;

        public MainForm()
        {
            InitializeComponent();
        }
        public Terminal Terminal
        {
            get { return terminal; }
            set { terminal = value; }
        }
        public Comunicator serial
        {
            get { return serialConections; }
            set { serialConections = value; }
        }
        public Protocol protocol
        {
            get { return comProtocol; }
            set { comProtocol = value; }
        }
        public int Port
        {
            get { return port; }
            set { port = value; }
        }
        public Specification Specification
        {
            get { return specification; }
        }

        /// <summary>
        /// Any exception from InitPort reaches the caller; SerialForm catches it and shows its
        /// message.
        /// </summary>
        public void initPort()
        {
            serialConections.InitPort(port, baud, parity, dataBits, stopBits);
        }
        /// <summary>
        /// The Comunicator has to exist before Protocol and Terminal, which both keep the reference
        /// they are given. An XML file that cannot be opened or parsed makes Load throw and leaves
        /// specification null.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            serialConections = new Comunicator();
            comProtocol = new Protocol(serialConections, target);
            terminal = new Terminal(serialConections, target);
            // The processors' specification is read from the working folder.
            using (StreamReader reader = new StreamReader(xmlFileName))
                specification = (Specification)new XmlSerializer(typeof(Specification)).Deserialize(reader);
        }
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // The dialog is disposed whether or not a file was chosen.
            if (ofd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                editForm = new EditorForm();
                // The whole file is read as text into the editor, which also keeps the path.
                editForm.EditText = System.IO.File.ReadAllText(ofd.FileName);
                editForm.filePath = ofd.FileName;
                editForm.Show(this);
            }
            ofd.Dispose();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose(true);
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editForm = new EditorForm();
            editForm.EditText = "";
            // An empty path marks a document that has no file yet.
            editForm.filePath = "";
            editForm.Show(this);
        }

        private void portToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SerialForm frmSerial = new SerialForm();
            frmSerial.PortsAvailable = serialConections.getAvailablePorts();
            frmSerial.serialp = port;
            // Processors is enumerated as Processor items, so the connect window lists the names
            // from the loaded specification in place of its defaults.
            frmSerial.procNames = specification.Processors.Cast<Processor>().Select(p => p.Name).ToArray();
            frmSerial.Show(this);
        }

        private void settingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SerialSettingsForm frmSettings = new SerialSettingsForm();
            frmSettings.Baud = baud;
            frmSettings.DataBits = dataBits;
            frmSettings.Parity = parity;
            frmSettings.StopBits = stopBits;
            // Settings are copied back only when the dialog ends with OK; it is closed and
            // disposed either way.
            if (frmSettings.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                baud = frmSettings.Baud;
                dataBits = frmSettings.DataBits;
                parity = frmSettings.Parity;
                stopBits = frmSettings.StopBits;
            }
            frmSettings.Close();
            frmSettings.Dispose();
        }
    }
}
