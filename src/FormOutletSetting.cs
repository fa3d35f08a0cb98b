/*
 * Edits the settings of two outlets and shows their restart counts. On Load it reads the
 * POWER_INTERVAL, POWER_NAME and POWER_TOTAL_RESTART_COUNT sections of the "OutletSetting" config
 * file into the controls. On Setting it checks the input, writes the POWER_NAME and POWER_INTERVAL
 * sections back, and raises SetConfigData so the open FormToolPanel reloads the file. While the
 * form is open, a System.Threading.Timer polls the restart counts through SocketHandle, and each
 * outlet's count can be cleared on the device. A second timer erases the red message after a
 * delay. Both timers call back on pool threads, so every label write goes through InvokeRequired
 * and BeginInvoke.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using FromReadModelTestTool.Handle;
using FromReadModelTestTool.Reader;
using Timer = System.Threading.Timer;

namespace RebootbleTapTool
{
    public partial class FormOutletSetting : Form
    {
        #region 自定义变量

        /// <summary>
        /// 失败消息内容timer
        /// </summary>
        private Timer tm_msgTimer;

        /// <summary>
        /// Milliseconds, read from MSG_REFRESH_TIME on Load; used as both the due time and the
        /// period of tm_msgTimer.
        /// </summary>
        private int tm_msg_interval;

        /// <summary>
        /// 重启计数定时器
        /// </summary>
        private Timer tm_restartCount;

        /// <summary>
        /// 重启计数定时器设定时间
        /// </summary>
        private int tm_restartCount_interval;

        /// <summary>
        /// 重启计数定时器是否停止
        /// </summary>
        private static bool timerStop = false;

        /// <summary>
        /// Read from COMMAND_LOG_EXPORT on Load and passed to every WriteConsoleLog call; until
        /// Load runs it is false.
        /// </summary>
        private bool outputLogFlag = false;

        /// <summary>
        /// 接受消息错误返回内容。
        /// </summary>
        /// <param name="msg"></param>
        public delegate void MonitorMessageHandler(string msg);

        /// <summary>
        /// 接受消息错误返回内容。
        /// </summary>
        /// <param name="msg"></param>
        public delegate void RestartCountHandler(string msg, Label tb_restartCount);
        /// <summary>
        /// Connection used both by the polling timer and by the clear buttons. Load starts polling
        /// at once, so it must be assigned before the form is shown. If it is null, the first poll
        /// throws; the exception is caught there and polling stops.
        /// </summary>
        private FromReadModelTestTool.Handle.SocketHandle _socketHandle;
        public FromReadModelTestTool.Handle.SocketHandle SocketHandle
        {
            get
            {
                return _socketHandle;
            }
            set
            {
                this._socketHandle = value;
            }
        }
        #region 委托

        /// <summary>
        /// 保存本地文件（配置文件加载）
        /// </summary>
        public event SetOutletDataHandler SetConfigData;
        /// <summary>
        /// pageFlg is passed through as-is; this form always sends "2" with baseInfoFlag false.
        /// </summary>
        public delegate void SetOutletDataHandler(string pageFlg, bool baseInfoFlag, string fileName);
        /// <summary>
        /// 订阅委托处理事件
        /// </summary>
        private void SubscriptionOnSetOutletData()
        {
            // Looks up the main panel by form name, so a FormToolPanel must already be open when
            // this form is constructed, or the subscription cannot be made.
            FormToolPanel frmf = Application.OpenForms["FormToolPanel"] as FormToolPanel;
            this.SetConfigData += new SetOutletDataHandler(frmf.SetDataByFile);
        }

        /// <summary>
        /// 画面配置信息读取文件并写入系统
        /// </summary>
        /// <param name="pageFlg">标识</param>
        /// <param name="baseInfoFlag">终端连接标识TRUE：可以 FALSE：不可以连接</param>
        /// <param name="fileName">配置文件路径</param>
        private void CallSetConfigData(string pageFlg, bool baseInfoFlag, string fileName)
        {
            // With no subscriber the notification is skipped, and the saved file is simply not
            // reloaded by anyone.
            if (SetConfigData != null)
            {
                SetConfigData(pageFlg, baseInfoFlag, fileName);
            }
        }

        #endregion 委托

        /// <summary>
        /// This and the next three messages are built during field initialization, before the
        /// constructor body runs, so CommandHandle's message lookup must already work when the form
        /// is created.
        /// </summary>
        private string message = CommandHandle.GetMessage("MESSAGES_MAX_INPUT", new object[] {
                                    CommandHandle.GetMessage("LABEL_OUTLETNAME",true),
                                    "8",
                                    CommandHandle.GetMessage("LABEL_FULL_ANGLE",true)},true);

        /// <summary>
        /// Range text for the two reboot-time boxes, matching the 1 and 120 passed to
        /// CheckDataRange in CheckData.
        /// </summary>
        private string dataRangeMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] {
                                    CommandHandle.GetMessage("LABEL_REBOOTTIME",true),
                                    "1","120",
                                    CommandHandle.GetMessage("LABEL_HALF_NUMBER",true)},true);

        /// <summary>
        /// Range text for tb_restartShield, matching the 0 and 7200 bounds used in CheckData.
        /// </summary>
        private string restartShieldMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] {
                                    CommandHandle.GetMessage("LABEL_REBOOT_TIME",true),
                                    "0","7200",
                                    CommandHandle.GetMessage("LABEL_HALF_NUMBER",true)},true);

        /// <summary>
        /// Range text for tb_restartCount, matching the 0 and 10 bounds used in CheckData.
        /// </summary>
        private string dataCountRangeMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] {
                                    CommandHandle.GetMessage("LABEL_REBOOT_COUNT_CURB",true),
                                    "0","10",
                                    CommandHandle.GetMessage("LABEL_HALF_NUMBER",true)},true);

        /// <summary>
        /// Limit handed to CommandHandle.CheckByte for both outlet names; equal to the MaxLength of
        /// 16 set on both name boxes.
        /// </summary>
        private int outletNameLength = 16;

        /// <summary>
        /// Outlet identifier sent to ClearOutletRestartCount by the first clear button;
        /// outlet2Value is used the same way by the second.
        /// </summary>
        private string outlet1Value = "1";

        private string outlet2Value = "2";

        #endregion

        #region 重启计数界面清除按钮 Start
        /// <summary>
        /// 用来保存当前获取焦点所在的控件的名称
        /// </summary>
        private String currentFocusTarget;
        /// <summary>
        /// 无效的列表
        /// </summary>
        private List<String> focusIgnoreList = new List<String>
        {
            // 确认按钮
            "bt_save",
            // 设置按钮
            "bt_setting",
            // 取消按钮
            "bt_cancel"
        };
        #endregion 重启计数界面清除按钮 End

        /// <summary>
        /// 构造方法
        /// </summary>
        public FormOutletSetting()
        {
            // Controls must exist before the subscription, and the panel is looked up only once
            // here, so a panel opened later is not notified.
            InitializeComponent();
            // 订阅委托
            SubscriptionOnSetOutletData();
        }

        /// <summary>
        /// 取消按钮点击事件处理
        /// </summary>
        /// <param name="sender">事件处理程序的源</param>
        /// <param name="e">事件数据</param>
        private void bt_cancel_Click(object sender, EventArgs e)
        {
            // 重启计数界面清除按钮 Start
            StopTmRestartCount();
            // 重启计数界面清除按钮 End
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender">事件处理程序的源</param>
        /// <param name="e">事件数据</param>
        private void FormOutletSetting_Load(object sender, EventArgs e)
        {
            // 加载信息
            CommandHandle.LoadFormMessage(this, false);
            // 提示信息刷新时间
            int msg_refreshtime = int.Parse(ConfigHandle.GetConfigValue("MSG_REFRESH_TIME"));
            // int.Parse throws if the key's value is not an integer, which aborts the rest of
            // Load.
            this.tm_msg_interval = msg_refreshtime;

            // 重启计数界面清除按钮 Start
            // 重启计数刷新时间
            int restartCount_refreshtime = int.Parse(ConfigHandle.GetConfigValue("RESTART_REFRESH_TIME"));
            // Polling period in milliseconds; also reused whenever RestartTmRestartCount re-arms
            // the timer.
            this.tm_restartCount_interval = restartCount_refreshtime;
            // 重启计数界面清除按钮 End

            // 输出日志标识
            outputLogFlag = bool.Parse(ConfigHandle.GetConfigValue("COMMAND_LOG_EXPORT"));

            // 失败提示定时器
            TimerCallback dc = new TimerCallback(DoClearMsg);
            this.tm_msgTimer = new Timer(dc, null, -1, this.tm_msg_interval);
            // The timer is created disabled (due time -1), so DoClearMsg cannot fire before
            // tm_msgTimer is assigned. It stays idle until NewThreadMsg arms it.
            // 取得配置文件内容信息
            string[] items = GetPageInfoByConfig();
            // 界面数据初期化
            SetPageInfo(items);
            // 重启计数界面清除按钮 Start
            RestartTmRestartCount();
            // 重启计数界面清除按钮 End
        }

        /// <summary>
        /// 取得配置文件内容信息
        /// </summary>
        /// <returns>配置文件内容信息</returns>
        private string[] GetPageInfoByConfig()
        {
            // 获取电源停止间隔时间配置文件信息
            string section = "POWER_INTERVAL";
            // The config path is resolved again for each section; the three arrays are only
            // concatenated, so the order of sections does not matter to SetPageInfo.
            string[] items1 = ConfigReader.GetAllItems(ConfigReader.GetConfigFile("OutletSetting"), section);
            // 获取电源名称配置文件信息
            section = "POWER_NAME";
            string[] items2 = ConfigReader.GetAllItems(ConfigReader.GetConfigFile("OutletSetting"), section);
            // 获取电源总重启次数配置文件信息
            section = "POWER_TOTAL_RESTART_COUNT";
            string[] items3 = ConfigReader.GetAllItems(ConfigReader.GetConfigFile("OutletSetting"), section);

            // 取出配置文件合信息
            string[] items = new string[items1.Length + items2.Length + items3.Length];
            items1.CopyTo(items, 0);
            // Each section starts where the previous one ends: with 5 interval lines and 4 name
            // lines, the names fill indexes 5 to 8 and the restart counts start at 9.
            items2.CopyTo(items, items1.Length);
            items3.CopyTo(items, items1.Length + items2.Length);
            return items;
        }

        /// <summary>
        /// 界面数据初期化
        /// </summary>
        /// <param name="items">配置文件数据</param>
        private void SetPageInfo(string[] items)
        {
            string[] signleItem;
            // 拆分配置文件中数据
            foreach (string singleLine in items)
            {
                // Everything after the first '=' is taken as the value. Unknown keys are skipped.
                signleItem = singleLine.Split(new char[] { '=' }, 2);
                // Keys are matched exactly and case-sensitively; a repeated key lets its last line
                // win.
                if (signleItem[0].Equals("POWER_INTERVAL_RESTART_COUNT"))
                {
                    tb_restartCount.Text = signleItem[1];
                }
                else if (signleItem[0].Equals("POWER_INTERVAL_RESTART_ENABLE"))
                {
                    // A value other than "1" or "0" leaves both radio buttons unchecked, and a
                    // later save then writes "0" because rb_effect is not checked.
                    if (signleItem[1].Equals("1"))
                    {
                        rb_effect.Checked = true;
                    }
                    else if (signleItem[1].Equals("0"))
                    {
                        rb_invalid.Checked = true;
                    }
                }
                else if (signleItem[0].Equals("POWER_INTERVAL_RESTART_SHIELD_TIME"))
                {
                    tb_restartShield.Text = signleItem[1];
                }
                else if (signleItem[0].Equals("POWER_NAME_OUTLET1"))
                {
                    tb_outletName1.Text = signleItem[1];
                }
                else if (signleItem[0].Equals("POWER_NAME_OUTLET2"))
                {
                    tb_outletName2.Text = signleItem[1];
                }
                else if (signleItem[0].Equals("POWER_INTERVAL_OUTLET1"))
                {
                    tb_rebootTime1.Text = signleItem[1];
                }
                else if (signleItem[0].Equals("POWER_INTERVAL_OUTLET2"))
                {
                    tb_rebootTime2.Text = signleItem[1];
                }
                else if (signleItem[0].Equals("POWER_TOTAL_RESTART_COUNT_OUTLET1"))
                {
                    // The total restart counts are only displayed here; SetPageInfoToConfig never
                    // writes them back, and the polling timer overwrites them from the device.
                    tb_restartCount1.Text = signleItem[1];
                }
                else if (signleItem[0].Equals("POWER_TOTAL_RESTART_COUNT_OUTLET2"))
                {
                    tb_restartCount2.Text = signleItem[1];
                }
            }
        }

        /// <summary>
        /// 设置按钮点击事件处理
        /// </summary>
        /// <param name="sender">事件处理程序的源</param>
        /// <param name="e">事件数据</param>
        private void bt_setting_Click(object sender, EventArgs e)
        {
            // 数据检查
            if (CheckData())
            {
                // Disables the whole form so no further input arrives while saving; polling is
                // stopped before the file is written and the form closes.
                this.Enabled = false;
                // 重启计数界面清除按钮 Start
                StopTmRestartCount();
                // 重启计数界面清除按钮 End
                // 将界面数据写入配置文件
                SetPageInfoToConfig();
                // Save succeeded, so any pending error text is cleared before closing.
                lb_message.Text = "";
                // 通知主画面读取配置文件
                CallSetConfigData("2", false, ConfigReader.GetConfigFile("OutletSetting"));
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// 数据检查
        /// </summary>
        /// <returns>检查结果</returns>
        private bool CheckData()
        {
            // 检查全角字符
            ArrayList txts = new ArrayList();
            // Only the two name boxes, referenced by control name, go through the
            // full-width/half-width check.
            txts.Add("tb_outletName1");
            txts.Add("tb_outletName2");
            // 全角数字字符串检查
            Control errorMsg = CommandHandle.CheckTextBoxIsFullHalfAngle(this, txts);
            // A non-null result means a name box failed; only the message is set here and focus is
            // not moved.
            if (errorMsg != null)
            {
                SetMessage(CommandHandle.GetMessage("MESSAGES_CURRENT_INPUT", new object[] { CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true));
                return false;
            }
            // 检查电源名称输入项
            if (!CommandHandle.CheckByte(tb_outletName1, outletNameLength))
            {
                SetMessage(message);
                tb_outletName1.Focus();
                return false;
            }
            // 检查电源名称输入项
            if (!CommandHandle.CheckByte(tb_outletName2, outletNameLength))
            {
                SetMessage(message);
                tb_outletName2.Focus();
                return false;
            }
            // 输入重启次数
            if (!CommandHandle.CheckDataRange(tb_restartCount.Text, 0, 10))
            {
                SetMessage(dataCountRangeMessage);
                tb_restartCount.Focus();
                return false;
            }
            // 输入保护时间
            if (!CommandHandle.CheckDataRange(tb_restartShield.Text, 0, 7200))
            {
                SetMessage(restartShieldMessage);
                tb_restartShield.Focus();
                return false;
            }
            // 输入电源启动时间
            if (!CommandHandle.CheckDataRange(tb_rebootTime1.Text, 1, 120))
            {
                SetMessage(dataRangeMessage);
                tb_rebootTime1.Focus();
                return false;
            }
            // 输入电源启动时间
            if (!CommandHandle.CheckDataRange(tb_rebootTime2.Text, 1, 120))
            {
                SetMessage(dataRangeMessage);
                tb_rebootTime2.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 界面数据保存
        /// </summary>
        private void SetPageInfoToConfig()
        {
            // 电源设置键值
            Dictionary<string, string> sectionOutletNameDic = new Dictionary<string, string>();
            sectionOutletNameDic.Add("POWER_NAME_OUTLET1", tb_outletName1.Text);
            // The byte length of each name is stored beside it under a _LENGTH key, computed by
            // CommandHandle.GetTexBytesLength.
            sectionOutletNameDic.Add("POWER_NAME_OUTLET1_LENGTH", CommandHandle.GetTexBytesLength(tb_outletName1.Text));
            sectionOutletNameDic.Add("POWER_NAME_OUTLET2", tb_outletName2.Text);
            sectionOutletNameDic.Add("POWER_NAME_OUTLET2_LENGTH", CommandHandle.GetTexBytesLength(tb_outletName2.Text));

            // 电源控制间隔设置键值
            Dictionary<string, string> sectionOutletIntervalDic = new Dictionary<string, string>();
            sectionOutletIntervalDic.Add("POWER_INTERVAL_RESTART_COUNT", tb_restartCount.Text);
            string restertEnable;
            // rb_invalid is not consulted: any state other than rb_effect checked saves "0".
            if (rb_effect.Checked)
            {
                restertEnable = "1";
            }
            else
            {
                restertEnable = "0";
            }
            sectionOutletIntervalDic.Add("POWER_INTERVAL_RESTART_ENABLE", restertEnable);
            sectionOutletIntervalDic.Add("POWER_INTERVAL_RESTART_SHIELD_TIME", tb_restartShield.Text);
            sectionOutletIntervalDic.Add("POWER_INTERVAL_OUTLET1", tb_rebootTime1.Text);
            sectionOutletIntervalDic.Add("POWER_INTERVAL_OUTLET2", tb_rebootTime2.Text);

            // 添加节点POWER_NAME的双宇节编码
            foreach (string key in sectionOutletNameDic.Keys)
            {
                string value = AxUtil.GetItemValueForDictionary(key, sectionOutletNameDic);
                ConfigReader.WriteValue(ConfigReader.GetConfigFile("OutletSetting"), "POWER_NAME", key, value);
            }

            // 添加节点POWER_INTERVAL
            foreach (string key in sectionOutletIntervalDic.Keys)
            {
                string value = AxUtil.GetItemValueForDictionary(key, sectionOutletIntervalDic);
                ConfigReader.WriteValue(ConfigReader.GetConfigFile("OutletSetting"), "POWER_INTERVAL", key, value);
            }
        }

        /// <summary>
        /// 消息提示框消息
        /// </summary>
        /// <param name="msg">消息对象值</param>
        private void SetMessage(string msg)
        {
            // Callable from the UI thread (CheckData) and from the polling timer's pool thread
            // (DoOutletRestartCount).
            if (!this.lb_message.InvokeRequired)
            {
                lb_message.Text = msg;
            }
            else
            {
                // 委托定义
                MonitorMessageHandler uu = new MonitorMessageHandler(SetMessage);
                // 画面编译通知
                lb_message.BeginInvoke(uu, new object[] { msg });
            }
            // 新线程
            NewThreadMsg();
        }

        private void NewThreadMsg()
        {
            // Change resets both due time and period, so a message shown 2 seconds into a 5000 ms
            // wait is cleared 5000 ms after the new message, not 3000.
            this.tm_msgTimer.Change(this.tm_msg_interval, this.tm_msg_interval);
        }

        /// <summary>
        /// 清除提示
        /// </summary>
        /// <param name="oTp">清除提示</param>
        private void DoClearMsg(object oTp)
        {
            // Runs on a pool thread, so SetEmptyMessage marshals the write.
            SetEmptyMessage("");
            // Disables the timer after its first tick, so each armed countdown clears the message
            // once instead of every period.
            this.tm_msgTimer.Change(-1, -1);
        }

        /// <summary>
        /// Unlike SetMessage, it does not arm the clear timer, so text shown through it stays until
        /// something else replaces it.
        /// </summary>
        private void SetEmptyMessage(string msg)
        {
            if (!this.lb_message.InvokeRequired)
            {
                lb_message.Text = msg;
            }
            else if (!this.lb_message.IsDisposed)
            {
                // 委托定义
                MonitorMessageHandler uu = new MonitorMessageHandler(SetEmptyMessage);
                // 画面编译通知
                lb_message.BeginInvoke(uu, new object[] { msg });
            }
        }

        /// <summary>
        /// 1口清除按钮点击事件处理
        /// </summary>
        /// <param name="sender">事件处理程序的源</param>
        /// <param name="e">事件数据</param>
        private void bt_clear1_Click(object sender, EventArgs e)
        {
            // Both clear buttons are disabled so neither outlet's clear can start during the
            // other. The UI thread is blocked for the request plus one second; clicks queued
            // meanwhile are handled while the buttons are still disabled, so they are dropped.
            bt_clear1.Enabled = false;
            bt_clear2.Enabled = false;
            // Passes the label as well as the outlet id, so a successful clear can show "0" in the
            // right row.
            ClearOutletCount(outlet1Value, tb_restartCount1);
            Thread.Sleep(1000);
            Application.DoEvents();
            bt_clear1.Enabled = true;
            bt_clear2.Enabled = true;
        }

        private bool ClearRestartCount(string outletValue)
        {
            // The boolean result is what ClearOutletCount uses to choose between the failure
            // message and resetting the label to "0".
            return this._socketHandle.ClearOutletRestartCount(outletValue);
        }

        /// <summary>
        /// 2口清除按钮点击事件处理
        /// </summary>
        /// <param name="sender">事件处理程序的源</param>
        /// <param name="e">事件数据</param>
        private void bt_clear2_Click(object sender, EventArgs e)
        {
            // Same sequence as the first clear button, for outlet 2 and its label.
            bt_clear1.Enabled = false;
            bt_clear2.Enabled = false;
            ClearOutletCount(outlet2Value, tb_restartCount2);
            Thread.Sleep(1000);
            Application.DoEvents();
            bt_clear1.Enabled = true;
            bt_clear2.Enabled = true;
        }

        /// <summary>
        /// 电源清除重启计数
        /// </summary>
        /// <param name="outletValue">清除电源值</param>
        private void ClearOutletCount(string outletValue, Label tb_restartCount)
        {
            try
            {
                // The progress form is closed on both the normal and the exception path.
                ProgreeeBarUtil.ShowProgreeBarFrm(this, 0, 100, 25);
                // 暂定重启计数定时器
                StopTmRestartCount();
                if (!ClearRestartCount(outletValue))
                {
                    //清除重启计数失败
                    SetEmptyMessage(CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] {
                        CommandHandle.GetMessage("LABEL_REBOOT_COUNT_CLEAR",true)},true));
                }
                else
                {
                    // Written directly, because this runs on the UI thread from the button
                    // handler.
                    tb_restartCount.Text = "0";
                    SetEmptyMessage("");
                }
                RestartTmRestartCount();
                ProgreeeBarUtil.ClosePProgreeBarFrm();
            }
            catch (Exception ex)
            {
                // A failed clear is shown as on a refused one, and polling resumes.
                ProgreeeBarUtil.ClosePProgreeBarFrm();
                // The stack trace and message are logged only when outputLogFlag is true.
                CommandHandle.WriteConsoleLog("ClearOutletCount Exception : " + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
                SetEmptyMessage(CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] {
                    CommandHandle.GetMessage("LABEL_REBOOT_COUNT_CLEAR",true)},true));
                RestartTmRestartCount();
            }
        }

        /// <summary>
        /// 停止重启计数定时器
        /// </summary>
        private void StopTmRestartCount()
        {
            // tm_restartCount stays null until the first RestartTmRestartCount call.
            if (null != tm_restartCount)
            {
                // Disables the timer without disposing it, so RestartTmRestartCount can reuse the
                // same instance.
                this.tm_restartCount.Change(-1, -1);
            }
            // The flag is static, so it is shared by every instance of this form. Callbacks that
            // are already queued check it and do nothing.
            timerStop = true;
            CommandHandle.WriteConsoleLog("StopTmRestartCount Complete.", outputLogFlag);
        }

        /// <summary>
        /// 启动重启计数定时器
        /// </summary>
        private void RestartTmRestartCount()
        {
            // The timer is created lazily on the first start and afterwards re-armed with Change.
            if (null == tm_restartCount)
            {
                TimerCallback dc = new TimerCallback(DoOutletRestartCount);
                // Due time 0 polls at once, then every interval: with 5000 ms, polls run at 0,
                // 5000, 10000 ms and so on.
                this.tm_restartCount = new Timer(dc, null, 0, this.tm_restartCount_interval);
            }
            else
            {
                this.tm_restartCount.Change(0, tm_restartCount_interval);
            }
            timerStop = false;
            CommandHandle.WriteConsoleLog("RestartTmRestartCount Begin.", outputLogFlag);
        }

        /// <summary>
        /// 定时器执行监控电源重启计数
        /// </summary>
        /// <param name="oTp"></param>
        private void DoOutletRestartCount(object oTp)
        {
            // Runs on a pool thread for every tick.
            CommandHandle.WriteConsoleLog("DoOutletRestartCount start ", outputLogFlag);
            try
            {
                // Checked before contacting the device, so a tick that was already queued when
                // polling stopped does nothing.
                if (null != tm_restartCount && !timerStop)
                {
                    // 获取电源重启计数信息
                    Dictionary<String, String> dataDic = this._socketHandle.GetPowerRestartCount();
                    // A null or empty result counts as a failed read; the message goes through
                    // SetMessage, so it is erased after tm_msg_interval ms.
                    if (dataDic == null || dataDic.Count <= 0)
                    {
                        //获取电源重启计数值失败。
                        SetMessage(CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] {
                        CommandHandle.GetMessage("LABEL_REBOOT_COUNT_GET",true)},true));
                    }
                    else
                    {
                        // 显示电源重启计数
                        SetPowerRestartCount(dataDic);
                    }

                    CommandHandle.WriteConsoleLog("DoOutletRestartCount normal end. ", outputLogFlag);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a missing key in SetPowerRestartCount, ends polling
                // until a clear button or a reopened form starts it again.
                CommandHandle.WriteConsoleLog("DoOutletRestartCount exception end. ", outputLogFlag);
                CommandHandle.WriteConsoleLog("DoOutletRestartCount : " + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
                // 暂定重启计数定时器
                StopTmRestartCount();
            }
        }

        /// <summary>
        /// 显示电源重启计数
        /// </summary>
        /// <param name="dataInfo">电源重启计数值</param>
        private void SetPowerRestartCount(Dictionary<String, String> dataInfo)
        {
            // 电源1重启计数值
            string restartCount1 = dataInfo["POWER_TOTAL_RESTART_COUNT_OUTLET1"];
            // 电源2重启计数值
            string restartCount2 = dataInfo["POWER_TOTAL_RESTART_COUNT_OUTLET2"];
            // Both labels are updated from the same reply, each through its own marshalled call.
            SetRestartCountInfo(restartCount1, tb_restartCount1);
            SetRestartCountInfo(restartCount2, tb_restartCount2);
        }

        /// <summary>
        /// 设置重启计数
        /// </summary>
        /// <param name="restartCount">重启计数值</param>
        /// <param name="tb_restartCount">元素</param>
        private void SetRestartCountInfo(string restartCount, Label tb_restartCount)
        {
            // When called from the pool thread, it re-posts itself with the same label to the UI
            // thread, where InvokeRequired is false and the text is set.
            if (!tb_restartCount.InvokeRequired)
            {
                tb_restartCount.Text = restartCount;
            }
            else
            {
                // 委托定义
                RestartCountHandler uu = new RestartCountHandler(SetRestartCountInfo);
                // 画面编译通知
                tb_restartCount.BeginInvoke(uu, new object[] { restartCount, tb_restartCount });
            }
        }

        #region 重启计数界面清除上下键控制 Start
        /// <summary>
        /// Returns true only while focus is on a control that is in focusIgnoreList.
        /// currentFocusTarget is set only by focusIgnore_Enter, which the designer wires to the
        /// Setting and Cancel buttons.
        /// </summary>
        private bool isIgnore()
        {
            if (null == currentFocusTarget)
            {
                return false;
            }
            if (focusIgnoreList.IndexOf(currentFocusTarget) < 0)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 上下键切换输入框的处理
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Because && binds tighter than ||, Down always moves focus forward, while Return does
            // so only when isIgnore is false; on Setting or Cancel, Return falls through to the
            // base class and the button is activated.
            if (((keyData & Keys.KeyCode) == Keys.Down) || 
                ((keyData & Keys.KeyCode) == Keys.Return) && !isIgnore())
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                // Returning true marks the key as handled, so the focused control never receives
                // it.
                return true;
            }
            else if ((keyData & Keys.KeyCode) == Keys.Up)
            {
                // Shift+Tab moves focus to the previous control in tab order.
                System.Windows.Forms.SendKeys.Send("+{Tab}");
                return true;
            }
            else
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }

        /// <summary>        
        /// 上下键处理时部分控件没有处理的焦点活动
        /// </summary>
        private void focusIgnore_Enter(object sender, EventArgs e)
        {
            // Records the control's Name, which isIgnore looks up in focusIgnoreList.
            currentFocusTarget = ((Control)sender).Name;
        }
        /// <summary>        
        /// 上下键处理时部分控件没有处理的焦点离开
        /// </summary>
        private void focusIgnore_Leave(object sender, EventArgs e)
        {
            // Cleared on leave, so focus moving to an unwired control makes isIgnore return false.
            currentFocusTarget = null;
        }
        #endregion 重启计数界面清除上下键控制 End
        /// <summary>
        /// 退出终端操作画面点击事件处理
        /// </summary>
        /// <param name="sender">事件处理程序的源</param>
        /// <param name="e">事件数据</param>
        private void FormOutletSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops polling on every way out, including the window's close box; the Cancel and
            // Setting paths also stop it before Close.
            StopTmRestartCount();
        }
    }
}
