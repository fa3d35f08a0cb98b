/*
 * Runs the main panel for finding a device, connecting and logging in, switching its two outlets,
 * watching its monitor state, editing its settings, reading its log and sending it new firmware. A
 * session is set up in steps: the search fills the address list, bt_connect_Click opens
 * socketHandle and shows a warning dialog, then IsAgree, Login and Connect carry it forward, and
 * Connect enables the controls and starts both timers. Every device call goes through the shared
 * socketHandle, and monitorHandle holds the monitor settings that each tm_monitor tick reads data
 * against. ResetPanel undoes a session by stopping the timers, dropping monitorHandle and
 * disabling the device controls. Disconnect, GetMonitorSettingByAfresh and SetMessage re-post
 * themselves to the window thread, so they can be called from any thread.
 */
using FromReadModelTestTool.Handle;
using FromReadModelTestTool.Reader;
using RebootbleTapTool.Handle;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RebootbleTapTool
{
    /// <summary>
    /// メイン画面（検索・接続・ログイン、出力操作、監視表示、各設定画面、ログ、ソフトウェア更新）
    /// </summary>
    public partial class FormToolPanel : Form
    {
        /// <summary>
        /// 開いている子画面（タイムアウト時に閉じる）
        /// </summary>
        public static List<Form> showForms = new List<Form>();

        /// <summary>
        /// ソフトウェア更新で1回に送るバイト数
        /// </summary>
        private const int OTA_DATA_SIZE = 512;

        /// <summary>
        /// Lets the string-argument methods Disconnect, GetMonitorSettingByAfresh and SetMessage
        /// re-post themselves through BeginInvoke.
        /// </summary>
        public delegate void MessageHandler(string msg);

        /// <summary>
        /// Null until the first connect and replaced on each one; Disconnect disposes it but keeps
        /// the reference, which is why ShowTimeoutWarning also checks Connected().
        /// </summary>
        private SocketHandle socketHandle;
        /// <summary>
        /// Rebuilt by each GetMonitorSettingByAfresh and set to null by ResetPanel, so
        /// LoadMonitorData does nothing until settings are loaded again.
        /// </summary>
        private MonitorHandle monitorHandle;
        /// <summary>
        /// Read once when the form is built; bool.Parse throws unless the config value is "true" or
        /// "false", in any letter case.
        /// </summary>
        private bool outputLogFlag = bool.Parse(ConfigHandle.GetConfigValue("COMMAND_LOG_EXPORT"));
        /// <summary>
        /// Nonzero shows the heartbeat settings menu item; the raw value is also passed to every
        /// config get and set call.
        /// </summary>
        private int heartbeatSettingFlg = int.Parse(ConfigHandle.GetConfigValue("HEARTBEAT_SETTING_FLG"));
        private System.Windows.Forms.Timer tm_msgTimer;
        /// <summary>
        /// A threading timer, so its callback runs on a pool thread and must post its work back to
        /// the window.
        /// </summary>
        private System.Threading.Timer tm_timeout;
        /// <summary>
        /// Last outlet states read from the device, with index 0 for outlet 1; an outlet button
        /// changes only its own entry and resends the other entry unchanged.
        /// </summary>
        private int[] outletStates = new int[] { 0, 0 };

        public FormToolPanel()
        {
            InitializeComponent();
        }

        private void FormToolPanel_Load(object sender, EventArgs e)
        {
            // The designer sets texts to message keys; after the controls are translated, the tab
            // titles and grid headers are looked up here, because their header text is the key
            // itself.
            CommandHandle.LoadFormMessage(this, true);
            CommandHandle.SetOutputLogFlag(outputLogFlag);
            tp_monitor.Text = CommandHandle.GetMessage("LABEL_MONITOR_INFO");
            tp_log.Text = CommandHandle.GetMessage("LABEL_LOG_UPDATE");
            foreach (DataGridView grid in new DataGridView[] { dgv_condition, dgv_actionState, dgv_ipState })
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    column.HeaderText = CommandHandle.GetMessage(column.HeaderText);
                }
            }
            HeartbeatSettingToolStripMenuItem.Visible = heartbeatSettingFlg != 0;
            // Milliseconds from config; a Forms timer rejects values below 1, and int.Parse throws
            // on text that is not a number.
            tm_monitor.Interval = int.Parse(ConfigHandle.GetConfigValue("MONITOR_REFRESH_TIME"));
            // A forms timer ticks on the window's thread, so a clear that falls due while the
            // thread is busy cannot erase a message shown after it.
            tm_msgTimer = new System.Windows.Forms.Timer { Interval = int.Parse(ConfigHandle.GetConfigValue("MSG_REFRESH_TIME")) };
            // Works as a one-shot clear: it stops itself, so a message stays cleared until
            // SetMessage starts the timer again.
            tm_msgTimer.Tick += (o, e) => { tm_msgTimer.Stop(); lb_message.Text = ""; };
            // Due time and period of -1 create the timer disarmed; RestartTmTimeout arms it, and
            // its pool-thread callback posts the warning to the window thread.
            tm_timeout = new System.Threading.Timer(o => BeginInvoke(new Action(ShowTimeoutWarning)), null, -1, -1);
            // Must come after both timers exist, because ResetPanel stops them.
            ResetPanel();
        }

        #region 検索・接続・ログイン

        private void bt_search_Click(object sender, EventArgs e)
        {
            ArrayList devices = SocketHandle.SearchByMulticast(ConfigHandle.GetConfigValue("MULTICAST_IP"),
                int.Parse(ConfigHandle.GetConfigValue("MULTICAST_PORT")), ConfigHandle.GetConfigValue("DOMAIN_IP"), outputLogFlag);
            // Cleared before the result is checked, so an empty search leaves no stale addresses
            // to connect to.
            cb_ipList.Items.Clear();
            if (devices == null || devices.Count == 0)
            {
                SetMessage(CommandHandle.GetMessage("MESSAGES_SEARCH_RESULT"));
                return;
            }
            cb_ipList.Items.AddRange(devices.ToArray());
            // Preselects the first device so Connect can be pressed at once.
            cb_ipList.SelectedIndex = 0;
        }

        private void bt_connect_Click(object sender, EventArgs e)
        {
            // Three input forms: a search entry starting with "IP=", a typed address or host, or
            // empty text, which hands null to SocketHandle.
            string endPoint = cb_ipList.Text.Trim();
            bool isIpPortConnect = true;
            if (endPoint.StartsWith("IP="))
            {
                endPoint = endPoint.Substring(3).Split(' ')[0];
            }
            else if (endPoint.Length > 0)
            {
                if (endPoint.IndexOf(":") < 0)
                {
                    endPoint += ":" + Constants.DEFAULT_BASE_PORT;
                }
                // When the text is not an IP with a port, it is treated as host:port: the port
                // must be 0 to 65535 and the host must pass CheckHostName, else the connect stops
                // with a message.
                if (!CommandHandle.CheckIpAddress(endPoint))
                {
                    int portIndex = endPoint.IndexOf(":");
                    isIpPortConnect = false;
                    if (!CommandHandle.CheckDataRange(endPoint.Substring(portIndex + 1), 0, 65535)
                        || !CommandHandle.CheckHostName(endPoint.Substring(0, portIndex)))
                    {
                        SetMessage(CommandHandle.GetMessage("MESSAGES_CHECK_IP_INPUT"));
                        return;
                    }
                }
            }
            socketHandle = new SocketHandle(ConfigHandle.GetConfigValue("DOMAIN_IP"), endPoint.Length > 0 ? endPoint : null, isIpPortConnect);
            // No endpoint could be resolved; this returns without a message of its own.
            if (socketHandle.EndPointInfo == null)
            {
                return;
            }
            socketHandle.SetOutputLogFlag(outputLogFlag);
            if (!socketHandle.Connect())
            {
                // The failed handle is disposed before the message, so no open socket is left
                // behind.
                socketHandle.Dispose("bt_connect_Click");
                SetMessage(CommandHandle.GetMessage("MESSAGES_UNABLE_CONNECT"));
                return;
            }
            // The warning dialog gets the open socket; login follows only through IsAgree, so the
            // controls stay disabled until Connect runs.
            FormWarning warningForm = new FormWarning();
            warningForm.SocketHandle = socketHandle;
            ShowChildDialog(warningForm);
        }

        /// <summary>
        /// 注意事項に同意した後、ログイン画面を表示する
        /// </summary>
        public void IsAgree()
        {
            // Posted to the message queue, so the login dialog opens after the current event has
            // finished rather than inside it.
            BeginInvoke(new Action(() => ShowChildDialog(new FormLogin())));
        }

        /// <summary>
        /// ログインする（null:成功、その他:表示するメッセージ）
        /// </summary>
        public string Login(string userId, string password)
        {
            // Returns null on success, otherwise the text to show; "0" here pairs with the "1"
            // sent on disconnect.
            return socketHandle.SystemAccount(userId, password, "0");
        }

        /// <summary>
        /// ログイン後、機器の出力と監視を表示する
        /// </summary>
        public void Connect()
        {
            // Controls are enabled first; then outlet names and states, firmware version and
            // monitor settings are read before the refresh timer starts, so the first tick finds
            // monitorHandle loaded.
            SetConnectedControls(true);
            SetMessage(CommandHandle.GetMessage("MESSAGES_CONNECT_SUCCEED"));
            LoadOutletInfo();
            lb_version.Text = socketHandle.GetFirmwareSoftwareVersion();
            GetMonitorSettingByAfresh(null);
            tm_monitor.Start();
            RestartTmTimeout();
        }

        private void bt_disconnect_Click(object sender, EventArgs e)
        {
            // Sent while the socket is still open, since Disconnect disposes it next.
            socketHandle.SystemAccount("", "", "1");
            Disconnect(null);
        }

        /// <summary>
        /// 切断して画面を初期状態に戻す
        /// </summary>
        public void Disconnect(string msg)
        {
            // Re-posts itself when called off the window thread, so the controls are only touched
            // on the thread that owns them.
            if (InvokeRequired)
            {
                BeginInvoke(new MessageHandler(Disconnect), new object[] { msg });
                return;
            }
            // Null when no connect was ever tried.
            if (socketHandle != null)
            {
                socketHandle.Dispose("Disconnect");
            }
            ResetPanel();
            if (msg != null)
            {
                SetMessage(msg);
            }
        }

        private void ResetPanel()
        {
            // Both timers are stopped first, so a late tick cannot fill the grids or show a
            // timeout warning for a closed session.
            tm_monitor.Stop();
            tm_timeout.Change(-1, -1);
            monitorHandle = null;
            SetConnectedControls(false);
            lb_outletName1.Text = "";
            lb_outletName2.Text = "";
            lb_outletState1.Text = "";
            lb_outletState2.Text = "";
            lb_monitorType.Text = "";
            lb_monitorStartTime.Text = "";
            lb_version.Text = "";
            InitMonitorGrids();
        }

        private void SetConnectedControls(bool connected)
        {
            bt_search.Enabled = !connected;
            bt_connect.Enabled = !connected;
            cb_ipList.Enabled = !connected;
            bt_disconnect.Enabled = connected;
            // Disabling the group boxes disables every outlet and log button inside them as well.
            gb_outlet.Enabled = connected;
            gb_log.Enabled = connected;
            SettingToolStripMenuItem.Enabled = connected;
            ExportToolStripMenuItem.Enabled = connected;
            ImportToolStripMenuItem.Enabled = connected;
        }

        /// <summary>
        /// 無操作タイマーを再開する
        /// </summary>
        public void RestartTmTimeout()
        {
            // Arms a single firing, since the period is -1; the delay is minutes times 60000 ms,
            // e.g. 10 gives 600000.
            tm_timeout.Change(int.Parse(ConfigHandle.GetConfigValue("APPLICATION_TIMEOUT_MINUTE")) * 60000, -1);
        }

        private void ShowTimeoutWarning()
        {
            // A warning already posted can run after a disconnect has disarmed the timer, so it is
            // dropped when no live connection remains.
            if (socketHandle == null || !socketHandle.Connected())
            {
                return;
            }
            FormTimeoutWarning timeoutForm = new FormTimeoutWarning();
            timeoutForm.SetFormMessage(CommandHandle.GetMessage("MESSAGES_TIMEOUT_WARNING", new object[] { ConfigHandle.GetConfigValue("APPLICATION_TIMEOUT_MINUTE") }));
            ShowChildDialog(timeoutForm);
        }

        #endregion

        #region 出力

        private void LoadOutletInfo()
        {
            // Outlet names come back as a key-value dictionary and are picked out by key.
            Dictionary<string, string> names = socketHandle.RequestReceiveToDataInfo("POWER_NAME", "_GET", "");
            lb_outletName1.Text = AxUtil.GetItemValueForDictionary("POWER_NAME_OUTLET1", names);
            lb_outletName2.Text = AxUtil.GetItemValueForDictionary("POWER_NAME_OUTLET2", names);
            RefreshOutletState();
        }

        private void RefreshOutletState()
        {
            ArrayList states = socketHandle.GetOutletState(false);
            // With fewer than two states the labels and outletStates keep their previous values.
            if (states == null || states.Count < 2)
            {
                return;
            }
            outletStates[0] = int.Parse((string)states[0]);
            outletStates[1] = int.Parse((string)states[1]);
            // Any value other than OUTLET_STATE_ON is shown as off.
            lb_outletState1.Text = outletStates[0] == Constants.OUTLET_STATE_ON ? Constants.OUTLET_TEXT_ON : Constants.OUTLET_TEXT_OFF;
            lb_outletState2.Text = outletStates[1] == Constants.OUTLET_STATE_ON ? Constants.OUTLET_TEXT_ON : Constants.OUTLET_TEXT_OFF;
        }

        private void bt_outlet_Click(object sender, EventArgs e)
        {
            // The Tag holds "outlet index,state", e.g. bt_off2 has "1,0"; with outletStates {1,1}
            // the device is sent (1,0).
            string[] tag = ((Control)sender).Tag.ToString().Split(',');
            int outlet = int.Parse(tag[0]);
            // A copy is changed, so outletStates keeps changing only through RefreshOutletState.
            int[] states = (int[])outletStates.Clone();
            states[outlet] = int.Parse(tag[1]);
            if (!socketHandle.SetupOutletState(states[0], states[1]))
            {
                SetMessage(CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] { ((Control)sender).Text }));
            }
            // Read back even after a failure, so the labels show what the device reports.
            RefreshOutletState();
        }

        #endregion

        #region 監視

        /// <summary>
        /// 監視設定を機器から読み直して表示する
        /// </summary>
        public void GetMonitorSettingByAfresh(string monitorSettingFlag)
        {
            if (InvokeRequired)
            {
                // Re-posts itself when called off the window thread.
                BeginInvoke(new MessageHandler(GetMonitorSettingByAfresh), new object[] { monitorSettingFlag });
                return;
            }
            // A new handle replaces the old one even when loading fails, and a failed load leaves
            // SettingLoadFlag for LoadMonitorData to check.
            monitorHandle = new MonitorHandle(socketHandle, outputLogFlag);
            if (!monitorHandle.LoadMonitorSetting())
            {
                SetMessage(CommandHandle.GetMessage("MESSAGES_MONITOR_ACQUIRE"));
                return;
            }
            // HeartbeatEnable "1" selects heartbeat; otherwise ping. The two mode columns change
            // meaning: heartbeat shows outlet state then reboot count, ping shows reboot count
            // then monitor count.
            bool heartbeat = monitorHandle.HeartbeatEnable.Equals("1");
            lb_monitorType.Text = CommandHandle.GetMessage(heartbeat ? "LABEL_MONITOR_HEARTBEAT" : "LABEL_MONITOR_PING");
            dgv_actionState.Columns[1].HeaderText = CommandHandle.GetMessage(heartbeat ? "LABEL_OUTLET_STATE" : "LABEL_REBOOT_EXECUTE_COUNT");
            dgv_actionState.Columns[2].HeaderText = CommandHandle.GetMessage(heartbeat ? "LABEL_REBOOT_EXECUTE_COUNT" : "LABEL_MONITOR_COUNT");
            FillGrid(dgv_condition, monitorHandle.MonitorSetting);
            // Blank-mode rows fill the grids before any data is read, so the layout matches the
            // loaded settings.
            FillGrid(dgv_actionState, monitorHandle.GetActionStateDataGridViewList(MonitorHandle.SHOW_MODE_BLANK));
            FillGrid(dgv_ipState, monitorHandle.GetIpStateDataGridViewList(MonitorHandle.SHOW_MODE_BLANK));
            // Cells for invalid outlets and addresses are colored before LoadMonitorData fills
            // them with data.
            PaintAreas(dgv_ipState, monitorHandle.GetOutletInvalidAreas(), MonitorHandle.INVALID_BACK_COLOR);
            PaintAreas(dgv_ipState, monitorHandle.GetIpInvalidAreas(), MonitorHandle.INVALID_BACK_COLOR);
            LoadMonitorData();
        }

        private void LoadMonitorData()
        {
            // The null check comes first, because ResetPanel sets monitorHandle to null between
            // sessions.
            if (monitorHandle == null || !monitorHandle.SettingLoadFlag || !monitorHandle.LoadMonitorData())
            {
                return;
            }
            // The start time is updated before the row check, so it can change while the grids
            // keep their previous rows.
            lb_monitorStartTime.Text = CommandHandle.GetMessage("MESSAGES_MONITOR_START_TIME", new object[] { monitorHandle.MonitorBeginTime });
            List<string[]> actionRows = monitorHandle.GetActionStateDataGridViewList(MonitorHandle.SHOW_MODE_DATA);
            List<string[]> ipRows = monitorHandle.GetIpStateDataGridViewList(MonitorHandle.SHOW_MODE_DATA);
            // Both lists are required; if either is missing, neither grid is changed.
            if (actionRows == null || ipRows == null)
            {
                return;
            }
            // Refilling rebuilds the rows, so the colors from the previous tick are gone and are
            // painted again below.
            FillGrid(dgv_actionState, actionRows);
            FillGrid(dgv_ipState, ipRows);
            PaintAreas(dgv_actionState, monitorHandle.ActionStateNoneAreas, MonitorHandle.STATE_NONE_BACK_COLOR);
            PaintAreas(dgv_actionState, monitorHandle.ActionStateNormalAreas, MonitorHandle.STATE_NORMAL_BACK_COLOR);
            PaintAreas(dgv_actionState, monitorHandle.ActionStateAbnormalAreas, MonitorHandle.STATE_ABNORMAL_BACK_COLOR);
            // Later paints overwrite earlier ones on shared cells, so the state colors win over
            // the invalid color where they overlap.
            PaintAreas(dgv_ipState, monitorHandle.GetOutletInvalidAreas(), MonitorHandle.INVALID_BACK_COLOR);
            PaintAreas(dgv_ipState, monitorHandle.GetIpInvalidAreas(), MonitorHandle.INVALID_BACK_COLOR);
            PaintAreas(dgv_ipState, monitorHandle.IpStateNoneAreas, MonitorHandle.STATE_NONE_BACK_COLOR);
            PaintAreas(dgv_ipState, monitorHandle.IpStateNormalAreas, MonitorHandle.STATE_NORMAL_BACK_COLOR);
            PaintAreas(dgv_ipState, monitorHandle.IpStateAbnormalAreas, MonitorHandle.STATE_ABNORMAL_BACK_COLOR);
        }

        private void tm_monitor_Tick(object sender, EventArgs e)
        {
            RefreshOutletState();
            LoadMonitorData();
        }

        private void InitMonitorGrids()
        {
            // Fixed placeholder rows shown while not connected.
            FillGrid(dgv_condition, MonitorHandle.GetConditionDataGridViewList());
            FillGrid(dgv_actionState, MonitorHandle.GetActionStateDataGridViewList());
            FillGrid(dgv_ipState, MonitorHandle.GetIpStateDataGridViewList());
        }

        private void FillGrid(DataGridView grid, List<string[]> rows)
        {
            // Every row is replaced; each array becomes one row with its values in column order.
            grid.Rows.Clear();
            foreach (string[] row in rows)
            {
                grid.Rows.Add(row);
            }
            // Keeps the first cell from being shown as selected after a refill.
            grid.ClearSelection();
        }

        /// <summary>
        /// 領域（行・列は1始まり）の背景色を設定する
        /// </summary>
        private void PaintAreas(DataGridView grid, ArrayList areas, Color backColor)
        {
            // A null list means the whole grid, e.g. 3 rows by 4 columns becomes one area from
            // (1,1) to (3,4).
            if (areas == null)
            {
                areas = new ArrayList { new DataGridArea { FromRow = 1, FromCol = 1, ToRow = grid.RowCount, ToCol = grid.ColumnCount } };
            }
            foreach (DataGridArea area in areas)
            {
                for (int row = area.FromRow; row <= area.ToRow; row++)
                {
                    for (int col = area.FromCol; col <= area.ToCol; col++)
                    {
                        // Areas are 1-based, so each index is lowered by one; each area must lie
                        // within the grid's current rows and columns.
                        grid.Rows[row - 1].Cells[col - 1].Style.BackColor = backColor;
                    }
                }
            }
        }

        #endregion

        #region 設定画面

        private void SettingMenuItem_Click(object sender, EventArgs e)
        {
            // The menu Tag ("1" to "8") is the page number and indexes fileNames; slot 0 is null
            // because no page uses it.
            string pageFlg = ((ToolStripMenuItem)sender).Tag.ToString();
            string[] fileNames = { null, Constants.CONFIG_BASE_SETTING_FILE, Constants.CONFIG_OUTLET_SETTING_FILE, Constants.CONFIG_MONITOR_PING_SETTING_FILE,
                Constants.CONFIG_HEARTBEAT_MONITOR_SETTING_FILE, Constants.CONFIG_SCHEDULE_SETTING_FILE, Constants.CONFIG_MAIL_SERVER_SETTING_FILE,
                Constants.CONFIG_MAIL_CONTROL_SETTING_FILE, Constants.CONFIG_INTERNET_SETTING_FILE };
            string fileName = ConfigReader.GetConfigFile(fileNames[int.Parse(pageFlg)]);
            // Deleted first, since values are written one key at a time and keys left from an
            // earlier read would otherwise remain in the file.
            File.Delete(fileName);
            WriteConfigFile(fileName, socketHandle.GetConfigInfo(pageFlg, heartbeatSettingFlg));
            // The default arm serves Tag "8", the internet page, and only the outlet page is given
            // the socket.
            Form form = pageFlg switch
            {
                "1" => new FormBaseSetting(),
                "2" => new FormOutletSetting { SocketHandle = socketHandle },
                "3" => new FormPingSetting(),
                "4" => new FormHeartbeatSetting(),
                "5" => new FormScheduleSetting(),
                "6" => new MailServerSetting(),
                "7" => new MailControlSetting(),
                _ => new FormInternetSetting(),
            };
            ShowChildDialog(form);
        }

        private void LoginInfoSettingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormLoginInfoSetting loginInfoForm = new FormLoginInfoSetting();
            loginInfoForm.OutputLogFlag = outputLogFlag;
            // The current account is read from the device for the form to show.
            loginInfoForm.LoginUserInfo = socketHandle.RequestReceiveToDataInfo("SYSTEM_ACCOUNT", "_GET", "");
            ShowChildDialog(loginInfoForm);
        }

        /// <summary>
        /// 設定画面が書いたファイルを機器に設定する
        /// </summary>
        public void SetDataByFile(string pageFlg, bool baseInfoFlag, string fileName)
        {
            // A base-info save that succeeds returns at once, with no message and no reload.
            bool result = socketHandle.SetConfigInfo(fileName, cb_ipList, pageFlg, heartbeatSettingFlg, baseInfoFlag);
            if (baseInfoFlag && result)
            {
                return;
            }
            SetMessage(CommandHandle.GetMessage(result ? "MESSAGES_SETTING_SUCCEED" : "MESSAGES_SETTING_FAILURE"));
            // Ping or heartbeat changes reload the monitor settings; outlet changes reload the
            // outlet names and states.
            if (pageFlg.Equals(Constants.MONITOR_PING_SETTING_FLG) || pageFlg.Equals(Constants.HEARTBEAT_MONITOR_SETTING_FLG))
            {
                GetMonitorSettingByAfresh(null);
            }
            if (pageFlg.Equals(Constants.OUTLET_SETTING_FLG))
            {
                LoadOutletInfo();
            }
        }

        /// <summary>
        /// ログインIDとパスワードを機器に設定する
        /// </summary>
        public void SetLoginInfo(string userId, string password)
        {
            // Joins four hex fields with spaces: ID byte length as an INT of the configured width,
            // the ID text, then the same two for the password.
            string parameter = string.Join(" ", new string[] {
                CommandHandle.ConvertTxtToHexString(CommandHandle.GetTexBytesLength(userId), "INT", ConfigHandle.GetDataDetailLength("SYSTEM_ACCOUNT_ID_LENGTH")),
                CommandHandle.ConvertTxtToHexString(userId, "TXT", 0),
                CommandHandle.ConvertTxtToHexString(CommandHandle.GetTexBytesLength(password), "INT", ConfigHandle.GetDataDetailLength("SYSTEM_ACCOUNT_PW_LENGTH")),
                CommandHandle.ConvertTxtToHexString(password, "TXT", 0) });
            // Any non-null reply counts as success.
            bool result = socketHandle.RequestReceiveToDataInfo("SYSTEM_ACCOUNT", "_SET", parameter) != null;
            SetMessage(CommandHandle.GetMessage(result ? "MESSAGES_SETTING_SUCCEED" : "MESSAGES_SETTING_FAILURE"));
        }

        private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "INI|*.ini", FileName = "RebootTapSetup.ini" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ExportConfig(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 機器の全設定をファイルに書き出す
        /// </summary>
        public bool ExportConfig(string fileName)
        {
            // The old file is deleted even when the device then returns nothing.
            File.Delete(fileName);
            Dictionary<string, Dictionary<string, string>> configInfo = socketHandle.GetConfigInfo(Constants.EXPORT_FILE_FLG, heartbeatSettingFlg);
            // An empty result counts as a failed export, and no file is written.
            bool result = configInfo.Count > 0;
            if (result)
            {
                WriteConfigFile(fileName, configInfo);
            }
            SetMessage(CommandHandle.GetMessage(result ? "MESSAGES_EXPORT_SUCCEED" : "MESSAGES_EXPORT_FAILURE"));
            return result;
        }

        private void ImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "INI|*.ini" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    ImportConfig(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// ファイルの全設定を機器に書き込む
        /// </summary>
        public bool ImportConfig(string fileName)
        {
            // A file with no sections is rejected before anything is sent, since && stops before
            // SetConfigInfo.
            bool result = ConfigReader.GetAllSectionNames(fileName).Length > 0
                && socketHandle.SetConfigInfo(fileName, cb_ipList, Constants.EXPORT_FILE_FLG, heartbeatSettingFlg);
            SetMessage(CommandHandle.GetMessage(result ? "MESSAGES_IMPORT_SUCCEED" : "MESSAGES_IMPORT_FAILURE"));
            if (result)
            {
                // After a successful import, outlet names and monitor settings are read again, as
                // either may have changed.
                LoadOutletInfo();
                GetMonitorSettingByAfresh(null);
            }
            return result;
        }

        private void WriteConfigFile(string fileName, Dictionary<string, Dictionary<string, string>> configInfo)
        {
            // One WriteValue call per key, section by section in the dictionary's order.
            foreach (KeyValuePair<string, Dictionary<string, string>> section in configInfo)
            {
                foreach (KeyValuePair<string, string> item in section.Value)
                {
                    ConfigReader.WriteValue(fileName, section.Key, item.Key, item.Value);
                }
            }
        }

        private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowChildDialog(new FormVersionInfo());
        }

        /// <summary>
        /// Shows a dialog over the disabled panel. The dialogs close and dispose themselves from
        /// their own handlers, which under Mono does not always end a modal loop, so they are
        /// shown modeless.
        /// </summary>
        private void ShowChildDialog(Form form)
        {
            // Listed so FormTimeoutWarning can close every open child.
            showForms.Add(form);
            // A dialog that asks for a reconnect while saving is disposed without FormClosed.
            form.Disposed += (sender, e) =>
            {
                // Removed later, as FormTimeoutWarning closes the listed forms in a loop over them.
                BeginInvoke(new Action(() => showForms.Remove(form)));
                Enabled = true;
            };
            // The panel is disabled until the child is disposed, so it takes no input while the
            // dialog is up.
            Enabled = false;
            form.StartPosition = FormStartPosition.CenterParent;
            form.Show(this);
        }

        #endregion

        #region ログ・ソフトウェア更新

        private void bt_logUpdate_Click(object sender, EventArgs e)
        {
            ReadDeviceLog();
        }

        /// <summary>
        /// 機器のログを読み込んで表示する
        /// </summary>
        public void ReadDeviceLog()
        {
            // The list is replaced by the device log, not appended to.
            lst_log.Items.Clear();
            lst_log.Items.AddRange(socketHandle.ReadDeviceLog().ToArray());
        }

        private void bt_logSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "TEXT|*.txt", FileName = "DeviceLog.txt" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveDeviceLog(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 表示中のログをテキストファイルに保存する
        /// </summary>
        public void SaveDeviceLog(string fileName)
        {
            List<string> lines = new List<string>();
            foreach (object item in lst_log.Items)
            {
                lines.Add(item.ToString());
            }
            // One line per list entry, using its ToString text.
            File.WriteAllLines(fileName, lines);
            SetMessage(CommandHandle.GetMessage("MESSAGES_SAVE_LOG"));
        }

        private void bt_logClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, CommandHandle.GetMessage("MESSAGES_CLEAR_LOG"), CommandHandle.GetMessage("MESSAGES_CLEAR_LOG_TITLE"),
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ClearDeviceLog();
            }
        }

        /// <summary>
        /// 機器のログをクリアする
        /// </summary>
        public bool ClearDeviceLog()
        {
            // The shown list is cleared only when the device confirms the clear.
            bool result = socketHandle.ClearDeviceLog();
            if (result)
            {
                lst_log.Items.Clear();
            }
            else
            {
                SetMessage(CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] { CommandHandle.GetMessage("MESSAGES_CLEAR_LOG_TITLE") }));
            }
            return result;
        }

        private void bt_softUpdate_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "BIN|*.bin" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    UpdateFirmware(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// ファームウェアを機器に送り、新しいバージョンを表示する
        /// </summary>
        public bool UpdateFirmware(string fileName)
        {
            // A file that cannot be read stops the update before anything is sent to the device.
            string[] binaryData = Reader.BinaryReader.ReaderBinaryData(fileName);
            if (binaryData == null)
            {
                SetMessage(CommandHandle.GetMessage("MESSAGES_CORRECT_FILE"));
                return false;
            }
            // The data is split into pieces of up to OTA_DATA_SIZE entries; the bar's range is the
            // piece count plus two, e.g. 3 pieces give a range of 5.
            List<string[]> pieces = Reader.BinaryReader.ExcisionBinaryData(binaryData, OTA_DATA_SIZE);
            ProgreeeBarUtil.ShowProgreeBarFrm(this, 0, pieces.Count + 2, 1);
            bool result = socketHandle.SendOtaStart(binaryData.Length);
            // Stops at the first piece the device refuses, leaving result false.
            for (int i = 0; result && i < pieces.Count; i++)
            {
                result = socketHandle.SendOtaData(pieces[i]);
                ProgreeeBarUtil.SetProgreessBarValues(null);
            }
            // The finish message, carrying the file's MD5 as hex text, is sent only when the start
            // and every piece succeeded.
            result = result && socketHandle.SendOtaFinish(AxUtil.StringToHexTxt(Reader.BinaryReader.GetMd5(fileName)));
            // Reading the version back is the last check; a null version counts as a failed
            // update.
            string version = result ? socketHandle.GetFirmwareSoftwareVersion() : null;
            // The bar is closed before any message, on success and on failure alike.
            ProgreeeBarUtil.ClosePProgreeBarFrm();
            if (version == null)
            {
                SetMessage(CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] { CommandHandle.GetMessage("LABEL_SOFT_UPDATE") }));
                return false;
            }
            lb_version.Text = version;
            SetMessage(CommandHandle.GetMessage("MESSAGES_SOFT_UPDATE_SUCCEED", new object[] { version }));
            return true;
        }

        #endregion

        #region メッセージ

        /// <summary>
        /// メッセージを表示する（どのスレッドからでも可）
        /// </summary>
        public void SetMessage(string msg)
        {
            if (lb_message.InvokeRequired)
            {
                // Posted to the label's thread, so worker threads can report through this method.
                lb_message.BeginInvoke(new MessageHandler(SetMessage), new object[] { msg });
                return;
            }
            lb_message.Text = msg;
            // Stopping before starting restarts the countdown, so each new message stays for the
            // full interval.
            tm_msgTimer.Stop();
            tm_msgTimer.Start();
        }

        #endregion
    }
}
