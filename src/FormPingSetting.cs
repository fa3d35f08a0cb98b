/*
 * Edits the ping-monitor settings for two outlets, each with up to four targets. On load it reads
 * the MONITOR_PING items of the MonitorPingSetting config file into the form's check boxes, text
 * boxes and combo boxes. On the setting button it validates every field, writes all values back to
 * the same section and tells the open FormToolPanel to reload through the SetPingData event.
 * Validation and saving share state: CheckIpPingAdress fills ipAddressList and ipAddressTypeList,
 * eight slots ordered outlet first then target, and SetPageInfoToConfig reads those slots, so a
 * save is only meaningful right after CheckData returns true. Error texts go to lb_message, and a
 * System.Threading.Timer created in the Load handler clears them after MSG_REFRESH_TIME
 * milliseconds.
 */
using System;
using System.Windows.Forms;

using FromReadModelTestTool.Handle;
using FromReadModelTestTool.Reader;
using System.Collections.Generic;
using System.Threading;

namespace  RebootbleTapTool
{
    /// <summary>
    /// Pingから設定画面
    /// </summary>
    public partial class FormPingSetting : Form 
    {

        //メッセージのタイマー処理
        private System.Threading.Timer tm_msgTimer;
        //メッセージのタイマー処理間隔
        private int tm_msg_interval;

        /// <summary>
        /// 監視アドレスメッセージ
        /// </summary>
        string addressMessage = CommandHandle.GetMessage("MESSAGES_INPUT_MISS", new object[1] { CommandHandle.GetMessage("LABEL_MONITORADRESS", true) });

        /// <summary>
        /// 監視ループ間隔のメッセージ
        /// </summary>
        string monitorIntervalMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[4] { CommandHandle.GetMessage("LABEL_SEND_LOOP_INTERVAL", true), "1", "120", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);

        /// <summary>
        /// Ping送信間隔のメッセージ
        /// </summary>
        string sendIntervalMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[4] { CommandHandle.GetMessage("LABEL_PING_INTERVAL", true), "1", "10", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);

        /// <summary>
        /// Ping送信回数のメッセージ
        /// </summary>
        string sendRangeMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[4] { CommandHandle.GetMessage("LABEL_SENDCOUNT", true), "1", "59", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);

        /// <summary>
        /// Ping無応答回数のメッセージ
        /// </summary>
        string noackRangeMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[4] { CommandHandle.GetMessage("LABEL_NOACKCOUNT", true), "1", "59", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);

        /// <summary>
        /// IPアドレスリスト
        /// </summary>
        private string[] ipAddressList = new string[8];

        /// <summary>
        /// lpアドレスタイプリスト
        /// </summary>
        private string[] ipAddressTypeList = new string[8];

        /// <summary>
        /// 現在フォーカスされてるターゲット
        /// </summary>
        private string currentFocusTarget = null;

        /// <summary>
        /// Pingからの設定画面のリターン
        /// </summary>
        /// <param name="pageFlg">ページフラグ</param>
        /// <param name="baseInfoFlag">基本情報フラグ</param>
        /// <param name="fileName">ファイル名</param>
        public delegate void SetPingDataHandler(string pageFlg, bool baseInfoFlag, string fileName);
        /// <summary>
        /// Pingの設定のデリゲート
        /// </summary>
        public event SetPingDataHandler SetPingData;

        /// <summary>
        /// Pingの設定のデリゲートを作成
        /// </summary>
        private void SubscriptionOnSetPingData()
        {
            // Application.OpenForms is searched by form name, and the cast with as yields null
            // when no FormToolPanel is open; building the delegate on the next line then throws,
            // so this form can only be constructed while the tool panel is open.
            FormToolPanel fpb = System.Windows.Forms.Application.OpenForms["FormToolPanel"] as FormToolPanel;
            // Each instance subscribes once, from its constructor, so one save calls SetDataByFile
            // on the panel once.
            SetPingData += new SetPingDataHandler(fpb.SetDataByFile);
        }

        /// <summary>
        /// Pingの設定のデリゲート
        /// </summary>
        private void CallSetPingData(string pageFlg, bool baseInfoFlag, string fileName)
        {
            // The null test covers the case of no subscribers, since invoking a null event would
            // throw.
            if (SetPingData != null)
            {
                // Runs synchronously, so the panel's reload finishes before bt_setting_Click sets
                // the dialog result and closes this form.
                SetPingData(pageFlg, baseInfoFlag, fileName);
            }
        }

