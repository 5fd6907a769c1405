using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Test helper for modal boxes. Under Mono, MessageBox.Show and ShowDialog block the calling
    /// thread in a modal message loop; a Windows Forms timer started before the call ticks inside
    /// that loop, finds each modal form in Application.OpenForms, records its text and closes it.
    /// Mono's MessageBox is a form of its own (MessageBox+MessageBoxForm) whose message is kept in
    /// the field msgbox_text; its Text is the caption.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// Runs action on this thread and returns the text of every modal form of this thread that
        /// opened while it ran, in order. Each is closed with DialogResult.OK.
        /// </summary>
        public static List<string> WhileModal(Action action)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in OpenForms())
                    {
                        if (!form.Modal || !form.Visible || form.InvokeRequired || !seen.Add(form)) { continue; }
                        texts.Add(TextOf(form));
                        form.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
                timer.Stop();
            }
            return texts;
        }

        /// <summary>The message of a message box, otherwise the form's Text.</summary>
        private static string TextOf(Form form)
        {
            FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return message != null ? (string)message.GetValue(form) : form.Text;
        }

        /// <summary>A copy of Application.OpenForms, which other threads may change meanwhile.</summary>
        public static Form[] OpenForms()
        {
            Form[] forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            return forms;
        }
    }
}
