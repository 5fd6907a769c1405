using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Test helper for modal boxes. Under Mono, MessageBox.Show and ShowDialog block the calling
    /// thread in a modal message loop; a Windows Forms timer started before the call ticks inside
    /// that loop, finds each modal form in Application.OpenForms, records its text and closes it
    /// (or hands it to the test's own handler, e.g. to click one of its buttons).
    /// Mono's MessageBox is a form of its own (MessageBox+MessageBoxForm) whose message is kept in
    /// the field msgbox_text; its Text is the caption.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// Runs action on this thread and returns the text of every modal form that opened while it
        /// ran, in order. Each is closed with DialogResult.OK, unless handle is given: then handle
        /// gets the form and must close it itself (e.g. form.AcceptButton.PerformClick()).
        /// Only forms of this thread are taken, unless anyThread is set (a form shown from a worker
        /// thread is then handled on its own thread); tests running in parallel should not set it.
        /// </summary>
        public static List<string> WhileModal(Action action, Action<Form> handle = null, bool anyThread = false)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in OpenForms())
                    {
                        if (!form.Modal || !form.Visible || (form.InvokeRequired && !anyThread) || !seen.Add(form)) { continue; }
                        texts.Add(TextOf(form));
                        Action<Form> act = handle ?? (f => f.DialogResult = DialogResult.OK);
                        if (form.InvokeRequired) { form.BeginInvoke(act, form); } else { act(form); }
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return texts;
        }

        /// <summary>The message of a message box, otherwise the form's Text.</summary>
        public static string TextOf(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return message != null ? (string)message.GetValue(form) : form.Text;
        }

        private static IEnumerable<Form> OpenForms()
        {
            Form[] forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            return forms;
        }
    }
}
