/*
 * End-to-end tests of the device log and the firmware update, run against the window and device
 * started by the shared PanelFixture. Each test starts logged in because the constructor calls
 * Login. Dispose closes any leftover dialog and logs out, so the next test in the collection
 * starts disconnected. The log test makes the device record entries by switching outlet 2, reads
 * them through the window's list, and then saves and clears them. The firmware tests call the
 * panel's and socket's update methods directly on the window thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RebootbleTapTool.Tests
{
    /// <summary>
    /// The device log (read, save, clear) and the firmware update from the main window.
    /// </summary>
    [Collection("panel")]
    public class DeviceLogTests : IDisposable
    {
        private readonly PanelFixture ui;

        public DeviceLogTests(PanelFixture fixture)
        {
            ui = fixture;
            // Every test in this class starts logged in to the device on port 9090.
            ui.Login();
        }

        public void Dispose()
        {
            // Logging out after each test leaves the shared window disconnected for whichever
            // class runs next.
            ui.Logout();
        }

        [Fact]
        public void LogShowsWhatTheDeviceRecordedThenSavesAndClears()
        {
            // Switching off and then on makes the device record two known entries, so the newest
            // entry is outlet 2 going ON.
            ui.ClickButton(ui.Panel, "bt_off2");
            PanelFixture.WaitUntil(() => ui.Text(ui.Panel, "lb_outletState2") == "OFF");
            ui.ClickButton(ui.Panel, "bt_on2");
            PanelFixture.WaitUntil(() => ui.Text(ui.Panel, "lb_outletState2") == "ON");
            TabControl tabs = ui.Field<TabControl>(ui.Panel, "tc_main");
            // The log list sits on the second tab, selected on the window thread before the log is
            // read.
            ui.Ui(() => tabs.SelectedIndex = 1);
            ui.ClickButton(ui.Panel, "bt_logUpdate");
            ListBox log = ui.Field<ListBox>(ui.Panel, "lst_log");
            // The log arrives asynchronously, so the test polls until the list has items.
            PanelFixture.WaitUntil(() => ui.Ui(() => log.Items.Count) > 0);
            string[] entries = ui.Ui(() => log.Items.Cast<object>().Select(item => item.ToString()).ToArray());
            Assert.Contains(entries, entry => entry.EndsWith("] ログイン"));
            Assert.Contains(entries, entry => entry.EndsWith("] 出力OFF 2"));
            // The time stamp has a fourth two-digit field after the seconds.
            Assert.Matches(@"^\[\d{4}/\d{2}/\d{2} \d{2}:\d{2}:\d{2}:\d{2}\] 出力ON 2$", entries.Last());

            string file = Path.GetTempFileName();
            ui.Ui(() => ui.Panel.SaveDeviceLog(file));
            // The saved file holds the list's entries line for line and in the same order.
            Assert.Equal(entries, File.ReadAllLines(file));
            Assert.Equal("ログを保存しました。", ui.Message);

            // ClearDeviceLog empties the list at once.
            Assert.True(ui.Ui(() => ui.Panel.ClearDeviceLog()));
            Assert.Equal(0, ui.Ui(() => log.Items.Count));
            // Reading again still gives nothing, so the clear reached the device and did not only
            // empty the list.
            ui.Ui(() => ui.Panel.ReadDeviceLog());
            Assert.Equal(0, ui.Ui(() => log.Items.Count));
            // Switches back to the first tab, which is where later tests expect the window to be.
            ui.Ui(() => tabs.SelectedIndex = 0);
        }

        [Fact]
        public void FirmwareIsSentAndTheNewVersionShows()
        {
            string file = Path.Combine(Path.GetTempPath(), "firmware.bin");
            byte[] firmware = new byte[1500];
            // A fixed seed gives the same 1500 bytes on every run.
            new Random(7).NextBytes(firmware);
            File.WriteAllBytes(file, firmware);
            string before = ui.Ui(() => ui.Socket.GetFirmwareSoftwareVersion());
            // The version read before and after the update must differ, and the label and message
            // must show the new one.
            Assert.True(ui.Ui(() => ui.Panel.UpdateFirmware(file)));
            string after = ui.Ui(() => ui.Socket.GetFirmwareSoftwareVersion());
            Assert.NotEqual(before, after);
            Assert.Equal(after, ui.Text(ui.Panel, "lb_version"));
            Assert.Equal("ソフトウェアを更新しました。（バージョン：" + after + "）", ui.Message);
        }

        [Fact]
        public void EmptyFileAndARefusedPieceStopTheUpdate()
        {
            string file = Path.Combine(Path.GetTempPath(), "empty.bin");
            File.WriteAllBytes(file, new byte[0]);
            // An empty file is refused with the "choose a correct file" message.
            Assert.False(ui.Ui(() => ui.Panel.UpdateFirmware(file)));
            Assert.Equal("正しいファイルを選択してください。", ui.Message);

            // Called directly: the start for one piece is accepted, the two-byte piece after it is
            // refused, and the finish then fails too.
            Assert.True(ui.Ui(() => ui.Socket.SendOtaStart(1)));
            Assert.False(ui.Ui(() => ui.Socket.SendOtaData(new[] { "00", "01" })));
            Assert.False(ui.Ui(() => ui.Socket.SendOtaFinish("00")));
        }
    }
}
