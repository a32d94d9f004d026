/*
 * A text editor window for a source file. The caller sets EditText before showing it, and the text
 * is copied into the rich text box on load. Toolbar buttons save to filePath or to a chosen file,
 * insert or strip breakpoint marker lines, and run a compiler process whose output is shown in a
 * message box. The last click location in the editor is stored so that a breakpoint can be
 * inserted above the clicked line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;


namespace zalvavan
{
	public partial class EditorForm : Form
	{
		private string editText;
		Point cursorPosition;
		public string filePath;
		/// <summary>
		/// Read only in EditForm_Load, so setting it after the form has loaded does not change the
		/// editor.
		/// </summary>
		public string EditText{
			get { return editText; }
			set { editText = value; }
		}
		public EditorForm()
		{
			InitializeComponent();
		}
		void EditForm_Load(object sender, EventArgs e)
		{
			rTEditor.Text = editText;
		}
		void rTEditor_Click(Object seender, EventArgs e)
		{
			// Stores the click point in client coordinates for AddBPButton_Click to turn into a
			// character index.
			cursorPosition = ((MouseEventArgs)e).Location;
		}
		
		/// <summary>
		/// Matches only a line exactly equal to the marker, so a marker line with leading spaces or
		/// trailing text survives RemBPButton_Click.
		/// </summary>
		static bool isBreakPoint(string s)
		{
			if( s.CompareTo("asm(\"swi\");") == 0)
				return true;
			return false;
		}
		
		void CompileButton_Click(object sender, EventArgs e)
		{
			Process compiller = new Process();
			compiller.StartInfo.UseShellExecute = false;
			compiller.StartInfo.RedirectStandardOutput = true;
			compiller.StartInfo.FileName = "kompilator.exe";
			compiller.Start();
			
			// Reading all output before WaitForExit keeps the child from blocking on a full
			// redirected output pipe while this thread waits for it to exit.
			string output = compiller.StandardOutput.ReadToEnd();
			
			compiller.WaitForExit();
			compiller.Dispose();
			MessageBox.Show(output, "Compile", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		
		void RemBPButton_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>(rTEditor.Lines);
			list.RemoveAll(isBreakPoint);
			
			rTEditor.Lines = list.ToArray();
		}
		
		void AddBPButton_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>(rTEditor.Lines);
			int counter = 0;
			int position = rTEditor.GetCharIndexFromPosition(cursorPosition);
			int index = 0;
			// Adds each line's length plus one for its newline until passing the clicked
			// character. With lines "ab" and "cde" and position 4, counter goes 3 then 7, index
			// ends at 2, and the marker goes in at 1, above "cde". An empty editor gets the marker
			// as its only line.
			while(index < list.Count && counter <= position){
				counter += list[index].Length+1;
				index++;
			}
			list.Insert(Math.Max(index-1, 0), "asm(\"swi\");");
			rTEditor.Lines = list.ToArray();
			// Reuses the character index from before the insert. Text after the new line has
			// shifted, so this index no longer lands on the clicked character.
			rTEditor.SelectionStart = position;
			rTEditor.ScrollToCaret();
		}
		
		void SaveAsButton_Click(object sender, EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.DefaultExt = "txt";
			// Offers four file types, and DefaultExt adds .txt when no extension is typed.
			// filePath is left unchanged.
			dialog.Filter = "Text files (*.txt)|*.txt|C++ source files (*.cpp)|*.cpp|C source files (*.c)|*.c|All files (*.*)|*.* ";
			try
			{
				if( dialog.ShowDialog(this) == DialogResult.OK)
				{
					File.WriteAllText(dialog.FileName, rTEditor.Text);
				}
			}
			finally
			{
				dialog.Dispose();
			}
			
		}
		void SaveButton_Click(object sender, EventArgs e)
		{
			// With no path yet, asks for one and remembers it. Cancelling leaves filePath empty.
			// Later saves overwrite the file without asking.
			if(string.IsNullOrEmpty(filePath))
			{
				SaveFileDialog dialog = new SaveFileDialog();
				dialog.DefaultExt = "txt";
				try
				{
					if( dialog.ShowDialog(this) == DialogResult.OK)
					{
						File.WriteAllText(dialog.FileName, rTEditor.Text);
						filePath = dialog.FileName;
					}
				}
				finally
				{
					dialog.Dispose();
				}
			}
			else
			{
				File.WriteAllText(filePath, rTEditor.Text);
				
			}
			
		}
	}
}
