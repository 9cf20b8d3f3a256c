using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one display and their timers tick on the thread that runs the test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace hurra.Tests
{
    /// <summary>
    /// Reaches the game's private members by reflection and drives its message loop, so that the
    /// tests go through the game's own code without any change to it.
    /// </summary>
    internal static class Segéd
    {
        private const BindingFlags Minden = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        private static FieldInfo MezőInfó(Type t, string név)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(név, Minden);
                if (f != null)
                {
                    return f;
                }
            }
            throw new MissingFieldException(név);
        }

        internal static T Mező<T>(object o, string név)
        {
            return (T)MezőInfó(o.GetType(), név).GetValue(o);
        }

        internal static void MezőÍrás(object o, string név, object érték)
        {
            MezőInfó(o.GetType(), név).SetValue(o, érték);
        }

        internal static T Statikus<T>(Type t, string név)
        {
            return (T)MezőInfó(t, név).GetValue(null);
        }

        internal static object Hív(object o, string név, params object[] paraméterek)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(Minden).FirstOrDefault(x => x.Name == név && x.GetParameters().Length == paraméterek.Length);
                if (m != null)
                {
                    try
                    {
                        return m.Invoke(o, paraméterek);
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException;
                    }
                }
            }
            throw new MissingMethodException(név);
        }

        /// <summary>
        /// Clicks a control the way the user does: its Click event is raised with OnClick.
        /// </summary>
        internal static void Kattint(Control c)
        {
            Hív(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Runs the message loop until kész gives true or the time is up, and returns kész.
        /// </summary>
        internal static bool Pumpál(Func<bool> kész, int ezredmásodperc)
        {
            Stopwatch óra = Stopwatch.StartNew();
            while (!kész() && óra.ElapsedMilliseconds < ezredmásodperc)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return kész();
        }

        /// <summary>
        /// Shows f modally, but closes it with Abort after the time given, so that a dialog that
        /// does not close by itself fails the test instead of stopping the run.
        /// </summary>
        internal static DialogResult Megjelenít(Form f, int ezredmásodperc)
        {
            using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer())
            {
                t.Interval = ezredmásodperc;
                t.Tick += (s, e) => f.DialogResult = DialogResult.Abort;
                t.Start();
                return f.ShowDialog();
            }
        }

        /// <summary>
        /// Answers the modal name prompt (FormInputBox) with név when it opens. The returned
        /// function tells whether the prompt was asked.
        /// </summary>
        internal static Func<bool> NévetBeír(string név)
        {
            bool kérdezett = false;
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                DorneNor.FormInputBox f = Application.OpenForms.OfType<DorneNor.FormInputBox>().FirstOrDefault();
                if (f != null)
                {
                    t.Stop();
                    kérdezett = true;
                    Mező<TextBox>(f, "textBoxSzöveg").Text = név;
                    Kattint(Mező<Button>(f, "buttonOk"));
                }
            };
            t.Start();
            return () =>
            {
                t.Dispose();
                return kérdezett;
            };
        }
    }
}
