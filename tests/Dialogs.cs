using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Remote.Manager.Tests
{
    /// <summary>
    /// Answers the message boxes and dialogs that an action opens (Mono shows them as forms) and
    /// hands back their text: a message box's message, another dialog's title.
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// Runs the action, then pumps messages until the condition holds (if one is given) and
        /// `expect` dialogs were seen. Each message box gets the answer; each other dialog is handed
        /// to onDialog and closed after it.
        /// </summary>
        public static List<string> Run(Action action, DialogResult answer = DialogResult.OK, Action<Form> onDialog = null, Func<bool> until = null, int expect = 0)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || !seen.Add(form))
                        continue;
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (message != null)
                    {
                        texts.Add((string)message.GetValue(form));
                        form.DialogResult = answer;
                    }
                    else
                    {
                        texts.Add(form.Text);
                        form.BeginInvoke(new Action(() =>
                        {
                            onDialog?.Invoke(form);
                            if (!form.IsDisposed && form.Visible)
                                form.Close();
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Pump(() => (until == null || until()) && texts.Count >= expect);
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        /// <summary>The longest time that one round of message processing took in the last Pump.</summary>
        public static TimeSpan LongestStep { get; private set; }

        /// <summary>Processes messages until the condition holds, for at most ten seconds.</summary>
        public static void Pump(Func<bool> until)
        {
            Stopwatch watch = Stopwatch.StartNew();
            LongestStep = TimeSpan.Zero;
            do
            {
                TimeSpan start = watch.Elapsed;
                Application.DoEvents();
                LongestStep = TimeSpan.FromTicks(Math.Max(LongestStep.Ticks, (watch.Elapsed - start).Ticks));
                System.Threading.Thread.Sleep(20);
            }
            while (!until() && watch.Elapsed.TotalSeconds < 10);
        }

        /// <summary>A private field of an object, as a form's handlers read it.</summary>
        public static T Get<T>(object obj, string name)
        {
            for (Type type = obj.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (field != null)
                    return (T)field.GetValue(obj);
            }
            throw new MissingFieldException(obj.GetType().Name, name);
        }

        /// <summary>Calls a private method, such as an event handler, as the form's events would.</summary>
        public static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(obj, args);
        }
    }
}
