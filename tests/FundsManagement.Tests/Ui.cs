using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FundsManagement.Tests
{
    /// <summary>
    /// Drives the forms as a user would: reads their controls, clicks their buttons and answers the
    /// dialogs they open.
    /// </summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(object form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs act; each modal dialog that opens meanwhile gets the next answer. A dialog beyond the
        /// answers, or one still open 10 s after its answer, is cancelled and fails the test.
        /// </summary>
        public static void Answering(Action act, params Action<Form>[] answers)
        {
            int next = 0, extra = 0;
            var seen = new List<Form>();
            var timer = new Timer { Interval = 100 };
            var answered = Stopwatch.StartNew();
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog == null)
                {
                    Form stuck = seen.LastOrDefault(f => f.Visible && !f.IsDisposed);
                    if (stuck != null && answered.Elapsed.TotalSeconds > 10) { extra++; stuck.DialogResult = DialogResult.Cancel; }
                    return;
                }
                answered.Restart();
                seen.Add(dialog);
                if (next < answers.Length) answers[next++](dialog);
                else { extra++; dialog.DialogResult = DialogResult.Cancel; }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Equal(0, extra);
            Assert.Equal(answers.Length, next);
        }

        public static Action<Form> Press(string text)
        {
            return dialog => Controls<Button>(dialog).First(b => b.Text == text).PerformClick();
        }

        /// <summary>Types a path into a file dialog and saves.</summary>
        public static Action<Form> SaveAs(string path)
        {
            return dialog => { Controls<ComboBox>(dialog).First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path; Press("Save")(dialog); };
        }

        /// <summary>Picks a colour in Mono's colour dialog (its chosen colour is the panel's) and presses OK.</summary>
        public static Action<Form> PickColor(System.Drawing.Color color)
        {
            return dialog => { dialog.Controls.OfType<Panel>().First(p => p.GetType() == typeof(Panel)).BackColor = color; Press("OK")(dialog); };
        }

        public static IEnumerable<T> Controls<T>(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)(object)c } : new T[0]).Concat(Controls<T>(c)));
        }

        public static void WaitFor(Func<bool> done, int seconds = 20)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }
    }
}