        /// <summary>
        /// Pingの監視アドレスメッセージ表示
        /// </summary>
        /// <param name="msg">メッセージ</param>
        public delegate void MonitorMessageHandler(string msg);

        /// <summary>
        /// Pingから設定画面のコンストラクタ
        /// </summary>
        public FormPingSetting()
        {
            // Must run first: it creates every control and wires the Load, Click, Enter, Leave and
            // SelectedIndexChanged handlers the rest of the class relies on.
            InitializeComponent();
            // Subscribing here rather than in the Load handler means the panel must already be
            // open when the form is constructed, not just when it is shown.
            SubscriptionOnSetPingData();
        }

        /// <summary>
        /// フォーカス除外リスト
        /// </summary>
        private List<string> focusIgnoreList = new List<string> { "bt_save" , "bt_setting", "bt_cancel" };

        /// <summary>
        /// キャンセル
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void bt_cancel_Click(object sender, EventArgs e)
        {
            // bt_cancel also carries DialogResult.Cancel from the designer, so a modal caller sees
            // Cancel; nothing is written to the config file on this path.
            Close();
            // Dispose also releases tm_msgTimer, as the designer's Dispose override shows,
            // together with the controls.
            Dispose();
        }

        /// <summary>
        /// Pingから設定画面
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void FormPingSetting_Load(object sender, EventArgs e)
        {
            // All loading steps share one try block: if any step throws, the remaining steps are
            // skipped, the error goes only to the console log, and the form opens with whatever
            // had been applied so far.
            try
            {
                // Called before the config values are copied in, so the values from the file are
                // set after it has run.
                CommandHandle.LoadFormMessage(this);
                // MSG_REFRESH_TIME is parsed as an integer and used as the timer's time in
                // milliseconds; a missing or non-numeric value throws here, so neither the timer
                // nor any config value is set up.
                int interval = int.Parse(ConfigHandle.GetConfigValue("MSG_REFRESH_TIME"));
                // Kept in a field because NewThreadMsg reuses it every time a message is shown.
                tm_msg_interval = interval;
                // DoClearMsg will run on a thread-pool thread, not the UI thread, which is why it
                // clears the label through SetEmptyMessage.
                TimerCallback tcb = new TimerCallback(DoClearMsg);
                // A due time of -1 keeps DoClearMsg from running before tm_msgTimer is assigned.
                // The timer stays parked until SetMessage restarts it.
                tm_msgTimer = new System.Threading.Timer(tcb, null, -1, tm_msg_interval);

                // GetAllItems returns the section's entries as key=value strings that SetPageInfo
                // splits; SetPageInfoToConfig writes to the same file and section name.
                string[] configArry = ConfigReader.GetAllItems(ConfigReader.GetConfigFile("MonitorPingSetting"), "MONITOR_PING");
                // Values are applied only after the controls exist and their combo-box items are
                // filled, so SelectedIndex 0 to 2 is valid.
                SetPageInfo(configArry);
            }
            catch (Exception ex)
            {
                // The stack trace and message are only logged; the user sees no error and the form
                // stays open.
                CommandHandle.WriteConsoleLog("FormPingSetting_Load Exception : " + ex.StackTrace + "\n" + ex.Message, false);
            }
        }

