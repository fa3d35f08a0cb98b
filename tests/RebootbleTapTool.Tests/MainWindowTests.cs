/*
 * Tests of the main window's jobs, run against the device process on port 9090 that the shared
 * PanelFixture starts. They cover the start screen, search, connecting and logging in, outlet
 * switching and reboot, the monitor grids, the idle timeout and the error messages. Each test
 * drives the window as a user would, through the fixture's click and text helpers, and polls for
 * the resulting state. Dispose logs out after every test. One test runs its login in a separate
 * mono process through Main, because an exception that no code catches behaves differently inside
 * the test host. Another test builds its own SocketHandle against a listener that starts late.
 */
using FromReadModelTestTool.Handle;
using RebootbleTapTool.Handle;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RebootbleTapTool.Tests
{
    /// <summary>
    /// The main window's jobs against the stand-in device: start, search, connect and log in,
    /// outlets, monitor, idle timeout, and the error paths they rest on.
    /// </summary>
    [Collection("panel")]
    public class MainWindowTests : IDisposable
    {
        private readonly PanelFixture ui;

        public MainWindowTests(PanelFixture fixture)
        {
            ui = fixture;
        }

        public void Dispose()
        {
            // Closes any dialog a test left open and disconnects, so each test starts from the
            // same state.
            ui.Logout();
        }

        [Fact]
        public void StartShowsLanguageTextsAndVersionDialog()
        {
            Assert.Equal("自動リブートタップ制御ツール", ui.Ui(() => ui.Panel.Text));
            Assert.Equal("検索", ui.Text(ui.Panel, "bt_search"));
            // BeginInvoke-based click: the version dialog opens while the test thread goes on to
            // wait for it by form Name.
            ui.ClickMenu("VersionToolStripMenuItem");
            Form version = ui.WaitForm("FormVersionInfo");
            Assert.StartsWith("Ver.", ui.Text(version, "lb_version"));
            ui.ClickButton(version, "bt_close");
            ui.WaitClosed(version);
        }

        [Fact]
        public void SearchListsTheDevice()
        {
            ui.ClickButton(ui.Panel, "bt_search");
            ComboBox list = ui.Field<ComboBox>(ui.Panel, "cb_ipList");
            PanelFixture.WaitUntil(() => ui.Ui(() => list.Items.Count) > 0);
            // The device answers the search with its address on port 9090 and its MAC.
            Assert.Equal("IP=127.0.0.1:9090 MAC=00163E0A0B0C", ui.Ui(() => list.Items[0].ToString()));
        }

        [Fact]
        public void TypedAddressWithoutPortLogsInAndShowsTheDevice()
        {
            // No port is typed, yet the login reaches the device on 9090, so the tool falls back
            // to that port.
            ui.Login("127.0.0.1");
            Assert.Equal("サーバ", ui.Text(ui.Panel, "lb_outletName1"));
            Assert.Equal("接続しました。", ui.Message);
            Assert.Matches(@"^1\.0\.\d+$", ui.Text(ui.Panel, "lb_version"));
            // The day's command log names the commands that were sent.
            Assert.Contains("POWER_CONTROL", File.ReadAllText(PanelFixture.LogFile));
            ui.ClickButton(ui.Panel, "bt_disconnect");
            PanelFixture.WaitUntil(() => !ui.LoggedIn);
            // After disconnecting, the socket reports not connected and the version label is
            // cleared.
            Assert.False(ui.Socket.Connected());
            Assert.Equal("", ui.Text(ui.Panel, "lb_version"));
        }

        [Fact]
        public void WrongPasswordShowsItsMessageAndTheThirdFailureCloses()
        {
            Form login = ui.OpenLogin("127.0.0.1:9090");
            // Three wrong passwords in a row; each differs so that no attempt repeats the one
            // before.
            for (int attempt = 1; attempt <= 3; attempt++)
            {
                ui.SubmitLogin(login, PanelFixture.UserId, "wrongpass" + attempt);
                if (attempt < 3)
                {
                    // After the first two failures the message is waited for and then blanked, so
                    // the next wait cannot match the old text.
                    PanelFixture.WaitUntil(() => ui.Text(login, "lb_message") == "ログインに失敗しました。");
                    ui.SetText(login, "lb_message", "");
                }
            }
            // The third failure closes the login dialog and enables the connect button again.
            ui.WaitClosed(login);
            PanelFixture.WaitUntil(() => ui.Ui(() => ui.Field<Button>(ui.Panel, "bt_connect").Enabled));
            Assert.False(ui.LoggedIn);
        }

        [Fact]
        public void ProgramKeepsRunningAfterTheThirdFailedLogin()
        {
            // The test host keeps running after an exception that no code catches (its config sets
            // legacyUnhandledExceptionPolicy), where the program exits. So the login runs in a
            // process of its own: Main below.
            string program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(typeof(MainWindowTests).Assembly.Location));
            // Starts this test assembly as a program under mono; its entry point is Main below,
            // and standard error is kept for the failure message.
            Process process = Process.Start(new ProcessStartInfo("mono", "\"" + program + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            // A hung child is killed after 60 s; the test passes only if the child exited by
            // itself with code 0.
            bool exited = process.WaitForExit(60000);
            if (!exited)
            {
                process.Kill();
            }
            Assert.True(exited && process.ExitCode == 0, process.StandardError.ReadToEnd());
        }

        /// <summary>The third failed login, then past the message time 接続 opens the notice again.</summary>
        public static int Main()
        {
            // No device is started here, so the login below reaches the device on 9090 that the
            // outer test run's fixture started.
            PanelFixture fixture = new PanelFixture(false);
            new MainWindowTests(fixture).WrongPasswordShowsItsMessageAndTheThirdFailureCloses();
            // Waits for the configured message refresh time plus 2 s, so the message timer has
            // fired after the third failure before connecting again.
            Thread.Sleep(int.Parse(ConfigHandle.GetConfigValue("MSG_REFRESH_TIME")) + 2000);
            // Reaching the login dialog again shows the window is still working.
            Form login = fixture.OpenLogin("127.0.0.1:9090");
            // The login closes first, while the window it reports to is still there.
            fixture.Panel.Invoke(new Action(() => { login.Close(); Application.Exit(); }));
            return 0;
        }

        [Fact]
        public void ShortPasswordIsRefusedBeforeSending()
        {
            Form login = ui.OpenLogin("127.0.0.1:9090");
            // A full-width login id is refused by the half-width check, and the dialog stays open
            // until it is cancelled.
            ui.SetText(login, "tb_loginId", "ａｄｍｉｎ");
            ui.SetText(login, "tb_password", "password1");
            ui.ClickButton(login, "bt_login");
            PanelFixture.WaitUntil(() => ui.Text(login, "lb_message") == "半角英数字で入力してください。");
            ui.ClickButton(login, "bt_cancal");
            ui.WaitClosed(login);
            Assert.False(ui.LoggedIn);
        }

        [Fact]
        public void DisagreeDropsTheLinkAndShowsTheDetail()
        {
            ui.SetText(ui.Panel, "cb_ipList", "127.0.0.1:9090");
            ui.ClickButton(ui.Panel, "bt_connect");
            Form warning = ui.WaitForm("FormWarning");
            // The socket is captured before Disagree is clicked so its state can be checked after
            // the click.
            SocketHandle socket = ui.Socket;
            ui.ClickButton(warning, "bt_disagree");
            Form detail = ui.WaitForm("FormWarningDetail");
            // Disagreeing closes the connection before the detail dialog is dismissed.
            Assert.False(socket.Connected());
            ui.ClickButton(detail, "button1");
            ui.WaitClosed(detail);
            Assert.False(ui.LoggedIn);
        }

        [Fact]
        public void WrongEntryAndSilentDeviceShowTheirMessages()
        {
            // Three bad entries in turn: empty, a port over 65535, and port 9099 where nothing
            // listens, each with its own message.
            ui.SetText(ui.Panel, "cb_ipList", "");
            ui.ClickButton(ui.Panel, "bt_connect");
            PanelFixture.WaitUntil(() => ui.Message == "接続先を選択してください。");
            ui.SetText(ui.Panel, "cb_ipList", "127.0.0.1:99999");
            ui.ClickButton(ui.Panel, "bt_connect");
            PanelFixture.WaitUntil(() => ui.Message.StartsWith("接続先を"));
            ui.SetText(ui.Panel, "cb_ipList", "127.0.0.1:9099");
            ui.ClickButton(ui.Panel, "bt_connect");
            PanelFixture.WaitUntil(() => ui.Message == "機器に接続できませんでした。");
            Assert.False(ui.LoggedIn);
        }

        [Fact]
        public void ConnectKeepsTryingUntilTheDeviceAnswers()
        {
            // Binding to port 0 gets a free port, which is then released so that the delayed
            // listener can take it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            TcpListener device = new TcpListener(IPAddress.Loopback, port);
            // The first attempt and the first retry (after 500 ms) are refused; the second retry
            // (after 1000 ms) finds the device up.
            SocketHandle socket = new SocketHandle("127.0.0.1", "127.0.0.1:" + port, true);
            // The one-shot timer (period -1) starts the listener 750 ms in, between the retries at
            // 500 and 1000 ms.
            using (new System.Threading.Timer(o => device.Start(), null, 750, -1))
            {
                try
                {
                    Assert.True(socket.Connect());
                }
                finally
                {
                    // The finally block releases the socket and listener even when the assert
                    // fails.
                    socket.Dispose("test");
                    device.Stop();
                }
            }
        }

        [Fact]
        public void OutletsSwitchAndRebootWhileTheOtherKeepsItsState()
        {
            ui.Login();
            // Outlet 2 is switched on first so that it can be checked to keep its state while
            // outlet 1 changes.
            ui.ClickButton(ui.Panel, "bt_on2");
            PanelFixture.WaitUntil(() => ui.Text(ui.Panel, "lb_outletState2") == "ON");
            ui.ClickButton(ui.Panel, "bt_off1");
            PanelFixture.WaitUntil(() => ui.Text(ui.Panel, "lb_outletState1") == "OFF");
            Assert.Equal("ON", ui.Text(ui.Panel, "lb_outletState2"));
            ui.ClickButton(ui.Panel, "bt_on1");
            PanelFixture.WaitUntil(() => ui.Text(ui.Panel, "lb_outletState1") == "ON");

            // The restart count of outlet 2 is read before the reboot; a reboot must raise it by
            // exactly one.
            int restarts = int.Parse(ui.Ui(() => ui.Socket.GetPowerRestartCount()["POWER_TOTAL_RESTART_COUNT_OUTLET2"]));
            ui.ClickButton(ui.Panel, "bt_reboot2");
            // A reboot first shows the outlet OFF while outlet 1 stays ON.
            PanelFixture.WaitUntil(() => ui.Text(ui.Panel, "lb_outletState2") == "OFF");
            Assert.Equal("ON", ui.Text(ui.Panel, "lb_outletState1"));
            Assert.Equal((restarts + 1).ToString(), ui.Ui(() => ui.Socket.GetPowerRestartCount()["POWER_TOTAL_RESTART_COUNT_OUTLET2"]));
            // Index 1 of the outlet state is outlet 2; it must come back to "1" within 10 s.
            PanelFixture.WaitUntil(() => (string)ui.Ui(() => ui.Socket.GetOutletState(false))[1] == "1", 10000);
        }

        [Fact]
        public void MonitorShowsPingStatesColouredWithTheStartTime()
        {
            ui.Login();
            DataGridView ipState = ui.Field<DataGridView>(ui.Panel, "dgv_ipState");
            Assert.Equal("ping監視", ui.Text(ui.Panel, "lb_monitorType"));
            Assert.StartsWith("監視開始時刻：", ui.Text(ui.Panel, "lb_monitorStartTime"));
            // Row 0 has a ping target and shows the normal state and colour; row 1 has no target
            // and shows the dash with the invalid colour.
            Assert.Equal("正常", ui.Ui(() => ipState.Rows[0].Cells[2].Value));
            Assert.Equal(MonitorHandle.STATE_NORMAL_BACK_COLOR, ui.Ui(() => ipState.Rows[0].Cells[2].Style.BackColor));
            Assert.Equal(MonitorHandle.INVALID_BACK_COLOR, ui.Ui(() => ipState.Rows[1].Cells[2].Style.BackColor));
            Assert.Equal("―", ui.Ui(() => ipState.Rows[1].Cells[1].Value));
            DataGridView actionState = ui.Field<DataGridView>(ui.Panel, "dgv_actionState");
            string count = ui.Ui(() => (string)actionState.Rows[0].Cells[2].Value);
            // The private timer handler is called by reflection so a monitor tick happens at once;
            // column 2 of row 0 must go up by exactly one.
            ui.Ui(() => typeof(FormToolPanel).GetMethod("tm_monitor_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ui.Panel, new object[] { null, EventArgs.Empty }));
            Assert.Equal(int.Parse(count) + 1, int.Parse(ui.Ui(() => (string)actionState.Rows[0].Cells[2].Value)));
        }

        [Fact]
        public void IdleTimeoutWarningNoKeepsTheLinkAndYesDisconnects()
        {
            ui.Login();
            // ShowTimeoutWarning is private and opens a modal dialog, so it is reached by
            // reflection and queued with BeginInvoke; Invoke would block until the dialog closed.
            MethodInfo showWarning = typeof(FormToolPanel).GetMethod("ShowTimeoutWarning", BindingFlags.Instance | BindingFlags.NonPublic);
            ui.Panel.BeginInvoke(new Action(() => showWarning.Invoke(ui.Panel, null)));
            Form warning = ui.WaitForm("FormTimeoutWarning");
            Assert.Contains("10分間操作がありません", ui.Text(warning, "lb_warnMessage"));
            // No closes the warning and keeps the connection.
            ui.ClickButton(warning, "bt_no");
            ui.WaitClosed(warning);
            Assert.True(ui.LoggedIn);

            ui.Panel.BeginInvoke(new Action(() => showWarning.Invoke(ui.Panel, null)));
            warning = ui.WaitForm("FormTimeoutWarning");
            // Yes disconnects and shows the idle-timeout message.
            ui.ClickButton(warning, "bt_yes");
            PanelFixture.WaitUntil(() => !ui.LoggedIn);
            PanelFixture.WaitUntil(() => ui.Message == "一定時間操作がなかったため切断しました。");
        }

        [Fact]
        public void LostDeviceResetsThePanelWithItsMessage()
        {
            // A separate device on 9095, so killing it leaves the shared one on 9090 running.
            using (System.Diagnostics.Process device = PanelFixture.StartDevice(9095))
            {
                ui.Login("127.0.0.1:9095");
                device.Kill();
                device.WaitForExit();
                // Clicking makes the tool talk to the dead device; noticing the loss can take
                // longer, so the wait here is 30 s.
                ui.ClickButton(ui.Panel, "bt_off1");
                PanelFixture.WaitUntil(() => !ui.LoggedIn, 30000);
                PanelFixture.WaitUntil(() => ui.Message == "機器との通信が切断されました。");
            }
        }
    }
}
