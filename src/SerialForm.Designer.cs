namespace zalvavan
{
    partial class SerialForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.RadioButton rBCOM1;
        private System.Windows.Forms.RadioButton rBCOM2;
        private System.Windows.Forms.RadioButton rBCOM3;
        private System.Windows.Forms.RadioButton rBCOM4;
        private System.Windows.Forms.Button buttonOpenPort;
        private System.Windows.Forms.Button buttonClosePort;
        private System.Windows.Forms.ComboBox comboProcName;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rBCOM1 = new System.Windows.Forms.RadioButton();
            this.rBCOM2 = new System.Windows.Forms.RadioButton();
            this.rBCOM3 = new System.Windows.Forms.RadioButton();
            this.rBCOM4 = new System.Windows.Forms.RadioButton();
            this.buttonOpenPort = new System.Windows.Forms.Button();
            this.buttonClosePort = new System.Windows.Forms.Button();
            this.comboProcName = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();

            this.rBCOM1.AutoSize = true;
            this.rBCOM1.Checked = true;
            this.rBCOM1.Location = new System.Drawing.Point(12, 34);
            this.rBCOM1.Name = "rBCOM1";
            this.rBCOM1.Size = new System.Drawing.Size(55, 17);
            this.rBCOM1.TabIndex = 0;
            this.rBCOM1.TabStop = true;
            this.rBCOM1.Text = "COM1";
            this.rBCOM1.UseVisualStyleBackColor = true;
            this.rBCOM1.CheckedChanged += new System.EventHandler(this.rBCOM1_CheckedChanged);

            this.rBCOM2.AutoSize = true;
            this.rBCOM2.Location = new System.Drawing.Point(12, 57);
            this.rBCOM2.Name = "rBCOM2";
            this.rBCOM2.Size = new System.Drawing.Size(55, 17);
            this.rBCOM2.TabIndex = 1;
            this.rBCOM2.Text = "COM2";
            this.rBCOM2.UseVisualStyleBackColor = true;
            this.rBCOM2.CheckedChanged += new System.EventHandler(this.rBCOM2_CheckedChanged);

            this.rBCOM3.AutoSize = true;
            this.rBCOM3.Location = new System.Drawing.Point(12, 80);
            this.rBCOM3.Name = "rBCOM3";
            this.rBCOM3.Size = new System.Drawing.Size(55, 17);
            this.rBCOM3.TabIndex = 2;
            this.rBCOM3.Text = "COM3";
            this.rBCOM3.UseVisualStyleBackColor = true;
            this.rBCOM3.CheckedChanged += new System.EventHandler(this.rBCOM3_CheckedChanged);

            this.rBCOM4.AutoSize = true;
            this.rBCOM4.Location = new System.Drawing.Point(12, 103);
            this.rBCOM4.Name = "rBCOM4";
            this.rBCOM4.Size = new System.Drawing.Size(55, 17);
            this.rBCOM4.TabIndex = 3;
            this.rBCOM4.Text = "COM4";
            this.rBCOM4.UseVisualStyleBackColor = true;
            this.rBCOM4.CheckedChanged += new System.EventHandler(this.rBCOM4_CheckedChanged);

            this.buttonOpenPort.Location = new System.Drawing.Point(94, 68);
            this.buttonOpenPort.Name = "buttonOpenPort";
            this.buttonOpenPort.Size = new System.Drawing.Size(75, 23);
            this.buttonOpenPort.TabIndex = 4;
            this.buttonOpenPort.Text = "Open port";
            this.buttonOpenPort.UseVisualStyleBackColor = true;
            this.buttonOpenPort.Click += new System.EventHandler(this.buttonOpenPort_Click);

            this.buttonClosePort.Location = new System.Drawing.Point(94, 97);
            this.buttonClosePort.Name = "buttonClosePort";
            this.buttonClosePort.Size = new System.Drawing.Size(75, 23);
            this.buttonClosePort.TabIndex = 5;
            this.buttonClosePort.Text = "Close port";
            this.buttonClosePort.UseVisualStyleBackColor = true;
            this.buttonClosePort.Click += new System.EventHandler(this.buttonClosePort_Click);

            this.comboProcName.FormattingEnabled = true;
            this.comboProcName.Location = new System.Drawing.Point(73, 34);
            this.comboProcName.Name = "comboProcName";
            this.comboProcName.Size = new System.Drawing.Size(121, 21);
            this.comboProcName.TabIndex = 6;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 169);
            this.Controls.Add(this.comboProcName);
            this.Controls.Add(this.buttonClosePort);
            this.Controls.Add(this.buttonOpenPort);
            this.Controls.Add(this.rBCOM4);
            this.Controls.Add(this.rBCOM3);
            this.Controls.Add(this.rBCOM2);
            this.Controls.Add(this.rBCOM1);
            this.Name = "SerialForm";
            this.Text = "Connect to";
            this.Load += new System.EventHandler(this.SerialForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public bool[] PortsAvailable
        {
            get
            {
                bool[] ret = new bool[4];
                ret[0] = rBCOM1.Enabled;
                ret[1] = rBCOM2.Enabled;
                ret[2] = rBCOM3.Enabled;
                ret[3] = rBCOM4.Enabled;
                return ret;
            }
            set
            {
                rBCOM1.Enabled = value[0];
                rBCOM2.Enabled = value[1];
                rBCOM3.Enabled = value[2];
                rBCOM4.Enabled = value[3];
            }
        }
    }
}
