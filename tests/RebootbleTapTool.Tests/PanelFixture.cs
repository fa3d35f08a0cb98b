/*
 * Test fixture shared by the "panel" collection. It starts the DeviceStub.exe process on port
 * 9090, then runs the main window on a thread of its own and waits until the window is shown.
 * Tests reach the window's private controls by field name through reflection. Reads and writes go
 * through Invoke on the window thread. Clicks go through BeginInvoke, so a modal dialog cannot
 * block the test thread. WaitUntil polls every condition with a timeout. Dispose ends the window
 * thread and kills the device process if this fixture started it.
 */
using FromReadModelTestTool.Handle;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RebootbleTapTool.Tests
{
    /// <summary>
    /// Starts the stand-in device and the main window on its own UI thread, and drives the window
    /// as a user would: typing into controls, clicking buttons and menu items, answering dialogs.
    /// </summary>
    public sealed class PanelFixture : IDisposable
    {
        public const string UserId = "admin";
        public const string Password = "password1";
        /// <summary>
        /// Set on the window thread; other threads use it only after the constructor's wait has
        /// seen it created and visible.
        /// </summary>
        public FormToolPanel Panel { get; private set; }
        private readonly Process device;
        private readonly Thread ui;

        public PanelFixture() : this(true)
        {
        }

        /// <summary>
        /// With false, no device is started, for a process that uses a device already listening.
        /// </summary>
        internal PanelFixture(bool startDevice)
        {
            device = startDevice ? StartDevice(9090) : null;
            ui = new Thread(() =>
            {
                Panel = new FormToolPanel();
                Application.Run(Panel);
            });
            // WinForms needs a single-threaded apartment; as a background thread it does not keep
            // the process alive.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // Invoke needs a created handle, so no helper is used before this wait ends.
            WaitUntil(() => Panel != null && Panel.IsHandleCreated && Panel.Visible);
        }

        public static Process StartDevice(int port)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The port is passed to DeviceStub.exe on its command line, and its working directory
            // is the test output folder.
            Process process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "DeviceStub.exe") + "\" " + port)
            {
                UseShellExecute = false,
                WorkingDirectory = dir,
                RedirectStandardOutput = true,
            });
            // Polls with real TCP connections until the device accepts one, for up to 20 s.
            WaitUntil(() =>
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port)) { return true; }
                }
                catch (SocketException)
                {
                    return false;
                }
            }, 20000);
            return process;
        }

        public T Ui<T>(Func<T> func)
        {
            // Invoke runs the function on the window thread, blocks until it returns, and hands
            // back its value.
            return (T)Panel.Invoke(func);
        }

        public void Ui(Action action)
        {
            Panel.Invoke(action);
        }

        /// <summary>Clicks without waiting, since a click may open a modal dialog.</summary>
        public void Click(Control control)
        {
            // The control must be a button-like IButtonControl, or the cast fails on the window
            // thread.
            Panel.BeginInvoke(new Action(() => ((IButtonControl)control).PerformClick()));
        }

        public void ClickMenu(string itemName)
        {
            ToolStripMenuItem item = Field<ToolStripMenuItem>(Panel, itemName);
            // Queued like Click, since a menu item may open a modal dialog.
            Panel.BeginInvoke(new Action(item.PerformClick));
        }

        public T Field<T>(object owner, string name)
        {
            // Reads a field by name, public or not; if no field has that name, GetField gives null
            // and the GetValue call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public string Text(object owner, string name)
        {
            Control control = Field<Control>(owner, name);
            return Ui(() => control.Text);
        }

        public void SetText(object owner, string name, string text)
        {
            Control control = Field<Control>(owner, name);
            Ui(() => control.Text = text);
        }

        public void ClickButton(object owner, string name)
        {
            Click(Field<Control>(owner, name));
        }

        public Form WaitForm(string name)
        {
            Form form = null;
            // Matches forms by Name and only visible ones, and pauses 300 ms after a match before
            // returning it.
            WaitUntil(() => (form = Ui(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == name && f.Visible))) != null);
            Thread.Sleep(300);
            return form;
        }

        public void WaitClosed(Form form)
        {
            // A disposed form or a hidden one counts as closed.
            WaitUntil(() => Ui(() => form.IsDisposed || !form.Visible));
        }

        public SocketHandle Socket
        {
            // Read afresh on every access, so each call gets the socket the window holds at that
            // moment.
            get { return Field<SocketHandle>(Panel, "socketHandle"); }
        }

        public bool LoggedIn
        {
            // Logged in is taken to mean that the disconnect button is enabled.
            get { return Ui(() => Field<Button>(Panel, "bt_disconnect").Enabled); }
        }

        public string Message
        {
            get { return Text(Panel, "lb_message"); }
        }

        /// <summary>Today's command log, where the program writes it when COMMAND_LOG_EXPORT is on.</summary>
        public static string LogFile
        {
            // One file per day, named from today's date in the ExecutionLog folder.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ExecutionLog", string.Format("CommandExecution_{0:yyyyMMdd}.txt", DateTime.Now)); }
        }

        /// <summary>Types the address, connects, agrees to the notice and logs in.</summary>
        public Form OpenLogin(string address)
        {
            SetText(Panel, "cb_ipList", address);
            ClickButton(Panel, "bt_connect");
            Form warning = WaitForm("FormWarning");
            ClickButton(warning, "bt_agree");
            // Returns the login dialog opened after the notice was agreed to.
            return WaitForm("FormLogin");
        }

        public void SubmitLogin(Form login, string userId, string password)
        {
            SetText(login, "tb_loginId", userId);
            SetText(login, "tb_password", password);
            ClickButton(login, "bt_login");
        }

        public void Login(string address = "127.0.0.1:9090")
        {
            SubmitLogin(OpenLogin(address), UserId, Password);
            // The panel must also be enabled again, since it stays disabled while a dialog it
            // opened is still up.
            WaitUntil(() => LoggedIn && Ui(() => Panel.Enabled));
        }

        /// <summary>Closes any dialog a test left open and logs out.</summary>
        public void Logout()
        {
            // Takes a snapshot of the open, visible forms other than the panel before closing any,
            // so the collection does not change while it is walked.
            foreach (Form form in Ui(() => Application.OpenForms.Cast<Form>().Where(f => f != Panel && f.Visible).ToArray()))
            {
                Panel.BeginInvoke(new Action(form.Close));
                WaitClosed(form);
            }
            // The panel must be usable again before the disconnect button is clicked.
            WaitUntil(() => Ui(() => Panel.Enabled));
            if (LoggedIn)
            {
                ClickButton(Panel, "bt_disconnect");
                WaitUntil(() => !LoggedIn);
            }
        }

        public static void WaitUntil(Func<bool> condition, int timeout = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Checks every 100 ms; a failed Assert throws and ends the waiting test.
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < timeout, "timed out waiting");
                Thread.Sleep(100);
            }
        }

        public void Dispose()
        {
            // The window's thread must end before the test domain unloads, and a message loop
            // waiting in X11 does not end by itself under Mono.
            Panel.BeginInvoke(new Action(() => Thread.CurrentThread.Abort()));
            // Waits up to 10 s for the thread to end; the device is killed only if this fixture
            // started it and it is still running.
            ui.Join(10000);
            if (device != null && !device.HasExited)
            {
                device.Kill();
            }
        }
    }

    /// <summary>
    /// xUnit creates one PanelFixture for all classes in the "panel" collection and does not run
    /// them in parallel with each other.
    /// </summary>
    [CollectionDefinition("panel")]
    public class PanelCollection : ICollectionFixture<PanelFixture>
    {
    }
}
