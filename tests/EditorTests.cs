/*
 * Drives the source editor that File > New and File > Open bring up, answering file dialogs by
 * typing a path through Ui.AnswerFileDialog. The tests check both the editor's text and what Save
 * and Save As write to disk.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace zalvavan.Tests
{
    public class EditorTests : IDisposable
    {
        MainForm mainForm = new MainForm();

        public EditorTests()
        {
            mainForm.Show();
        }

        public void Dispose()
        {
            mainForm.Close();
        }

        EditorForm OpenFile(string path)
        {
            // Answering starts before the click, because the open dialog is modal.
            Ui.AnswerFileDialog(path);
            Ui.Click(mainForm, "openToolStripMenuItem");
            return Ui.OpenForm<EditorForm>();
        }

        [Fact]
        public void NewOpensAnEmptyEditor()
        {
            Ui.Click(mainForm, "newToolStripMenuItem");
            Assert.Equal("", Ui.Get<RichTextBox>(Ui.OpenForm<EditorForm>(), "rTEditor").Text);
        }

        [Fact]
        public void BreakpointGoesAboveTheClickedLineAndOnlyExactMarkersAreRemoved()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "int a;\nint b;\n  asm(\"swi\");");
            EditorForm editor = OpenFile(path);
            RichTextBox text = Ui.Get<RichTextBox>(editor, "rTEditor");
            Assert.Equal("int a;\nint b;\n  asm(\"swi\");", text.Text);

            // "int a;\n" is 7 characters, so index 8 falls inside "int b;" on the second line. The
            // click lands just inside that character.
            Point secondLine = text.GetPositionFromCharIndex(8);
            Ui.Raise(editor, "rTEditor", "OnClick", new MouseEventArgs(MouseButtons.Left, 1, secondLine.X + 1, secondLine.Y + 2, 0));
            Ui.Click(editor, "AddBPButton");
            Ui.Click(editor, "SaveButton");
            // The marker gets its own unindented line above the clicked line.
            Assert.Equal(new[] { "int a;", "asm(\"swi\");", "int b;", "  asm(\"swi\");" }, File.ReadAllLines(path));

            Ui.Click(editor, "RemBPButton");
            Ui.Click(editor, "SaveButton");
            // Only the inserted marker line goes; the indented "  asm" line stays because it does
            // not match exactly.
            Assert.Equal(new[] { "int a;", "int b;", "  asm(\"swi\");" }, File.ReadAllLines(path));
            File.Delete(path);

            text.Text = "";
            Ui.Click(editor, "AddBPButton");
            // An empty editor still takes the marker as its only line.
            Assert.Equal("asm(\"swi\");", text.Text);
        }

        [Fact]
        public void SaveAsWritesANewFileThatCompileChecks()
        {
            Ui.Click(mainForm, "newToolStripMenuItem");
            EditorForm editor = Ui.OpenForm<EditorForm>();
            // The missing semicolon after return 0 is what the compile should report.
            Ui.Get<RichTextBox>(editor, "rTEditor").Text = "int main(void) { return 0 }";
            string path = Path.GetFullPath("syntax.c");
            Ui.AnswerFileDialog(path);
            Ui.Click(editor, "SaveAsButton");
            Assert.Equal("int main(void) { return 0 }", File.ReadAllText(path));

            string box = Ui.Run(editor, "CompileButton");
            // The file is deleted before the assert, so a failed match does not leave it behind.
            File.Delete(path);
            Assert.Matches("^Compile: (.|\n)*syntax.c:1:[0-9]+: error", box);
        }
    }
}
