using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace PMUtils.Tests
{
    /// <summary>
    /// Answers the modal dialogs that code under test opens, which would otherwise block the test
    /// host: every 100 ms each visible modal form is handled. Message boxes (Mono's MessageBoxForm)
    /// are closed with MessageBoxAnswer and their texts kept in Messages; any other modal form is
    /// handed to the answer given to the constructor.
    /// </summary>
    internal sealed class ModalDialogs : IDisposable
    {
        private readonly Timer _timer = new Timer() { Interval = 100 };

        public ModalDialogs(Action<Form> answer = null)
        {
            _timer.Tick += (sender, e) =>
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                {
                    if (!form.Modal || !form.Visible)
                    {
                        continue;
                    }
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.DialogResult = MessageBoxAnswer;
                    }
                    else if (answer != null)
                    {
                        answer(form);
                    }
                }
            };
            _timer.Start();
        }

        /// <summary>
        /// The button a message box is closed with.
        /// </summary>
        public DialogResult MessageBoxAnswer { get; set; } = DialogResult.OK;

        /// <summary>
        /// The texts of the message boxes closed so far.
        /// </summary>
        public List<string> Messages { get; } = new List<string>();

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
