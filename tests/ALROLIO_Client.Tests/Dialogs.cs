using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ALROLIO_Client.Tests
{
    /// <summary>
    /// Answers the modal windows the program opens while a test runs: a timer on the test's own
    /// thread (it ticks inside ShowDialog's loop) hands each new window to the test's handler.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Seen = new List<string>();

        public Dialogs(Func<Form, bool> answer)
        {
            timer.Tick += (s, e) =>
            {
                try
                {
                    foreach (Form f in new List<Form>(EnumerateForms()))
                    {
                        if (f.Visible && f.Modal && answer(f))
                        {
                            Seen.Add(f.GetType().Name + ":" + Text(f));
                        }
                    }
                }
                catch (InvalidOperationException)
                {
                    // another thread opened or closed a window meanwhile: look again next tick
                }
            };
            timer.Start();
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>The text of a message window, or the form's caption.</summary>
        public static string Text(Form f)
        {
            Control[] msg = f.Controls.Find("lbl_msg", true);
            return msg.Length > 0 ? msg[0].Text : f.Text;
        }

        /// <summary>Clicks a named button of a form (private designer field).</summary>
        public static void Click(Control f, string field)
        {
            Field<Button>(f, field).PerformClick();
        }

        /// <summary>Runs a control's click handler (for buttons the designer keeps in locals).</summary>
        public static void Handler(object o, string method)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        public static T Field<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
