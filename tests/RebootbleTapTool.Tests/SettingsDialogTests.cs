/*
 * End-to-end tests of the settings dialogs opened from the main window's menu, with the shared
 * PanelFixture logged in to the device before every test. Each test reads the device's values in a
 * dialog, enters a value that fails the dialog's input check, corrects it and saves. It then reads
 * the value straight from the device and reopens the dialog to see it again. Device reads retry
 * through GetConfigInfo, and the command log is read from a saved offset to check that passwords
 * never appear in it. The last tests export the settings to a file and import them back.
 */
using FromReadModelTestTool.Handle;
using FromReadModelTestTool.Reader;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RebootbleTapTool.Tests
{
    /// <summary>
    /// Each settings dialog opened from the menu shows the device's values, writes a change back
    /// to the device and shows it again; export and import carry all settings.
    /// </summary>
    [Collection("panel")]
    public class SettingsDialogTests : IDisposable
    {
        private readonly PanelFixture ui;

        public SettingsDialogTests(PanelFixture fixture)
        {
            ui = fixture;
            // Every test starts logged in; Dispose closes leftover dialogs and logs out.
            ui.Login();
        }

        public void Dispose()
        {
            ui.Logout();
        }

        private Form Open(string menuItem, string formName)
        {
            ui.ClickMenu(menuItem);
            return ui.WaitForm(formName);
        }

        private void Save(Form form, string button = "bt_setting")
        {
            // Blanks the message first, so that the wait for the success text cannot match a
            // message left by an earlier save.
            ui.SetText(ui.Panel, "lb_message", "");
            ui.ClickButton(form, button);
            ui.WaitClosed(form);
            PanelFixture.WaitUntil(() => ui.Message == "設定しました。");
        }

        /// <summary>
        /// Reads a value back from the device. The outlet dialog's own refresh timer shares the
        /// socket, and a request that meets it in flight gets no answer, so this asks again.
        /// </summary>
        private string Device(string pageFlg, string section, string key)
        {
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> info = null;
            // The first number picks the settings page; the request is retried until the answer
            // holds the wanted section.
            PanelFixture.WaitUntil(() => (info = ui.Ui(() => ui.Socket.GetConfigInfo(pageFlg, 1))).ContainsKey(section));
            return info[section][key];
        }

        private static long LogLength()
        {
            // 0 when today's log does not exist yet, so everything written later counts as new.
            return File.Exists(PanelFixture.LogFile) ? new FileInfo(PanelFixture.LogFile).Length : 0;
        }

        /// <summary>Reads what the command log gained since the given length, sharing the file with its writer.</summary>
        private static string LogSince(long start)
        {
            // FileShare.ReadWrite lets the file open while the program still holds it for writing.
            using (FileStream stream = new FileStream(PanelFixture.LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                stream.Position = start;
                return new StreamReader(stream).ReadToEnd();
            }
        }

        private void Check(Form form, string name, bool value)
        {
            CheckBox box = ui.Field<CheckBox>(form, name);
            ui.Ui(() => box.Checked = value);
        }

        private void ExpectError(Form form, string button, string message)
        {
            ui.ClickButton(form, button);
            // StartsWith, because the error messages go on after the part that is checked.
            PanelFixture.WaitUntil(() => ui.Text(form, "lb_message").StartsWith(message));
        }

        [Fact]
        public void BaseSettingChangesTheDeviceName()
        {
            Form form = Open("BaseSettingToolStripMenuItem", "FormBaseSetting");
            Assert.Equal("00163E0A0B0C", ui.Text(form, "tb_equipmentMac"));
            Assert.Equal("127.0.0.1", ui.Text(form, "tb_serverAddress"));
            // This name has 13 characters, one over the 12-character limit.
            ui.SetText(form, "tb_equipmentName", "ラック１の機器名前ですよね");
            ExpectError(form, "bt_save", "機器名は12文字以内");
            ui.SetText(form, "tb_equipmentName", "TapB");
            Save(form, "bt_save");
            // Settings page "1" holds the base section with the device name.
            Assert.Equal("TapB", Device("1", "SYSTEM_BASE", "SYSTEM_BASE_DEVICENAME"));
            form = Open("BaseSettingToolStripMenuItem", "FormBaseSetting");
            Assert.Equal("TapB", ui.Text(form, "tb_equipmentName"));
        }

        [Fact]
        public void NetworkSettingIsWrittenThenAsksForAReconnect()
        {
            Form form = Open("InternetSettingToolStripMenuItem", "FormInternetSetting");
            // The network dialog shows the device's port, 9090.
            Assert.Equal("9090", ui.Text(form, "tb_ipPort"));
            Assert.Equal("有効", ui.Text(form, "rb_effective"));
            // A three-octet mask is refused, so the dialog stays open with a message.
            ui.SetText(form, "tb_subNet", "255.0.0");
            ui.ClickButton(form, "bt_save");
            PanelFixture.WaitUntil(() => ui.Text(form, "lb_message").Length > 0);
            ui.SetText(form, "tb_subNet", "255.255.0.0");
            ui.ClickButton(form, "bt_save");
            // The valid mask is saved; the tool then disconnects and asks for a reconnect.
            ui.WaitClosed(form);
            PanelFixture.WaitUntil(() => !ui.LoggedIn);
            Assert.StartsWith("ネットワーク設定を変更しました。", ui.Message);
            // The device is still reachable after the change, so logging in again works and
            // settings page 8 shows the new mask.
            ui.Login();
            Assert.Equal("255.255.0.0", Device("8", "SYSTEM_INTERNET", "SYSTEM_INTERNET_SUB"));
        }

        [Fact]
        public void OutletSettingChangesNamesAndIntervalsAndClearsRestartCounts()
        {
            Form form = Open("OutletSettingToolStripMenuItem", "FormOutletSetting");
            Assert.Equal("ルータ", ui.Text(form, "tb_outletName2"));
            // Clearing outlet 1 sets its restart count to 0 in the dialog and on the device.
            ui.ClickButton(form, "bt_clear1");
            PanelFixture.WaitUntil(() => ui.Text(form, "tb_restartCount1") == "0");
            Assert.Equal("0", ui.Ui(() => ui.Socket.GetPowerRestartCount()["POWER_TOTAL_RESTART_COUNT_OUTLET1"]));
            // 9999 is over the 7200 maximum for the restart shield time.
            ui.SetText(form, "tb_restartShield", "9999");
            ExpectError(form, "bt_setting", "再起動抑止時間は0～7200");
            ui.SetText(form, "tb_restartShield", "600");
            ui.SetText(form, "tb_outletName2", "ルータ２");
            ui.SetText(form, "tb_rebootTime2", "3");
            Save(form);
            // Page "2" holds the outlet intervals; the new name also shows on the main window.
            Assert.Equal("3", Device("2", "POWER_INTERVAL", "POWER_INTERVAL_OUTLET2"));
            PanelFixture.WaitUntil(() => ui.Text(ui.Panel, "lb_outletName2") == "ルータ２");
            form = Open("OutletSettingToolStripMenuItem", "FormOutletSetting");
            Assert.Equal("3", ui.Text(form, "tb_rebootTime2"));
        }

        [Fact]
        public void PingSettingAddsATargetThatTheMonitorShows()
        {
            Form form = Open("PingSettingToolStripMenuItem", "FormPingSetting");
            Assert.Equal("127.0.0.1", ui.Text(form, "tb_pingAdress1_ip1"));
            Check(form, "cb_effect1_ip2", true);
            // Enabling the second target with no address is refused.
            ui.SetText(form, "tb_pingAdress1_ip2", "");
            ExpectError(form, "bt_setting", "有効にした監視先");
            ui.SetText(form, "tb_pingAdress1_ip2", "127.0.0.3");
            Save(form);
            Assert.Equal("127.0.0.3", Device("3", "MONITOR_PING", "MONITOR_PING_OUTLET1_IP2_TARGET"));
            DataGridView ipState = ui.Field<DataGridView>(ui.Panel, "dgv_ipState");
            // The monitor grid's row 1, a dash before, now shows the new target.
            PanelFixture.WaitUntil(() => "127.0.0.3".Equals(ui.Ui(() => ipState.Rows[1].Cells[1].Value)));
            form = Open("PingSettingToolStripMenuItem", "FormPingSetting");
            Assert.Equal("127.0.0.3", ui.Text(form, "tb_pingAdress1_ip2"));
        }

        [Fact]
        public void HeartbeatSettingSwitchesTheMonitor()
        {
            Form form = Open("HeartbeatSettingToolStripMenuItem", "FormHeartbeatSetting");
            // The heartbeat dialog shows the device's local port, 9100.
            Assert.Equal("9100", ui.Text(form, "tb_localPort"));
            ui.Ui(() => ui.Field<RadioButton>(form, "rb_heartbeatEffect").Checked = true);
            ui.SetText(form, "tb_sendInterval", "5");
            // 5 is below the 10 to 99 range for the send interval.
            ExpectError(form, "bt_setting", "送信間隔は10～99");
            ui.SetText(form, "tb_sendInterval", "20");
            Save(form);
            Assert.Equal("20", Device("4", "MONITOR_HEARTBEAT", "MONITOR_HEARTBEAT_SEND_INTERVAL"));
            // Enabling heartbeat switches the monitor type label and the action grid's columns.
            PanelFixture.WaitUntil(() => ui.Text(ui.Panel, "lb_monitorType") == "心拍監視");
            DataGridView actionState = ui.Field<DataGridView>(ui.Panel, "dgv_actionState");
            Func<string[]> headers = () => ui.Ui(() => actionState.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText).ToArray());
            Assert.Equal(new[] { "出力", "状態", "再起動実行回数" }, headers());
            form = Open("HeartbeatSettingToolStripMenuItem", "FormHeartbeatSetting");
            Assert.Equal("20", ui.Text(form, "tb_sendInterval"));
            // Turning it off brings back the ping monitor and its columns.
            ui.Ui(() => ui.Field<RadioButton>(form, "rb_heartbeatInvaild").Checked = true);
            Save(form);
            PanelFixture.WaitUntil(() => ui.Text(ui.Panel, "lb_monitorType") == "ping監視");
            Assert.Equal(new[] { "出力", "再起動実行回数", "監視回数" }, headers());
        }

        [Fact]
        public void ScheduleSettingWarnsOfADuplicateThenSaves()
        {
            Form form = Open("ScheduleSettingToolStripMenuItem", "FormScheduleSetting");
            // Both rows get the same time, weekday, outlet and action, which makes the save show
            // the duplicate warning.
            foreach (string row in new[] { "1", "2" })
            {
                Check(form, "cb_effect" + row, true);
                ui.SetText(form, "tb_hour" + row, "3");
                ui.SetText(form, "tb_minute" + row, "15");
                ui.Ui(() => ui.Field<ComboBox>(form, "cb_week" + row).SelectedIndex = 1);
                ui.Ui(() => ui.Field<ComboBox>(form, "cb_outlet" + row).SelectedIndex = 1);
                ui.Ui(() => ui.Field<ComboBox>(form, "cb_action" + row).SelectedIndex = 1);
            }
            // Saved by hand rather than through Save, since the warning appears between the click
            // and the dialog closing.
            ui.SetText(ui.Panel, "lb_message", "");
            ui.ClickButton(form, "bt_setting");
            Form warn = ui.WaitForm("FormScheduleWarn");
            ui.ClickButton(warn, "bt_isConfirm");
            ui.WaitClosed(form);
            PanelFixture.WaitUntil(() => ui.Message == "設定しました。");
            // Page "5" shows the second row saved as hour 3 and enabled.
            Assert.Equal("3", Device("5", "SCHEDULE", "SCHEDULE_SET2_HOUR"));
            Assert.Equal("1", Device("5", "SCHEDULE", "SCHEDULE_SET2_ENABLE"));
            form = Open("ScheduleSettingToolStripMenuItem", "FormScheduleSetting");
            Assert.Equal("15", ui.Text(form, "tb_minute1"));
        }

        [Fact]
        public void MailServerSettingIsWrittenAndShownAgain()
        {
            Form form = Open("MailServerSettingToolStripMenuItem", "MailServerSetting");
            Assert.Equal("25", ui.Text(form, "tb_sendPort"));
            ui.SetText(form, "tb_userName", "tapuser");
            // A password holding "=" must come back unchanged when the dialog is reopened.
            ui.SetText(form, "tb_password", "mail=pass");
            ui.SetText(form, "tb_mailAddress", "tap@example.jp");
            ui.SetText(form, "tb_receiveName", "pop.example.jp");
            ui.SetText(form, "tb_sendName", "smtp.example.jp");
            ui.SetText(form, "tb_emailRetry", "0");
            // 0 is below the 1 to 99 range for the mail retry count.
            ExpectError(form, "bt_setting", "メール再送回数は1～99");
            ui.SetText(form, "tb_emailRetry", "5");
            // The log length is noted before saving, so only this save's frames are searched.
            long logStart = LogLength();
            Save(form);
            Assert.Equal("smtp.example.jp", Device("6", "MAIL_SERVER", "MAIL_SERVER_SEND_NAME"));
            form = Open("MailServerSettingToolStripMenuItem", "MailServerSetting");
            Assert.Equal("tap@example.jp", ui.Text(form, "tb_mailAddress"));
            Assert.Equal("mail=pass", ui.Text(form, "tb_password"));
            // The frames are logged as hex; the password's bytes must not be among them.
            Assert.DoesNotContain(AxUtil.StringToHexTxt("mail=pass"), LogSince(logStart));
        }

        [Fact]
        public void MailControlSettingIsWrittenAndShownAgain()
        {
            Form form = Open("MailControlSettingToolStripMenuItem", "MailControlSetting");
            Assert.Equal("有効", ui.Text(form, "rb_effect"));
            ui.Ui(() => ui.Field<RadioButton>(form, "rb_effect").Checked = true);
            ui.SetText(form, "tb_controlAddress1", "admin@example.jp");
            Check(form, "cb_notice1", true);
            Save(form);
            // Page "7" holds both the address and its notice flag, saved as "1".
            Assert.Equal("admin@example.jp", Device("7", "MAIL_CONTROL", "MAIL_CONTROL_ADDRESS1"));
            Assert.Equal("1", Device("7", "MAIL_CONTROL", "MAIL_CONTROL_ADDRESS1_NOTICE"));
            form = Open("MailControlSettingToolStripMenuItem", "MailControlSetting");
            Assert.Equal("admin@example.jp", ui.Text(form, "tb_controlAddress1"));
        }

        [Fact]
        public void LoginInfoSettingChangesThePassword()
        {
            Form form = Open("LoginInfoSettingToolStripMenuItem", "FormLoginInfoSetting");
            Assert.Equal(PanelFixture.UserId, ui.Text(form, "tb_loginId"));
            ui.SetText(form, "tb_oldPassword", "notmypass");
            ui.SetText(form, "tb_newPassword", "password2");
            ui.SetText(form, "tb_oncePassword", "password2");
            // A wrong current password is refused with its message.
            ExpectError(form, "bt_save", "現在のパスワードが正しくありません。");
            ui.SetText(form, "tb_oldPassword", PanelFixture.Password);
            long logStart = LogLength();
            Save(form, "bt_save");
            Assert.Equal("password2", ui.Ui(() => ui.Socket.RequestReceiveToDataInfo("SYSTEM_ACCOUNT", "_GET", ""))["SYSTEM_ACCOUNT_PW"]);
            // Puts the password back, so that later tests can still log in with
            // PanelFixture.Password; the device then reports it again.
            ui.Ui(() => ui.Panel.SetLoginInfo(PanelFixture.UserId, PanelFixture.Password));
            Assert.Equal(PanelFixture.Password, ui.Ui(() => ui.Socket.RequestReceiveToDataInfo("SYSTEM_ACCOUNT", "_GET", ""))["SYSTEM_ACCOUNT_PW"]);
            // The new password's bytes do not appear in any frame logged by this save.
            Assert.DoesNotContain(AxUtil.StringToHexTxt("password2"), LogSince(logStart));

            // A device that gave no login info leaves nothing to compare the old password with.
            form = ui.Ui(() =>
            {
                // A dialog built directly with no login info and shown without blocking; Dispose's
                // Logout closes it.
                FormLoginInfoSetting empty = new FormLoginInfoSetting { LoginUserInfo = null };
                empty.Show(ui.Panel);
                return empty;
            });
            ui.SetText(form, "tb_loginId", PanelFixture.UserId);
            ui.SetText(form, "tb_oldPassword", PanelFixture.Password);
            ui.SetText(form, "tb_newPassword", "password2");
            ui.SetText(form, "tb_oncePassword", "password2");
            // Even the correct current password is refused, because there is nothing to compare it
            // with.
            ExpectError(form, "bt_save", "現在のパスワードが正しくありません。");
        }

        [Fact]
        public void ExportThenImportBringsTheSettingsBack()
        {
            string exported = Path.GetTempFileName();
            string changed = Path.GetTempFileName();
            // The exported file's outlet 1 name must match what the device reports.
            Assert.True(ui.Ui(() => ui.Panel.ExportConfig(exported)));
            Assert.Equal("エクスポートしました。", ui.Message);
            string name = ConfigReader.GetStringValue(exported, "POWER_NAME", "POWER_NAME_OUTLET1", null);
            Assert.Equal(Device("2", "POWER_NAME", "POWER_NAME_OUTLET1"), name);

            // GetTempFileName creates the file; deleting it leaves only the keys written below.
            File.Delete(changed);
            // Each name has its length key: 4 for a name of two characters at two bytes each, and
            // 0 for outlet 2.
            ConfigReader.WriteValue(changed, "POWER_NAME", "POWER_NAME_OUTLET1_LENGTH", "4");
            ConfigReader.WriteValue(changed, "POWER_NAME", "POWER_NAME_OUTLET1", "別名");
            ConfigReader.WriteValue(changed, "POWER_NAME", "POWER_NAME_OUTLET2_LENGTH", "0");
            // Writes page "2" from the changed file, so the device's outlet 1 name changes.
            ui.Ui(() => ui.Panel.SetDataByFile("2", false, changed));
            Assert.Equal("別名", Device("2", "POWER_NAME", "POWER_NAME_OUTLET1"));

            // Importing the earlier export brings the original name back and shows the import
            // message.
            Assert.True(ui.Ui(() => ui.Panel.ImportConfig(exported)));
            Assert.Equal("インポートしました。", ui.Message);
            Assert.Equal(name, Device("2", "POWER_NAME", "POWER_NAME_OUTLET1"));
        }

        [Fact]
        public void ImportFailsWhenTheDeviceRefusesOrTheFileHasAnUnknownSection()
        {
            string file = Path.GetTempFileName();
            // "abc" is not a valid interval, so the device refuses it and the import fails with
            // its message.
            ConfigReader.WriteValue(file, "POWER_INTERVAL", "POWER_INTERVAL_OUTLET1", "abc");
            ConfigReader.WriteValue(file, "POWER_INTERVAL", "POWER_INTERVAL_OUTLET2", "5");
            Assert.False(ui.Ui(() => ui.Panel.ImportConfig(file)));
            Assert.Equal("インポートに失敗しました。", ui.Message);

            File.Delete(file);
            // A file whose only section is unknown fails the import, and so does a file that does
            // not exist.
            ConfigReader.WriteValue(file, "NO_SUCH_SECTION", "KEY", "1");
            Assert.False(ui.Ui(() => ui.Panel.ImportConfig(file)));
            Assert.False(ui.Ui(() => ui.Panel.ImportConfig(file + ".missing")));
        }
    }
}
