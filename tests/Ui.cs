using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zalvavan.Tests
{
    /// <summary>
    /// Drives the program's forms as a user does: a click or key goes to the control, through the
    /// handlers that the designer wires to it, and a modal box or dialog is answered from another
    /// thread.
    /// </summary>
    static class Ui
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Private).GetValue(owner);
        }

        /// <summary>
        /// Clicks the button or menu item that this field of form holds.
        /// </summary>
        public static void Click(Form form, string field)
        {
            object item = Get<object>(form, field);
            item.GetType().GetMethod("PerformClick", Type.EmptyTypes).Invoke(item, null);
        }

        /// <summary>
        /// Raises an event of the control that this field of form holds, for example OnKeyPress.
        /// </summary>
        public static void Raise(Form form, string field, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, Private).Invoke(Get<Control>(form, field), new object[] { e });
        }

        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        /// <summary>
        /// Waits for a shown form whose type has this name, until stop or for 10 s, and runs answer
        /// on that form's thread.
        /// </summary>
        public static Task<string> Answer(string typeName, Func<Form, string> answer, CancellationToken stop = default(CancellationToken))
        {
            return Task.Run(() =>
            {
                for (int i = 0; i < 1000 && !stop.IsCancellationRequested; i++)
                {
                    Form form = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                    if (form != null)
                        return (string)form.Invoke(answer, form);
                    Thread.Sleep(10);
                }
                return null;
            });
        }

        /// <summary>
        /// Clicks and presses OK on the message box that the click shows on any thread within
        /// half a second; returns its caption and text, or null when it shows none.
        /// </summary>
        public static string Run(Form form, string field)
        {
            CancellationTokenSource stop = new CancellationTokenSource();
            Task<string> box = Answer("MessageBoxForm", shown => { shown.Close(); return shown.Text + ": " + Get<string>(shown, "msgbox_text"); }, stop.Token);
            Click(form, field);
            box.Wait(500);
            stop.Cancel();
            return box.Result;
        }

        /// <summary>
        /// Types path into the next open or save dialog and presses its Open or Save button.
        /// </summary>
        public static Task<string> AnswerFileDialog(string path)
        {
            return Answer("DialogForm", dialog =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
                return path;
            });
        }

        /// <summary>
        /// Handles this thread's messages until condition holds, for 5 s at most.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            for (int i = 0; i < 500 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }
    }
}