        /// <summary>
        /// 画面情報設定
        /// </summary>
        /// <param name="items">設定情報</param>
        private void SetPageInfo(string[] items)
        {
            // The order of the items does not matter, because each key sets only its own control;
            // keys not matched below are skipped without error.
            foreach (string item in items)
            {
                // Split('=') gives the key in info[0] and the value in info[1]; for
                // MONITOR_PING_OUTLET1_SEND_COUNT=3 the first send-count box receives "3". Text
                // after a second '=' does not reach info[1].
                string[] info = item.Split('=');
                if (info[0].Equals("MONITOR_PING_OUTLET1_EXECUTION"))
                {
                    // Only the exact strings "0" and "1" change the check box; any other value
                    // leaves it at its designer default, unchecked.
                    if (info[1].Equals("0"))
                    {
                        this.cb_execution1.Checked = false;
                    }
                    else if (info[1].Equals("1"))
                    {
                        this.cb_execution1.Checked = true;
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_SEND_COUNT"))
                {
                    // The count text is copied as it is; its 1 to 59 range is checked only when
                    // the setting button is pressed.
                    this.tb_sendCount1.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_NOACK_COUNT"))
                {
                    this.tb_noackCount1.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_ACTION_TYPE"))
                {
                    // Setting SelectedIndex may also raise CB_SelectedIndexChanged, which writes
                    // the same prompt text.
                    SetOutletActionType(info[1], this.cb_actionType1);
                    // The prompt is also set here because the event fires only when the index
                    // changes: for value "2" the index stays at its initial -1, no event fires,
                    // and the else branch shows the ANYWAY prompt.
                    if (this.cb_actionType1.SelectedIndex == 0)
                    {
                        lb_prompt_message1.Text = CommandHandle.GetMessage("MESSAGES_ACTION_TYPE_ALL", true);
                    }
                    else
                    {
                        lb_prompt_message1.Text = CommandHandle.GetMessage("MESSAGES_ACTION_TYPE_ANYWAY", true);
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_ACTION"))
                {
                    // The action combo box takes "0", "1" or "2" as its three items; other values
                    // leave it unselected.
                    SetOutletSelectValue(info[1], this.cb_outlet1Action);
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_IP1_ENABLE"))
                {
                    if (info[1].Equals("0"))
                    {
                        this.cb_effect1_ip1.Checked = false;
                    }
                    else if (info[1].Equals("1"))
                    {
                        this.cb_effect1_ip1.Checked = true;
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_IP1_TARGET"))
                {
                    // The target is shown as stored; after a save this is a numeric address even
                    // if a host name was typed, because CheckIpPingAdress stores the resolved
                    // address.
                    this.tb_pingAdress1_ip1.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_IP2_ENABLE"))
                {
                    if (info[1].Equals("0"))
                    {
                        this.cb_effect1_ip2.Checked = false;
                    }
                    else if (info[1].Equals("1"))
                    {
                        this.cb_effect1_ip2.Checked = true;
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_IP2_TARGET"))
                {
                    this.tb_pingAdress1_ip2.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_IP3_ENABLE"))
                {
                    if (info[1].Equals("0"))
                    {
                        this.cb_effect1_ip3.Checked = false;
                    }
                    else if (info[1].Equals("1"))
                    {
                        this.cb_effect1_ip3.Checked = true;
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_IP3_TARGET"))
                {
                    this.tb_pingAdress1_ip3.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_IP4_ENABLE"))
                {
                    if (info[1].Equals("0"))
                    {
                        this.cb_effect1_ip4.Checked = false;
                    }
                    else if (info[1].Equals("1"))
                    {
                        this.cb_effect1_ip4.Checked = true;
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET1_IP4_TARGET"))
                {
                    this.tb_pingAdress1_ip4.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_EXECUTION"))
                {
                    // The OUTLET2 branches below mirror the OUTLET1 branches above, filling the
                    // second row of controls.
                    if (info[1].Equals("0"))
                    {
                        this.cb_execution2.Checked = false;
                    }
                    else if (info[1].Equals("1"))
                    {
                        this.cb_execution2.Checked = true;
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_SEND_COUNT"))
                {
                    this.tb_sendCount2.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_NOACK_COUNT"))
                {
                    this.tb_noackCount2.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_ACTION_TYPE"))
                {
                    SetOutletActionType(info[1], this.cb_actionType2);
                    if (this.cb_actionType2.SelectedIndex == 0)
                    {
                        lb_prompt_message2.Text = CommandHandle.GetMessage("MESSAGES_ACTION_TYPE_ALL", true); 
                    }
                    else
                    {
                        lb_prompt_message2.Text = CommandHandle.GetMessage("MESSAGES_ACTION_TYPE_ANYWAY", true); 
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_ACTION"))
                {
                    SetOutletSelectValue(info[1], this.cb_outlet2Action);
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_IP1_ENABLE"))
                {
                    if (info[1].Equals("0"))
                    {
                        this.cb_effect2_ip1.Checked = false;
                    }
                    else if (info[1].Equals("1"))
                    {
                        this.cb_effect2_ip1.Checked = true;
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_IP1_TARGET"))
                {
                    this.tb_pingAdress2_ip1.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_IP2_ENABLE"))
                {
                    if (info[1].Equals("0"))
                    {
                        this.cb_effect2_ip2.Checked = false;
                    }
                    else if (info[1].Equals("1"))
                    {
                        this.cb_effect2_ip2.Checked = true;
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_IP2_TARGET"))
                {
                    this.tb_pingAdress2_ip2.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_IP3_ENABLE"))
                {
                    if (info[1].Equals("0"))
                    {
                        this.cb_effect2_ip3.Checked = false;
                    }
                    else if (info[1].Equals("1"))
                    {
                        this.cb_effect2_ip3.Checked = true;
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_IP3_TARGET"))
                {
                    this.tb_pingAdress2_ip3.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_IP4_ENABLE"))
                {
                    if (info[1].Equals("0"))
                    {
                        this.cb_effect2_ip4.Checked = false;
                    }
                    else if (info[1].Equals("1"))
                    {
                        this.cb_effect2_ip4.Checked = true;
                    }
                }
                else if (info[0].Equals("MONITOR_PING_OUTLET2_IP4_TARGET"))
                {
                    this.tb_pingAdress2_ip4.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_INTERVAL"))
                {
                    // Copied as text; CheckData later requires it to lie between 1 and 120, the
                    // range shown in the label beside the box.
                    this.tb_monitorInterval.Text = info[1];
                }
                else if (info[0].Equals("MONITOR_PING_IMPL_INTERVAL"))
                {
                    // The stored value is multiplied by ten into the hidden tb_sendInterval label,
                    // so "2" becomes "20"; a non-numeric value throws and ends loading through the
                    // catch in the Load handler.
                    this.tb_sendInterval.Text = (int.Parse(info[1]) * 10).ToString();
                }
            }
        }

        /// <summary>
        /// アウトレット動作タイプ
        /// </summary>
        /// <param name="value">アウトレット動作タイプの値</param>
        /// <param name="outlet">アウトレット</param>
        private void SetOutletActionType(string value, ComboBox outlet)
        {
            // Maps a config value to a list index: "0" selects the first item, "1" the second, and
            // "2" clears the selection to -1; any other string leaves the selection unchanged.
            if (value.Equals("0"))
            {
                outlet.SelectedIndex = 0;
            }
            else if (value.Equals("1"))
            {
                outlet.SelectedIndex = 1;
            }
            else if (value.Equals("2"))
            {
                outlet.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// アウトレット動作
        /// </summary>
        /// <param name="value">アウトレット動作の値</param>
        /// <param name="outlet">アウトレット</param>
        private void SetOutletSelectValue(string value, ComboBox outlet)
        {
            // Same pattern as SetOutletActionType, but the action list has a third item, so "2"
            // selects index 2 rather than clearing the selection.
            if (value.Equals("0"))
            {
                outlet.SelectedIndex = 0;
            }
            else if (value.Equals("1"))
            {
                outlet.SelectedIndex = 1;
            }
            else if (value.Equals("2"))
            {
                outlet.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// 設定
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void bt_setting_Click(object sender, EventArgs e)
        {
            // Nothing is disabled or written unless every check passes; a failed check has already
            // shown its message and, except for the full-width check, focused the box at fault.
            if (CheckData())
            {
                // Disabling the form stops further clicks and edits while the config file is being
                // written.
                this.Enabled = false;
                // Must follow a successful CheckData, which filled ipAddressList and
                // ipAddressTypeList for all eight targets in this same click.
                SetPageInfoToConfig();

                // Asks the open FormToolPanel to reload from the file just written, passing page
                // flag "3" and false as the base-info flag.
                CallSetPingData("3", false, ConfigReader.GetConfigFile("MonitorPingSetting"));

                // Set before Close so a modal caller receives OK instead of the default result.
                this.DialogResult = DialogResult.OK;
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// データチェック
        /// </summary>
        /// <returns>データチェック結果</returns>
        private bool CheckData()
        {
            //　「全角」入力チェック
            if (CommandHandle.CheckTextBoxIsFullHalfAngle(this) != null)
            {
                // CheckTextBoxIsFullHalfAngle is given the whole form, and any non-null result
                // rejects the input before the address and range checks run.
                SetMessage(CommandHandle.GetMessage("MESSAGES_CURRENT_INPUT", new object[1] { CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true));
                return false;
            }

            //ターゲットIPアドレス1のチェック
            if (!CheckIpPingAdress(this.tb_pingAdress1_ip1, this.cb_effect1_ip1))
            {
                // The eight address checks run outlet 1 targets 1 to 4, then outlet 2 targets 1 to
                // 4; the first failure stops the rest, so only one message shows at a time.
                return false;
            }
            //ターゲットIPアドレス2のチェック
            if (!CheckIpPingAdress(this.tb_pingAdress1_ip2, this.cb_effect1_ip2))
            {
                return false;
            }
            //ターゲットIPアドレス3のチェック
            if (!CheckIpPingAdress(this.tb_pingAdress1_ip3, this.cb_effect1_ip3))
            {
                return false;
            }
            //ターゲットIPアドレス4のチェック
            if (!CheckIpPingAdress(this.tb_pingAdress1_ip4, this.cb_effect1_ip4))
            {
                return false;
            }
            //ターゲットIPアドレス1のチェック
            if (!CheckIpPingAdress(this.tb_pingAdress2_ip1, this.cb_effect2_ip1))
            {
                return false;
            }
            //ターゲットIPアドレス2のチェック
            if (!CheckIpPingAdress(this.tb_pingAdress2_ip2, this.cb_effect2_ip2))
            {
                return false;
            }
            //ターゲットIPアドレス3のチェック
            if (!CheckIpPingAdress(this.tb_pingAdress2_ip3, this.cb_effect2_ip3))
            {
                return false;
            }
            //ターゲットIPアドレス4のチェック
            if (!CheckIpPingAdress(this.tb_pingAdress2_ip4, this.cb_effect2_ip4))
            {
                return false;
            }

            //監視ループ間隔のチェック
            if (!CommandHandle.CheckDataRange(this.tb_monitorInterval.Text, 1, 120))
            {
                SetMessage(monitorIntervalMessage);
                this.tb_monitorInterval.Focus();
                return false;
            }

            //Ping送信回数のチェック
            if (!CommandHandle.CheckDataRange(this.tb_sendCount1.Text, 1, 59))
            {
                // Both outlets share sendRangeMessage; moving focus to the box tells the user
                // which row failed.
                SetMessage(sendRangeMessage);
                this.tb_sendCount1.Focus();
                return false;
            }
            if (!CommandHandle.CheckDataRange(this.tb_sendCount2.Text, 1, 59))
            {
                SetMessage(sendRangeMessage);
                this.tb_sendCount2.Focus();
                return false;
            }

            //Ping無応答回数のチェック
            if (!CommandHandle.CheckDataRange(this.tb_noackCount1.Text, 1, 59))
            {
                // Checked after the send counts, so when both are out of range the send-count
                // message is shown first.
                SetMessage(noackRangeMessage);
                this.tb_noackCount1.Focus();
                return false;
            }
            if (!CommandHandle.CheckDataRange(this.tb_noackCount2.Text, 1, 59))
            {
                SetMessage(noackRangeMessage);
                this.tb_noackCount2.Focus();
                return false;
            }

            // Reached only when the full-width test, all eight addresses, the interval and all
            // four counts pass.
            return true;
        }

        /// <summary>
        /// 監視アドレスチェック
        /// </summary>
        /// <param name="tb_pingAdress">監視アドレス</param>
        /// <param name="cb_effect">有効チェック</param>
        /// <returns>監視アドレスチェック結果</returns>
        private bool CheckIpPingAdress(TextBox tb_pingAdress, CheckBox cb_effect)
        {
            //IP URL一覧のインデックス
            int addressIndex = ((int.Parse(tb_pingAdress.Name.Substring(13, 1)) - 1) * 4) + ((int.Parse(tb_pingAdress.Name.Substring(17, 1))) - 1);

            //未入力チェック
            if (tb_pingAdress.Text.Equals(""))
            {
                if (cb_effect.Checked)
                {
                    //メッセージ表示
                    SetMessage(CommandHandle.GetMessage("MESSAGES_ADDRESS_EFFECT", true));
                    //入力可能に設定する
                    tb_pingAdress.Focus();
                    // Earlier slots stay filled and later ones untouched, which is harmless
                    // because every click reruns all eight checks from the first target.
                    return false;
                }

                //IPアドレス値
                this.ipAddressList[addressIndex] = "0.0.0.0";
                //IPアドレスタイプ
                this.ipAddressTypeList[addressIndex] = "1";
            }
            else
            {
                //IPアドレスのチェック
                if (CommandHandle.CheckIpAddress(tb_pingAdress.Text))
                {
                    //IPアドレス値
                    this.ipAddressList[addressIndex] = tb_pingAdress.Text;
                    //IPアドレスタイプ
                    this.ipAddressTypeList[addressIndex] = "0";
                }
                //URLのチェック
                else
                {
                    //URLのとき、IPアドレスを取得して、セットする
                    string ipAddress = CommandHandle.GetIpAddress(tb_pingAdress.Text);
                    // Text that is not a literal address is resolved through GetIpAddress, and the
                    // result is accepted only if it passes CheckIpAddress; the resolved address
                    // then replaces the typed text with type "1", whereas a literal address keeps
                    // type "0".
                    if (!CommandHandle.CheckIpAddress(ipAddress))
                    {
                        //メッセージ表示
                        SetMessage(addressMessage);
                        //入力可能に設定する
                        tb_pingAdress.Focus();
                        return false;
                    }
                    //IPアドレス値
                    this.ipAddressList[addressIndex] = ipAddress;
                    //IPアドレスタイプ
                    this.ipAddressTypeList[addressIndex] = "1";
                }
            }
            // Reaching here means the slot at addressIndex holds a target and type ready for
            // SetPageInfoToConfig.
            return true;
        }

        /// <summary>
        /// Pingの設定値保存
        /// </summary>
        private void SetPageInfoToConfig()
        {
            // Dictionary.Add throws on a duplicate key, so each config key appears exactly once
            // below.
            Dictionary<string, string> status = new Dictionary<string, string>();

            // Check boxes are saved as "1" or "0", the same two strings SetPageInfo accepts when
            // reading.
            if (this.cb_execution1.Checked)
            {
                status.Add("MONITOR_PING_OUTLET1_EXECUTION", "1");
            }
            else
            {
                status.Add("MONITOR_PING_OUTLET1_EXECUTION", "0");
            }
            if (this.cb_execution2.Checked)
            {
                status.Add("MONITOR_PING_OUTLET2_EXECUTION", "1");
            }
            else
            {
                status.Add("MONITOR_PING_OUTLET2_EXECUTION", "0");
            }
            status.Add("MONITOR_PING_OUTLET1_SEND_COUNT", this.tb_sendCount1.Text);
            status.Add("MONITOR_PING_OUTLET2_SEND_COUNT", this.tb_sendCount2.Text);
            status.Add("MONITOR_PING_OUTLET1_NOACK_COUNT", this.tb_noackCount1.Text);
            status.Add("MONITOR_PING_OUTLET2_NOACK_COUNT", this.tb_noackCount2.Text);
            // GetOutletActionType turns index 0 into "0" and every other index, including -1 for
            // no selection, into "1", so a loaded value of "2" is saved back as "1".
            status.Add("MONITOR_PING_OUTLET1_ACTION_TYPE", GetOutletActionType(this.cb_actionType1.SelectedIndex));
            status.Add("MONITOR_PING_OUTLET2_ACTION_TYPE", GetOutletActionType(this.cb_actionType2.SelectedIndex));
            // GetOutletSelectValue keeps 0 and 1 and turns anything else, including -1 for no
            // selection, into "2".
            status.Add("MONITOR_PING_OUTLET1_ACTION", GetOutletSelectValue(this.cb_outlet1Action.SelectedIndex));
            status.Add("MONITOR_PING_OUTLET2_ACTION", GetOutletSelectValue(this.cb_outlet2Action.SelectedIndex));
            if (this.cb_effect1_ip1.Checked)
            {
                status.Add("MONITOR_PING_OUTLET1_IP1_ENABLE", "1");
            }
            else
            {
                status.Add("MONITOR_PING_OUTLET1_IP1_ENABLE", "0");
            }
            if (this.cb_effect1_ip2.Checked)
            {
                status.Add("MONITOR_PING_OUTLET1_IP2_ENABLE", "1");
            }
            else
            {
                status.Add("MONITOR_PING_OUTLET1_IP2_ENABLE", "0");
            }
            if (this.cb_effect1_ip3.Checked)
            {
                status.Add("MONITOR_PING_OUTLET1_IP3_ENABLE", "1");
            }
            else
            {
                status.Add("MONITOR_PING_OUTLET1_IP3_ENABLE", "0");
            }
            if (this.cb_effect1_ip4.Checked)
            {
                status.Add("MONITOR_PING_OUTLET1_IP4_ENABLE", "1");
            }
            else
            {
                status.Add("MONITOR_PING_OUTLET1_IP4_ENABLE", "0");
            }
            if (this.cb_effect2_ip1.Checked)
            {
                status.Add("MONITOR_PING_OUTLET2_IP1_ENABLE", "1");
            }
            else
            {
                status.Add("MONITOR_PING_OUTLET2_IP1_ENABLE", "0");
            }
            if (this.cb_effect2_ip2.Checked)
            {
                status.Add("MONITOR_PING_OUTLET2_IP2_ENABLE", "1");
            }
            else
            {
                status.Add("MONITOR_PING_OUTLET2_IP2_ENABLE", "0");
            }
            if (this.cb_effect2_ip3.Checked)
            {
                status.Add("MONITOR_PING_OUTLET2_IP3_ENABLE", "1");
            }
            else
            {
                status.Add("MONITOR_PING_OUTLET2_IP3_ENABLE", "0");
            }
            if (this.cb_effect2_ip4.Checked)
            {
                status.Add("MONITOR_PING_OUTLET2_IP4_ENABLE", "1");
            }
            else
            {
                status.Add("MONITOR_PING_OUTLET2_IP4_ENABLE", "0");
            }

            // Slot n of both arrays belongs to outlet n / 4 + 1, target n % 4 + 1; slot 5, for
            // example, is OUTLET2_IP2.
            status.Add("MONITOR_PING_OUTLET1_IP1_TYPE", ipAddressTypeList[0]);
            status.Add("MONITOR_PING_OUTLET1_IP1_TARGET", ipAddressList[0]);
            status.Add("MONITOR_PING_OUTLET1_IP2_TYPE", ipAddressTypeList[1]);
            status.Add("MONITOR_PING_OUTLET1_IP2_TARGET", ipAddressList[1]);
            status.Add("MONITOR_PING_OUTLET1_IP3_TYPE", ipAddressTypeList[2]);
            status.Add("MONITOR_PING_OUTLET1_IP3_TARGET", ipAddressList[2]);
            status.Add("MONITOR_PING_OUTLET1_IP4_TYPE", ipAddressTypeList[3]);
            status.Add("MONITOR_PING_OUTLET1_IP4_TARGET", ipAddressList[3]);
            status.Add("MONITOR_PING_OUTLET2_IP1_TYPE", ipAddressTypeList[4]);
            status.Add("MONITOR_PING_OUTLET2_IP1_TARGET", ipAddressList[4]);
            status.Add("MONITOR_PING_OUTLET2_IP2_TYPE", ipAddressTypeList[5]);
            status.Add("MONITOR_PING_OUTLET2_IP2_TARGET", ipAddressList[5]);
            status.Add("MONITOR_PING_OUTLET2_IP3_TYPE", ipAddressTypeList[6]);
            status.Add("MONITOR_PING_OUTLET2_IP3_TARGET", ipAddressList[6]);
            status.Add("MONITOR_PING_OUTLET2_IP4_TYPE", ipAddressTypeList[7]);
            status.Add("MONITOR_PING_OUTLET2_IP4_TARGET", ipAddressList[7]);
            // Already checked to lie between 1 and 120 by CheckData.
            status.Add("MONITOR_PING_INTERVAL", this.tb_monitorInterval.Text);
            // Always written as "20", whatever the hidden tb_sendInterval label holds.
            status.Add("MONITOR_PING_IMPL_INTERVAL", "20");

            // Each key is written on its own into the MONITOR_PING section, in the dictionary's
            // enumeration order, and GetConfigFile is called again for every key.
            foreach (string key in status.Keys)
            {
                // The value is looked up by key from the dictionary just built.
                string value = AxUtil.GetItemValueForDictionary(key, status);
                ConfigReader.WriteValue(ConfigReader.GetConfigFile("MonitorPingSetting"), "MONITOR_PING", key, value);
            }

        }

        /// <summary>
        /// アウトレット動作タイプ
        /// </summary>
        /// <param name="selectIndex">選択しているインデックス</param>
        /// <returns>アウトレット動作タイプの値</returns>
        private string GetOutletActionType(int selectIndex)
        {
            // Only index 0 maps to "0"; this is the reverse of SetOutletActionType for "0" and
            // "1".
            if (selectIndex.Equals(0))
            {
                return "0";
            }
            else
            {
                return "1";
            }
        }

        /// <summary>
        /// アウトレット動作
        /// </summary>
        /// <param name="selectIndex">選択しているインデックス</param>
        /// <returns>アウトレット動作の値</returns>
        private string GetOutletSelectValue(int selectIndex)
        {
            string result;
            // Index 2 and any other index, including -1, fall into the last branch.
            if (selectIndex.Equals(0))
            {
                result = "0";
            }
            else if (selectIndex.Equals(1))
            {
                result = "1";
            }
            else
            {
                result = "2";
            }
            return result;
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="msg">メッセージ</param>
        private void SetMessage(string msg)
        {
            // InvokeRequired is true when called off the UI thread; the text is then posted with
            // BeginInvoke, which re-enters SetMessage on the UI thread.
            if (!this.lb_message.InvokeRequired)
            {
                this.lb_message.Text = msg;
            }
            else
            {
                MonitorMessageHandler handler = new MonitorMessageHandler(SetMessage);
                this.lb_message.BeginInvoke(handler, new object[1] { msg });
            }
            // Restarts the clear timer on every call, so a message stays for a full interval after
            // it was last set; an off-thread call restarts it again inside the posted call.
            NewThreadMsg();
        }

        /// <summary>
        /// メッセージ表示のタイマー処理を固める
        /// </summary>
        private void NewThreadMsg()
        {
            // Change restarts the countdown even when one is already pending; the period is also
            // set, but DoClearMsg parks the timer after the first tick.
            tm_msgTimer.Change(tm_msg_interval, tm_msg_interval);
        }

        /// <summary>
        /// メッセージのタイマー処理
        /// </summary>
        /// <param name="oTp">oTp</param>
        private void DoClearMsg(object oTp)
        {
            // The empty string is passed through SetEmptyMessage because this callback runs on a
            // thread-pool thread.
            SetEmptyMessage("");
            //一回で、再起動しない様に
            tm_msgTimer.Change(-1, -1);
        }

        /// <summary>
        /// DoClearMsgの後で、呼出され、メッセージをクリア
        /// </summary>
        /// <param name="msg">メッセージ</param>
        private void SetEmptyMessage(string msg)
        {
            // Unlike SetMessage, it tests IsDisposed before BeginInvoke, since the timer can fire
            // after the form has been closed and disposed, and it does not restart the timer.
            if (!this.lb_message.InvokeRequired)
            {
                this.lb_message.Text = msg;
            }
            else if (!this.lb_message.IsDisposed)
            {
                MonitorMessageHandler handler = new MonitorMessageHandler(SetEmptyMessage);
                this.lb_message.BeginInvoke(handler, new object[1] { msg });
            }
        }

        /// <summary>
        /// キーのリターンを無視するのかどうか判断する
        /// </summary>
        /// <returns>キーのリターンを無視するのかどうか判断</returns>
        private bool isIgnore()
        {
            // currentFocusTarget is null unless a control wired to focusIgnore_Enter, here
            // bt_setting or bt_cancel, has focus.
            if (currentFocusTarget == null)
            {
                return false;
            }
            // IndexOf returns -1 for names not in focusIgnoreList, so Return is then treated as
            // Tab.
            if (focusIgnoreList.IndexOf(currentFocusTarget) < 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// キーを処理
        /// </summary>
        /// <param name="msg">メッセージ</param>
        /// <param name="keyData">keyData</param>
        /// <returns>代理処理の結果</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masking with Keys.KeyCode drops Shift, Ctrl and Alt, so Shift+Down still moves focus
            // forward.
            Keys keyCode = keyData & Keys.KeyCode;
            // Return moves forward like Down except while a listed button has focus; there it
            // falls through to the base handler so the button is clicked.
            if (keyCode == Keys.Down || (keyCode == Keys.Return && !isIgnore()))
            {
                // SendKeys.Send queues a Tab keystroke for the active window; returning true marks
                // the original key as handled so it goes no further.
                SendKeys.Send("{Tab}");
                return true;
            }
            else if (keyCode == Keys.Up)
            {
                // +{Tab} is Shift+Tab, which moves focus to the previous control in tab order.
                SendKeys.Send("+{Tab}");
                return true;
            }
            // Every other key, and Return on a listed button, gets the normal form handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// ターゲットにフォーカス
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void focusIgnore_Enter(object sender, EventArgs e)
        {
            // Records the control name, which isIgnore compares against focusIgnoreList.
            currentFocusTarget = ((Control)sender).Name;
        }

        /// <summary>
        /// ターゲットにフォーカスをリリース
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void focusIgnore_Leave(object sender, EventArgs e)
        {
            // Cleared on leave so Return acts as Tab again once focus moves off the buttons.
            currentFocusTarget = null;
        }

        /// <summary>
        /// 動作のイベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void CB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both action-type combo boxes share this handler, and any sender not named
            // cb_actionType1 is treated as cb_actionType2.
            if (((ComboBox)sender).Name.Equals("cb_actionType1"))
            {
                // Index 0 shows the ALL prompt, while index 1 and -1 both show the ANYWAY prompt,
                // the same rule SetPageInfo applies on load.
                if (this.cb_actionType1.SelectedIndex == 0)
                {
                    lb_prompt_message1.Text = CommandHandle.GetMessage("MESSAGES_ACTION_TYPE_ALL", true);
                }
                else
                {
                    lb_prompt_message1.Text = CommandHandle.GetMessage("MESSAGES_ACTION_TYPE_ANYWAY", true); 
                }
            }
            else
            {
                if (this.cb_actionType2.SelectedIndex == 0)
                {
                    lb_prompt_message2.Text = CommandHandle.GetMessage("MESSAGES_ACTION_TYPE_ALL", true); 
                }
                else
                {
                    lb_prompt_message2.Text = CommandHandle.GetMessage("MESSAGES_ACTION_TYPE_ANYWAY", true); 
                }
            }
        }
    }
}
