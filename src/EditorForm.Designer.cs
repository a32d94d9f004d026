namespace zalvavan
{
	partial class EditorForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		private WindowsControlLibrary2.LineNumbers_For_RichTextBox LineNumbers;
		private System.Windows.Forms.RichTextBox rTEditor;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton SaveButton;
		private System.Windows.Forms.ToolStripButton SaveAsButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton AddBPButton;
		private System.Windows.Forms.ToolStripButton RemBPButton;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton CompileButton;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditorForm));
			this.LineNumbers = new WindowsControlLibrary2.LineNumbers_For_RichTextBox();
			this.rTEditor = new System.Windows.Forms.RichTextBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.SaveButton = new System.Windows.Forms.ToolStripButton();
			this.SaveAsButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.AddBPButton = new System.Windows.Forms.ToolStripButton();
			this.RemBPButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.CompileButton = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			//
			// LineNumbers
			//
			this.LineNumbers._SeeThroughMode_ = false;
			this.LineNumbers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.LineNumbers.AutoSizing = true;
			this.LineNumbers.BackgroundGradient_AlphaColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.LineNumbers.BackgroundGradient_BetaColor = System.Drawing.Color.LightSteelBlue;
			this.LineNumbers.BackgroundGradient_Direction = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			this.LineNumbers.BorderLines_Color = System.Drawing.Color.SlateGray;
			this.LineNumbers.BorderLines_Style = System.Drawing.Drawing2D.DashStyle.Dot;
			this.LineNumbers.BorderLines_Thickness = 1F;
			this.LineNumbers.DockSide = WindowsControlLibrary2.LineNumbers_For_RichTextBox.LineNumberDockSide.Left;
			this.LineNumbers.GridLines_Color = System.Drawing.Color.SlateGray;
			this.LineNumbers.GridLines_Style = System.Drawing.Drawing2D.DashStyle.Dot;
			this.LineNumbers.GridLines_Thickness = 1F;
			this.LineNumbers.LineNrs_Alignment = System.Drawing.ContentAlignment.TopRight;
			this.LineNumbers.LineNrs_AntiAlias = true;
			this.LineNumbers.LineNrs_AsHexadecimal = false;
			this.LineNumbers.LineNrs_ClippedByItemRectangle = true;
			this.LineNumbers.LineNrs_LeadingZeroes = true;
			this.LineNumbers.LineNrs_Offset = new System.Drawing.Size(0, 0);
			this.LineNumbers.Location = new System.Drawing.Point(5, 24);
			this.LineNumbers.Margin = new System.Windows.Forms.Padding(0);
			this.LineNumbers.MarginLines_Color = System.Drawing.Color.SlateGray;
			this.LineNumbers.MarginLines_Side = WindowsControlLibrary2.LineNumbers_For_RichTextBox.LineNumberDockSide.Right;
			this.LineNumbers.MarginLines_Style = System.Drawing.Drawing2D.DashStyle.Solid;
			this.LineNumbers.MarginLines_Thickness = 1F;
			this.LineNumbers.Name = "LineNumbers";
			this.LineNumbers.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
			this.LineNumbers.ParentRichTextBox = this.rTEditor;
			this.LineNumbers.Show_BackgroundGradient = true;
			this.LineNumbers.Show_BorderLines = true;
			this.LineNumbers.Show_GridLines = true;
			this.LineNumbers.Show_LineNrs = true;
			this.LineNumbers.Show_MarginLines = true;
			this.LineNumbers.Size = new System.Drawing.Size(29, 379);
			this.LineNumbers.TabIndex = 2;
			//
			// rTEditor
			//
			this.rTEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.rTEditor.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.rTEditor.Location = new System.Drawing.Point(35, 24);
			this.rTEditor.Name = "rTEditor";
			this.rTEditor.Size = new System.Drawing.Size(416, 379);
			this.rTEditor.TabIndex = 1;
			this.rTEditor.Text = resources.GetString("rTEditor.Text");
			this.rTEditor.Click += new System.EventHandler(this.rTEditor_Click);
			//
			// toolStrip1
			//
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.SaveButton,
			this.SaveAsButton,
			this.toolStripSeparator1,
			this.AddBPButton,
			this.RemBPButton,
			this.toolStripSeparator2,
			this.CompileButton});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(451, 25);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			//
			// SaveButton
			//
			this.SaveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SaveButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveButton.Image")));
			this.SaveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new System.Drawing.Size(23, 22);
			this.SaveButton.Text = "SaveButton";
			this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
			//
			// SaveAsButton
			//
			this.SaveAsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.SaveAsButton.Image = ((System.Drawing.Image)(resources.GetObject("SaveAsButton.Image")));
			this.SaveAsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.SaveAsButton.Name = "SaveAsButton";
			this.SaveAsButton.Size = new System.Drawing.Size(23, 22);
			this.SaveAsButton.Text = "SaveAsButton";
			this.SaveAsButton.Click += new System.EventHandler(this.SaveAsButton_Click);
			//
			// toolStripSeparator1
			//
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			//
			// AddBPButton
			//
			this.AddBPButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AddBPButton.Image = ((System.Drawing.Image)(resources.GetObject("AddBPButton.Image")));
			this.AddBPButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AddBPButton.Name = "AddBPButton";
			this.AddBPButton.Size = new System.Drawing.Size(23, 22);
			this.AddBPButton.Text = "AddBPButton";
			this.AddBPButton.Click += new System.EventHandler(this.AddBPButton_Click);
			//
			// RemBPButton
			//
			this.RemBPButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.RemBPButton.Image = ((System.Drawing.Image)(resources.GetObject("RemBPButton.Image")));
			this.RemBPButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.RemBPButton.Name = "RemBPButton";
			this.RemBPButton.Size = new System.Drawing.Size(23, 22);
			this.RemBPButton.Text = "RemBPButton";
			this.RemBPButton.Click += new System.EventHandler(this.RemBPButton_Click);
			//
			// toolStripSeparator2
			//
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			//
			// CompileButton
			//
			this.CompileButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.CompileButton.Image = ((System.Drawing.Image)(resources.GetObject("CompileButton.Image")));
			this.CompileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.CompileButton.Name = "CompileButton";
			this.CompileButton.Size = new System.Drawing.Size(23, 22);
			this.CompileButton.Text = "CompileButton";
			this.CompileButton.Click += new System.EventHandler(this.CompileButton_Click);
			//
			// EditorForm
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(451, 415);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.rTEditor);
			this.Controls.Add(this.LineNumbers);
			this.Name = "EditorForm";
			this.Text = "EditorForm";
			this.Load += new System.EventHandler(this.EditForm_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
