using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Selvotro.Pro5RemoteVNC;
using Vnc.Display;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pro5RemoteVNC.Tests
{
    /// <summary>
    /// Drives the viewer's forms in the test process: private members by reflection, modal
    /// dialogs from a timer that runs inside their message loop.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        /// <summary>
        /// Calls a method of the object, protected and private ones too.
        /// </summary>
        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(Any).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            return m.Invoke(o, args);
        }

        /// <summary>
        /// Clicks a control as the user does: its OnClick raises every handler joined to it.
        /// </summary>
        public static void Click(Control c)
        {
            Call(c, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Pumps the message loop until the condition holds.
        /// </summary>
        public static void Until(Func<bool> condition, int ms = 10000, bool assert = true)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while(!condition() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            if(assert)
            {
                Assert.True(condition(), "timed out");
            }
        }

        /// <summary>
        /// When a form that matches is shown, acts on it once.
        /// </summary>
        public static void OnDialog(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                if(f != null)
                {
                    timer.Dispose();
                    act(f);
                }
            };
            timer.Start();
        }

        public static void OnDialog<T>(Action<T> act) where T : Form
        {
            OnDialog(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Fills a dialog's text boxes, in order, and presses its first button.
        /// </summary>
        public static void Answer(Form dialog, params string[] texts)
        {
            TextBox[] boxes = dialog.Controls.OfType<TextBox>().ToArray();
            for(int i = 0; i < texts.Length; i++)
            {
                boxes[i].Text = texts[i];
            }
            dialog.Controls.OfType<Button>().First().PerformClick();
        }

        public static string Message(Form dialog)
        {
            return dialog.Controls.OfType<Label>().Last().Text;
        }

        /// <summary>
        /// Starts the viewer as the program does, with a typed password. The test host's own
        /// arguments reach Pro5Remote_Load as an address, so the connection is pointed at the
        /// device before the timer connects; the left press at (1,1) that follows is passed over.
        /// </summary>
        public static Pro5Remote Viewer(Device device)
        {
            Pro5Remote form = new Pro5Remote();
            OnDialog<AskForNewPassword>(d => Answer(d, "secret", "secret"));
            form.Show();
            if(device != null)
            {
                Conn conn = Field<Conn>(form, "conn");
                conn.Host = "127.0.0.1";
                conn.Port = device.Port;
                Until(() => Field<Label>(form, "lblmachine").Text == device.Server.Name, 15000);
                device.WaitFor("pointer x=1 y=1 buttons=0");
            }
            return form;
        }

        /// <summary>
        /// A viewer connected to the device without its start: the handlers work on a form that
        /// is not shown.
        /// </summary>
        public static Pro5Remote Connected(Device device)
        {
            Pro5Remote form = new Pro5Remote();
            Conn conn = Field<Conn>(form, "conn");
            conn.Host = "127.0.0.1";
            conn.Port = device.Port;
            conn.Run();
            device.WaitFor("client connected");
            return form;
        }
    }
}
