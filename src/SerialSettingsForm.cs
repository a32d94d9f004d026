using System;

namespace zalvavan
{
    public partial class SerialSettingsForm : System.Windows.Forms.Form
    {
        public SerialSettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each value is shown by selecting its item in the lists, whose Parity and StopBits items
        /// are the keys that Comunicator knows.
        /// </summary>
        public int Baud
        {
            get { return Convert.ToInt32(comboBaud.SelectedItem); }
            set { comboBaud.SelectedItem = value.ToString(); }
        }
        public int DataBits
        {
            get { return Convert.ToInt32(comboDataBits.SelectedItem); }
            set { comboDataBits.SelectedItem = value.ToString(); }
        }
        public string Parity
        {
            get { return (string)comboParity.SelectedItem; }
            set { comboParity.SelectedItem = value; }
        }
        public string StopBits
        {
            get { return (string)comboStopBits.SelectedItem; }
            set { comboStopBits.SelectedItem = value; }
        }
    }
}
