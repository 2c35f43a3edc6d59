using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace jpegtopdf.Tests
{
    /// <summary>
    /// Shows a ConvertForm under Application.Run and drives it from its Shown event. Each other
    /// window that opens meanwhile (message box, file dialog) is noted as "caption: text" and
    /// handed to Answer, which by default closes it.
    /// </summary>
    class FormRunner
    {
        public readonly ConvertForm Form = new ConvertForm();
        public readonly List<string> Messages = new List<string>();
        public Action<Form> Answer = box => box.Close();

        public T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Run(Action act)
        {
            Exception error = null;
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible && seen.Add(f)).ToList())
                {
                    // Mono's message box keeps its text in a field; a file dialog has none.
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(box.Text + (text == null ? "" : ": " + text.GetValue(box)));
                    try
                    {
                        Answer(box);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        box.Close();
                    }
                }
            };
            Form.Shown += (s, e) =>
            {
                timer.Start();
                try
                {
                    act();
                }
                catch (Exception ex)
                {
                    error = error ?? ex;
                }
                timer.Dispose();
                Form.Close();
            };
            Application.Run(Form);
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// An answer for a dialog that clicks its button with the given text.
        /// </summary>
        public static Action<Form> Click(string button)
        {
            return box => box.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == button).PerformClick();
        }
    }
}
