/*
 * Edits the network settings stored in the "SYSTEM_INTERNET" section of the config file named by
 * "InternetSetting". On load it reads that section, fills the text boxes and their bordered label
 * twins, and picks a DHCP radio button, which decides whether the boxes or the labels are visible.
 * Saving checks the fields one at a time, writes every key back, then raises SetInternetData so
 * the open FormToolPanel gets the file path, and closes. Errors show in lb_message and a
 * thread-pool timer clears them later by marshalling back to the UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using FromReadModelTestTool.Handle;
using FromReadModelTestTool.Reader;

namespace RebootbleTapTool
{
    public partial class FormInternetSetting : Form
    {
        public delegate void MonitorMessageHandler(string msg);
        /// <summary>
        /// Created stopped in Load, started by NewThreadMsg whenever a message is shown, and
        /// stopped again after a single clear.
        /// </summary>
        private System.Threading.Timer tm_msgTimer;
        /// <summary>
        /// Milliseconds from MSG_REFRESH_TIME, used as both due time and period when the timer is
        /// restarted.
        /// </summary>
        private int tm_msg_interval;
        /// <summary>
        /// Starts true and is set false only after a successful save; isCancel is set true only by
        /// the cancel button.
        /// </summary>
        public bool isClose = true;
        public bool isCancel;
        /// <summary>
        /// Holds "bt_save" or "bt_cancel" while one of them has focus and null otherwise, since the
        /// Enter/Leave handlers are wired only to those two buttons.
        /// </summary>
        private string currentFocusTarget;
        /// <summary>
        /// While one of these buttons has focus, Return goes to normal key processing instead of
        /// being turned into Tab.
        /// </summary>
        private List<string> focusIgnoreList = new List<string> { "bt_save", "bt_cancel" };
        #region 初期表示

        public event SetInternetDataHandler SetInternetData;
        public delegate void SetInternetDataHandler(string pageFlg, bool InternetInfoFlag, string fileName);

        private void SubscriptionOnSetInternetData()
        {
            // FormToolPanel must already be open when this form is built, because the handler is
            // bound to that instance.
            var parent = Application.OpenForms["FormToolPanel"] as FormToolPanel;
            SetInternetData += parent.SetDataByFile;
        }

        private void CallSetInternetData(string pageFlg, bool InternetInfoFlag, string fileName)
        {
            if (SetInternetData != null)
            {
                SetInternetData(pageFlg, InternetInfoFlag, fileName);
            }
        }
        #endregion

        #region メッセージ変数

        /// <summary>
        /// Built once at field initialisation, each inserting the field's label text into the
        /// shared "input miss" template.
        /// </summary>
        private string ipAddressMessage = CommandHandle.GetMessage("MESSAGES_INPUT_MISS", new Object[] { CommandHandle.GetMessage("LABEL_IPADDRESS") });
        private string subNetMessage = CommandHandle.GetMessage("MESSAGES_INPUT_MISS", new Object[] { CommandHandle.GetMessage("LABEL_SUBNET") });
        private string defaultGateWayMessage = CommandHandle.GetMessage("MESSAGES_INPUT_MISS", new Object[] { CommandHandle.GetMessage("LABEL_DEFAULTGATEWAY") });
        private string dnsAddressMessage = CommandHandle.GetMessage("MESSAGES_INPUT_MISS", new Object[] { CommandHandle.GetMessage("LABEL_DNSSERVERADDRESS") });
        /// <summary>
        /// The range 0 to 65535 shown here matches the bounds passed to CheckDataRange.
        /// </summary>
        private string targetPortMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new Object[] { CommandHandle.GetMessage("LABEL_IP_PORT"), "0", "65535", CommandHandle.GetMessage("LABEL_HALF_NUMBER") });

        #endregion

        public FormInternetSetting()
        {
            InitializeComponent();
            this.SubscriptionOnSetInternetData();
        }

        private void bt_cancel_Click(object sender, EventArgs e)
        {
            isCancel = true;
            Close();
            this.Dispose();
        }

        private void bt_save_Click(object sender, EventArgs e)
        {
            if (CheckData()) 
            {
                // The form is disabled before writing, and the config is written before the panel
                // is notified, so the file already holds the new values when the handler receives
                // its path.
                Enabled = false;
                isClose = false;
                this.SetPageInfoToConfig();
                lb_message.Text = "";
                CallSetInternetData("8", true, ConfigReader.GetConfigFile("InternetSetting"));
                Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// チェック共通処理
        /// </summary>
        /// <returns></returns>
        private Boolean CheckData()
        {
            var textBoxList = new ArrayList {
                "tb_ipAddress",
                "tb_subNet",
                "tb_defaultGateWay",
                "tb_dnsServerAddress",
                "tb_ipPort"
            };
            // The width check runs over the whole form first; any non-null result stops before the
            // per-field checks and moves no focus.
            var fullHalfStatusMsg = CommandHandle.CheckTextBoxIsFullHalfAngle(this);
            if (fullHalfStatusMsg != null)
            {
                SetMessage(CommandHandle.GetMessage("MESSAGES_CURRENT_INPUT", new Object[] { CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER") }));
                return false;
            }

            // Fields are checked as IP, port, subnet, gateway, DNS; the first failure shows its
            // message, focuses that box and returns false, so only one error is shown at a time.
            if (!CommandHandle.CheckIpAddress(tb_ipAddress.Text))
            {
                SetMessage(this.ipAddressMessage);
                tb_ipAddress.Focus();
                return false;
            }

            if (!CommandHandle.CheckDataRange(tb_ipPort.Text, 0, 65535))
            {
                SetMessage(this.targetPortMessage);
                tb_ipPort.Focus();
                return false;
            }

            if (!CommandHandle.CheckIpAddress(tb_subNet.Text))
            {
                SetMessage(this.subNetMessage);
                tb_subNet.Focus();
                return false;
            }

            if (!CommandHandle.CheckIpAddress(tb_defaultGateWay.Text))
            {
                SetMessage(this.defaultGateWayMessage);
                tb_defaultGateWay.Focus();
                return false;
            }

            if (!CommandHandle.CheckIpAddress(tb_dnsServerAddress.Text))
            {
                SetMessage(this.dnsAddressMessage);
                tb_dnsServerAddress.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 設定情報書込み
        /// </summary>
        private void SetPageInfoToConfig()
        {
            // Must match the section name read in GetPageInfoByConfig.
            const String appName = "SYSTEM_INTERNET";
            var keys = new Dictionary<String, String> {
                {"SYSTEM_INTERNET_IP", tb_ipAddress.Text },
                {"SYSTEM_INTERNET_SUB", tb_subNet.Text },
                {"SYSTEM_INTERNET_GATEWAY", tb_defaultGateWay.Text },
                {"SYSTEM_INTERNET_DNS", tb_dnsServerAddress.Text},
                {"SYSTEM_INTERNET_DHCP", rb_effective.Checked?"2" : "1"},
                {"SYSTEM_INTERNET_PORT", tb_ipPort.Text}
            };
            // One WriteValue call per key, so six writes to the same file and section.
            foreach (var key in keys.Keys)
            {
                string value = AxUtil.GetItemValueForDictionary(key, keys);
                ConfigReader.WriteValue(ConfigReader.GetConfigFile("InternetSetting"), appName, key, value);
            }
        }

        /// <summary>
        /// 項目初期化処理(load)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormInternetSetting_Load(object sender, EventArgs e)
        {
            CommandHandle.LoadFormMessage(this);
            bt_save.Enabled = true;
            // A missing or non-numeric MSG_REFRESH_TIME makes int.Parse throw, and loading stops
            // here.
            this.tm_msg_interval = int.Parse(ConfigHandle.GetConfigValue("MSG_REFRESH_TIME"));  //タイマーを作成する(メッセージクリア用)
            // The callback runs on a thread-pool thread, not the UI thread.
            TimerCallback tmo = new TimerCallback(DoClearMsg);
            tm_msgTimer = new System.Threading.Timer(tmo, null, -1, tm_msg_interval);
            // The timer is created stopped, so nothing is cleared until a message is shown.
            string[] items = GetPageInfoByConfig();
            // Fields are filled before changeRadioStatus so visibility follows the loaded DHCP
            // value.
            SetPageInfo(items);
            changeRadioStatus();
        }

        private string[] GetPageInfoByConfig()
        {
            const String appName = "SYSTEM_INTERNET";

            // Each item is a "key=value" string, parsed by SetPageInfo.
            string[] items = ConfigReader.GetAllItems(ConfigReader.GetConfigFile("InternetSetting"), appName);
            return items;
        }

        private void SetPageInfo(string[] items) {
            foreach (var line in items) {
                var itemParameter = line.Split('=');
                if (itemParameter[0].Equals("SYSTEM_INTERNET_IP")) {
                    tb_ipAddress.Text = itemParameter[1];
                    tb_ipAddressLabel.Text = itemParameter[1];
                }
                else if (itemParameter[0].Equals("SYSTEM_INTERNET_SUB")) {
                    tb_subNet.Text = itemParameter[1];
                    tb_subNetLabel.Text = itemParameter[1];
                }
                else if (itemParameter[0].Equals("SYSTEM_INTERNET_GATEWAY")) {
                    tb_defaultGateWay.Text = itemParameter[1];
                    tb_defaultGateWayLabel.Text = itemParameter[1];
                }
                else if (itemParameter[0].Equals("SYSTEM_INTERNET_DNS")) {
                    // DNS has no label twin, so changeRadioStatus never hides it and it stays
                    // editable in both modes.
                    tb_dnsServerAddress.Text = itemParameter[1];
                }
                else if (itemParameter[0].Equals("SYSTEM_INTERNET_DHCP")) {
                    // Values other than "2" or "1" leave both buttons unchecked, which
                    // changeRadioStatus treats as not effective, showing the boxes.
                    if(itemParameter[1].Equals("2")){
                        rb_effective.Checked =true;
                    }else if(itemParameter[1].Equals("1")){
                        rb_invalid.Checked=true;
                    }
                }
                else if (itemParameter[0].Equals("SYSTEM_INTERNET_PORT")) {
                    tb_ipPort.Text=itemParameter[1];
                    tb_ipPortLabel.Text=itemParameter[1];
                }
            }
            // A section without the port entry shows the default port.
            if(tb_ipPort.Text.Equals("")){
                tb_ipPort.Text= "9090";
                tb_ipPortLabel.Text="9090";
            }
        }

        /// <summary>
        /// 別スレッドコール専用
        /// </summary>
        /// <param name="msg"></param>
        private void SetMessage(string msg)
        {
            // On the UI thread the text is set directly; otherwise the method reposts itself to
            // the UI thread, so the timer is restarted both here and again in the reposted call.
            if (!lb_message.InvokeRequired)
            {
                lb_message.Text = msg;
            }
            else
            {
                var msgHandler = new MonitorMessageHandler(SetMessage);
                lb_message.BeginInvoke(msgHandler, new object[] {msg});
            }
            NewThreadMsg();
        }

        /// <summary>
        /// メッセージ表示スレッド再実行
        /// </summary>
        private void NewThreadMsg()
        {
            //メッセージクリアを再度実行
            tm_msgTimer.Change(tm_msg_interval, tm_msg_interval);
        }

        /// <summary>
        /// メッセージクリア定期実行
        /// </summary>
        /// <param name="state"></param>
        void DoClearMsg(object state)
        {
            // Since the callback is off the UI thread this normally goes through BeginInvoke; the
            // timer is then stopped until the next SetMessage.
            SetEmptyMessage("");
            tm_msgTimer.Change(-1, -1);
        }


        private void SetEmptyMessage(string msg)
        {
            if (!lb_message.InvokeRequired)
            {
                lb_message.Text = msg;
            }
            else if (!lb_message.IsDisposed)
            {
                var msgHandler = new MonitorMessageHandler(SetEmptyMessage);
                lb_message.BeginInvoke(msgHandler, new object[] { msg });
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            changeRadioStatus();
        }

        private void changeRadioStatus() { 
        
                // When effective, IP, port, subnet and gateway show as labels holding the values
                // loaded from config; the hidden boxes keep their text and are still validated and
                // saved.
                if(rb_effective.Checked){
                    tb_ipAddress.Visible=false;
                    tb_ipPort.Visible=false;
                    tb_subNet.Visible=false;
                    tb_defaultGateWay.Visible = false;
                    tb_ipAddressLabel.Visible = true;
                    tb_ipPortLabel.Visible=true;
                    tb_subNetLabel.Visible=true;
                    tb_defaultGateWayLabel.Visible=true;
                }else{
                    tb_ipAddress.Visible=true;
                    tb_ipPort.Visible=true;
                    tb_subNet.Visible=true;
                    tb_defaultGateWay.Visible = true;
                    tb_ipAddressLabel.Visible=false;
                    tb_ipPortLabel.Visible=false;
                    tb_subNetLabel.Visible=false;
                    tb_defaultGateWayLabel.Visible=false;
                }
        }
        /// <summary>
        /// 強制下移動設定チェック
        /// </summary>
        /// <returns></returns>
        private Boolean isIgnore()
        {
            // Returns true only while the save or cancel button has focus.
            if (this.currentFocusTarget == null)
            {
                return false;
            }
            if (this.focusIgnoreList.IndexOf(this.currentFocusTarget) < 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 下キー押下処理
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masking to KeyCode drops modifiers, so Shift+Down acts like Down.
            Keys key = (keyData & Keys.KeyCode);
            // Down, or Return away from the two buttons, sends Tab to move focus forward;
            // returning true stops the key from being processed further.
            if (key == Keys.Down || (key == Keys.Return && !this.isIgnore()))
            {
                SendKeys.Send("{Tab}");
                return true;
            }
            else if (key == Keys.Up)
            {
                // Up sends Shift+Tab to move focus backward.
                SendKeys.Send("+{Tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void focusIgnore_Enter(object sender, EventArgs e)
        {
            // Records the button's Name, which isIgnore looks up in focusIgnoreList.
            this.currentFocusTarget = ((Control)sender).Name;
        }

        private void focusIgnore_Leave(object sender, EventArgs e)
        {
            // Clearing on leave makes Return act as Tab again on other controls.
            this.currentFocusTarget = null;
        }
    }
}
