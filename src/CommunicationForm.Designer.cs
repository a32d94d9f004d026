namespace zalvavan
{
    partial class CommunicationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelReg;
        private System.Windows.Forms.ComboBox comboReg;
        private System.Windows.Forms.Label labelRegValue;
        private System.Windows.Forms.TextBox textRegValue;
        private System.Windows.Forms.Button buttonDumpReg;
        private System.Windows.Forms.Button buttonLoadReg;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textAddress;
        private System.Windows.Forms.Label labelLength;
        private System.Windows.Forms.TextBox textLength;
        private System.Windows.Forms.Label labelData;
        private System.Windows.Forms.TextBox textData;
        private System.Windows.Forms.Button buttonDumpMem;
        private System.Windows.Forms.Button buttonLoadMem;
        private System.Windows.Forms.Button buttonJump;
        private System.Windows.Forms.Button buttonContinue;
        private System.Windows.Forms.Button buttonEnd;
        private System.Windows.Forms.CheckBox checkTerminal;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.TextBox textCount;
        private System.Windows.Forms.TextBox textReceived;
        private System.Windows.Forms.Label labelSend;
        private System.Windows.Forms.TextBox textSend;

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
            this.labelReg = new System.Windows.Forms.Label();
            this.comboReg = new System.Windows.Forms.ComboBox();
            this.labelRegValue = new System.Windows.Forms.Label();
            this.textRegValue = new System.Windows.Forms.TextBox();
            this.buttonDumpReg = new System.Windows.Forms.Button();
            this.buttonLoadReg = new System.Windows.Forms.Button();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textAddress = new System.Windows.Forms.TextBox();
            this.labelLength = new System.Windows.Forms.Label();
            this.textLength = new System.Windows.Forms.TextBox();
            this.labelData = new System.Windows.Forms.Label();
            this.textData = new System.Windows.Forms.TextBox();
            this.buttonDumpMem = new System.Windows.Forms.Button();
            this.buttonLoadMem = new System.Windows.Forms.Button();
            this.buttonJump = new System.Windows.Forms.Button();
            this.buttonContinue = new System.Windows.Forms.Button();
            this.buttonEnd = new System.Windows.Forms.Button();
            this.checkTerminal = new System.Windows.Forms.CheckBox();
            this.labelCount = new System.Windows.Forms.Label();
            this.textCount = new System.Windows.Forms.TextBox();
            this.textReceived = new System.Windows.Forms.TextBox();
            this.labelSend = new System.Windows.Forms.Label();
            this.textSend = new System.Windows.Forms.TextBox();
            this.SuspendLayout();

            this.labelReg.AutoSize = true;
            this.labelReg.Location = new System.Drawing.Point(12, 15);
            this.labelReg.Name = "labelReg";
            this.labelReg.Size = new System.Drawing.Size(46, 13);
            this.labelReg.TabIndex = 0;
            this.labelReg.Text = "Register";

            this.comboReg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboReg.FormattingEnabled = true;
            this.comboReg.Location = new System.Drawing.Point(100, 12);
            this.comboReg.Name = "comboReg";
            this.comboReg.Size = new System.Drawing.Size(80, 21);
            this.comboReg.TabIndex = 1;

            this.labelRegValue.AutoSize = true;
            this.labelRegValue.Location = new System.Drawing.Point(12, 42);
            this.labelRegValue.Name = "labelRegValue";
            this.labelRegValue.Size = new System.Drawing.Size(61, 13);
            this.labelRegValue.TabIndex = 2;
            this.labelRegValue.Text = "Value (hex)";

            this.textRegValue.Location = new System.Drawing.Point(100, 39);
            this.textRegValue.Name = "textRegValue";
            this.textRegValue.Size = new System.Drawing.Size(280, 20);
            this.textRegValue.TabIndex = 3;

            this.buttonDumpReg.Location = new System.Drawing.Point(390, 10);
            this.buttonDumpReg.Name = "buttonDumpReg";
            this.buttonDumpReg.Size = new System.Drawing.Size(95, 23);
            this.buttonDumpReg.TabIndex = 4;
            this.buttonDumpReg.Text = "Dump register";
            this.buttonDumpReg.UseVisualStyleBackColor = true;
            this.buttonDumpReg.Click += new System.EventHandler(this.buttonDumpReg_Click);

            this.buttonLoadReg.Location = new System.Drawing.Point(390, 37);
            this.buttonLoadReg.Name = "buttonLoadReg";
            this.buttonLoadReg.Size = new System.Drawing.Size(95, 23);
            this.buttonLoadReg.TabIndex = 5;
            this.buttonLoadReg.Text = "Load register";
            this.buttonLoadReg.UseVisualStyleBackColor = true;
            this.buttonLoadReg.Click += new System.EventHandler(this.buttonLoadReg_Click);

            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(12, 75);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(72, 13);
            this.labelAddress.TabIndex = 6;
            this.labelAddress.Text = "Address (hex)";

            this.textAddress.Location = new System.Drawing.Point(100, 72);
            this.textAddress.Name = "textAddress";
            this.textAddress.Size = new System.Drawing.Size(80, 20);
            this.textAddress.TabIndex = 7;

            this.labelLength.AutoSize = true;
            this.labelLength.Location = new System.Drawing.Point(12, 102);
            this.labelLength.Name = "labelLength";
            this.labelLength.Size = new System.Drawing.Size(40, 13);
            this.labelLength.TabIndex = 8;
            this.labelLength.Text = "Length";

            this.textLength.Location = new System.Drawing.Point(100, 99);
            this.textLength.Name = "textLength";
            this.textLength.Size = new System.Drawing.Size(80, 20);
            this.textLength.TabIndex = 9;

            this.labelData.AutoSize = true;
            this.labelData.Location = new System.Drawing.Point(12, 129);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(58, 13);
            this.labelData.TabIndex = 10;
            this.labelData.Text = "Data (hex)";

            this.textData.Location = new System.Drawing.Point(100, 126);
            this.textData.Name = "textData";
            this.textData.Size = new System.Drawing.Size(280, 20);
            this.textData.TabIndex = 11;

            this.buttonDumpMem.Location = new System.Drawing.Point(390, 70);
            this.buttonDumpMem.Name = "buttonDumpMem";
            this.buttonDumpMem.Size = new System.Drawing.Size(95, 23);
            this.buttonDumpMem.TabIndex = 12;
            this.buttonDumpMem.Text = "Dump memory";
            this.buttonDumpMem.UseVisualStyleBackColor = true;
            this.buttonDumpMem.Click += new System.EventHandler(this.buttonDumpMem_Click);

            this.buttonLoadMem.Location = new System.Drawing.Point(390, 97);
            this.buttonLoadMem.Name = "buttonLoadMem";
            this.buttonLoadMem.Size = new System.Drawing.Size(95, 23);
            this.buttonLoadMem.TabIndex = 13;
            this.buttonLoadMem.Text = "Load memory";
            this.buttonLoadMem.UseVisualStyleBackColor = true;
            this.buttonLoadMem.Click += new System.EventHandler(this.buttonLoadMem_Click);

            this.buttonJump.Location = new System.Drawing.Point(390, 124);
            this.buttonJump.Name = "buttonJump";
            this.buttonJump.Size = new System.Drawing.Size(95, 23);
            this.buttonJump.TabIndex = 14;
            this.buttonJump.Text = "Jump";
            this.buttonJump.UseVisualStyleBackColor = true;
            this.buttonJump.Click += new System.EventHandler(this.buttonJump_Click);

            this.buttonContinue.Location = new System.Drawing.Point(289, 160);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(95, 23);
            this.buttonContinue.TabIndex = 15;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.UseVisualStyleBackColor = true;
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);

            this.buttonEnd.Location = new System.Drawing.Point(390, 160);
            this.buttonEnd.Name = "buttonEnd";
            this.buttonEnd.Size = new System.Drawing.Size(95, 23);
            this.buttonEnd.TabIndex = 16;
            this.buttonEnd.Text = "End";
            this.buttonEnd.UseVisualStyleBackColor = true;
            this.buttonEnd.Click += new System.EventHandler(this.buttonEnd_Click);

            this.checkTerminal.AutoSize = true;
            this.checkTerminal.Location = new System.Drawing.Point(12, 195);
            this.checkTerminal.Name = "checkTerminal";
            this.checkTerminal.Size = new System.Drawing.Size(66, 17);
            this.checkTerminal.TabIndex = 17;
            this.checkTerminal.Text = "Terminal";
            this.checkTerminal.UseVisualStyleBackColor = true;
            this.checkTerminal.CheckedChanged += new System.EventHandler(this.checkTerminal_CheckedChanged);

            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(300, 196);
            this.labelCount.Name = "labelCount";
            this.labelCount.Size = new System.Drawing.Size(53, 13);
            this.labelCount.TabIndex = 18;
            this.labelCount.Text = "Received";

            this.textCount.Location = new System.Drawing.Point(385, 193);
            this.textCount.Name = "textCount";
            this.textCount.ReadOnly = true;
            this.textCount.Size = new System.Drawing.Size(100, 20);
            this.textCount.TabIndex = 19;
            this.textCount.Text = "0";

            this.textReceived.Location = new System.Drawing.Point(12, 219);
            this.textReceived.Multiline = true;
            this.textReceived.Name = "textReceived";
            this.textReceived.ReadOnly = true;
            this.textReceived.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textReceived.Size = new System.Drawing.Size(473, 80);
            this.textReceived.TabIndex = 20;

            this.labelSend.AutoSize = true;
            this.labelSend.Location = new System.Drawing.Point(12, 311);
            this.labelSend.Name = "labelSend";
            this.labelSend.Size = new System.Drawing.Size(32, 13);
            this.labelSend.TabIndex = 21;
            this.labelSend.Text = "Send";

            this.textSend.Location = new System.Drawing.Point(100, 308);
            this.textSend.Name = "textSend";
            this.textSend.Size = new System.Drawing.Size(385, 20);
            this.textSend.TabIndex = 22;
            this.textSend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSend_KeyPress);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(497, 340);
            this.Controls.Add(this.textSend);
            this.Controls.Add(this.labelSend);
            this.Controls.Add(this.textReceived);
            this.Controls.Add(this.textCount);
            this.Controls.Add(this.labelCount);
            this.Controls.Add(this.checkTerminal);
            this.Controls.Add(this.buttonEnd);
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.buttonJump);
            this.Controls.Add(this.buttonLoadMem);
            this.Controls.Add(this.buttonDumpMem);
            this.Controls.Add(this.textData);
            this.Controls.Add(this.labelData);
            this.Controls.Add(this.textLength);
            this.Controls.Add(this.labelLength);
            this.Controls.Add(this.textAddress);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.buttonLoadReg);
            this.Controls.Add(this.buttonDumpReg);
            this.Controls.Add(this.textRegValue);
            this.Controls.Add(this.labelRegValue);
            this.Controls.Add(this.comboReg);
            this.Controls.Add(this.labelReg);
            this.Name = "CommunicationForm";
            this.Text = "CommunicationForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CommunicationForm_FormClosed);
            this.Load += new System.EventHandler(this.CommunicationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
