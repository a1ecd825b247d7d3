using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LORDEVIA.Stubs;
using Xunit;

namespace LORDEVIA.Tests
{
    /// <summary>Drives the main window's dialogs as a user would, on the main window's UI thread.</summary>
    internal static class Dialogs
    {
        private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T OnUi<T>(this LanFixture f, Func<T> func)
        {
            return (T)f.Form.Invoke(func);
        }

        /// <summary>A private field of an object, e.g. a control of a form or a menu item of the main window.</summary>
        public static T C<T>(this object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        /// <summary>Clicks a menu item of the main window without waiting, so a modal dialog may open.</summary>
        public static void Menu(this LanFixture f, string item)
        {
            Later(f, () => f.Form.C<ToolStripMenuItem>(item).PerformClick());
        }

        // What a click run without waiting threw (BeginInvoke would keep it to itself).
        private static Exception uiError;
        // Clicks started without waiting that have not returned yet.
        private static int pending;

        /// <summary>Runs a click on the UI thread without waiting; what it throws shows in Others().</summary>
        public static void Later(this LanFixture f, Action click)
        {
            System.Threading.Interlocked.Increment(ref pending);
            f.Form.BeginInvoke((Action)(() =>
            {
                try
                {
                    click();
                }
                catch (Exception e)
                {
                    uiError = e;
                }
                finally
                {
                    System.Threading.Interlocked.Decrement(ref pending);
                }
            }));
        }

        /// <summary>Clicks a button of a form without waiting (its handler may block or open a dialog).</summary>
        public static void Press(this LanFixture f, object form, string button)
        {
            Later(f, () => form.C<Button>(button).PerformClick());
        }

        /// <summary>Opens a window from its menu item and waits for it.</summary>
        public static T Open<T>(this LanFixture f, string menu) where T : Form
        {
            f.Menu(menu);
            return f.Open<T>();
        }

        /// <summary>Presses a button of a form and waits until the form has closed.</summary>
        public static void CloseWith(this LanFixture f, Form form, string button)
        {
            f.Ui(() => form.C<Button>(button).PerformClick());
            Assert.True(f.Closed(form), button + " did not close " + form.Name + "; open: " + f.Others());
            // the menu handler that opened a modal dialog goes on after it closes
            Assert.True(LanFixture.WaitFor(() => pending == 0), "a click did not return; open: " + f.Others());
        }

        /// <summary>Waits for an open form of type T.</summary>
        public static T Open<T>(this LanFixture f) where T : Form
        {
            T form = null;
            Assert.True(LanFixture.WaitFor(() => (form = f.OnUi(() => Application.OpenForms.OfType<T>().FirstOrDefault())) != null), typeof(T).Name + " did not open");
            return form;
        }

        /// <summary>Waits for a message box, answers it and returns its text.</summary>
        public static string Answer(this LanFixture f, DialogResult answer = DialogResult.OK)
        {
            Form box = null;
            Assert.True(LanFixture.WaitFor(() => (box = f.OnUi(() => Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.GetType().Name == "MessageBoxForm"))) != null), "no message box");
            f.Ui(() => box.DialogResult = answer);
            return box.C<string>("msgbox_text");
        }

        public static void WaitText(this LanFixture f, Control control, string text, int timeoutMs = 20000)
        {
            string last = null;
            Assert.True(LanFixture.WaitFor(() => (last = f.OnUi(() => control.Text)) == text, timeoutMs), "expected '" + text + "', last '" + last + "'");
        }

        public static bool Closed(this LanFixture f, Form form)
        {
            return LanFixture.WaitFor(() => f.OnUi(() => !Application.OpenForms.Cast<Form>().Contains(form)), 5000);
        }

        /// <summary>The open windows besides the main one, with what an error dialog says.</summary>
        public static string Others(this LanFixture f)
        {
            return f.OnUi(() => string.Join(" | ", Application.OpenForms.Cast<Form>().Where(o => o != f.Form)
                .Select(o => o.GetType().Name + ": " + o.Text + " " + string.Join(" ", o.Controls.OfType<TextBoxBase>().Select(t => t.Text)))))
                + (uiError == null ? "" : "; thrown: " + uiError.GetType().Name + " " + uiError.StackTrace.Split('\n')[0]);
        }

        /// <summary>Closes what a test left open (innermost first), so the next test starts clean.</summary>
        public static void CloseDialogs(this LanFixture f)
        {
            for (int i = 0; i < 20; i++)
            {
                Form last = f.OnUi(() => Application.OpenForms.Cast<Form>().LastOrDefault(o => o != f.Form));
                if (last == null)
                {
                    break;
                }
                f.Ui(last.Close);
                System.Threading.Thread.Sleep(300);
            }
            uiError = null;
        }

        /// <summary>The names of CommandClass events that still call into the given form.</summary>
        public static string[] EventsHolding(object form)
        {
            return typeof(CommandClass).GetFields(Any)
                .Where(fi => typeof(Delegate).IsAssignableFrom(fi.FieldType))
                .Where(fi => fi.GetValue(CommandClass.Instance) is Delegate d && d.GetInvocationList().Any(h => h.Target == form))
                .Select(fi => fi.Name).ToArray();
        }

        /// <summary>The bytes [0..] the stand-in keeps for a sensor's setting (request code).</summary>
        public static byte[] Stored(this SensorStandIn standIn, int sensor, int code)
        {
            return (byte[])((IDictionary)StandInSensor(standIn, sensor).C<object>("Settings"))[code];
        }

        /// <summary>The data the stand-in keeps for a sensor's table (e.g. 6, the emissivity table).</summary>
        public static byte[] Table(this SensorStandIn standIn, int sensor, int table)
        {
            object t = ((IDictionary)StandInSensor(standIn, sensor).C<object>("Tables"))[table];
            return t == null ? null : t.C<byte[]>("Data");
        }

        private static object StandInSensor(SensorStandIn standIn, int sensor)
        {
            return ((IDictionary)standIn.C<object>("sensors"))[sensor];
        }

        /// <summary>Runs or stops a sensor as its tab's Run button does.</summary>
        public static void Run(this LanFixture f, SensorDataClass sdc, bool run)
        {
            if (sdc.RunButtonFlag != run)
            {
                f.Ui(() => sdc.controlButtonClickMethod(null, EventArgs.Empty));
            }
        }

        public static List<SensorDataClass> Sensors
        {
            get { return SensorListClass.Instance.SensorDataList; }
        }
    }
}
