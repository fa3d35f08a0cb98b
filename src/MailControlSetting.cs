/*
 * Loads the MAIL_CONTROL section of this form's config file into four address text boxes, four
 * notice check boxes and an enable/disable radio pair, checks the edits and writes every value
 * back. After a save it raises SetMailData, which the constructor wires to the open FormToolPanel,
 * passing it the same config file path. Load reads a refresh interval and creates a parked timer.
 * SetMessage shows a red error and arms that timer, and its callback clears the label and parks it
 * again. Down, Return and Up move focus like Tab and Shift+Tab, except Return while a button
 * tracked by the Enter/Leave handlers has focus.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using FromReadModelTestTool.Reader;
using FromReadModelTestTool.Handle;

namespace RebootbleTapTool
{
    public partial class MailControlSetting : Form
    {
        /// <summary>
        /// Byte limit passed to CheckByte for each address; it is also formatted into
        /// mailAdderMessage.
        /// </summary>
        private const int MAIL_ADDER_MAX_LENGTH = 63; //メール制御設定:MAILアドレス入力桁数


        /// <summary>
        /// Used by SetMessage and SetEmptyMessage to re-post themselves onto the label's UI thread
        /// through BeginInvoke.
        /// </summary>
        public delegate void MonitorMessageHandler(string msg);

        /// <summary>
        /// リクエスト情報取得デリゲート
        /// </summary>
        public delegate void SetMailDataHandler(string pageFlg, bool baseInfoFlag, string fileName);
        /// <summary>
        /// リクエスト情報取得イベント
        /// </summary>
        public event SetMailDataHandler SetMailData;
        /// <summary>
        /// リクエスト情報取得イベントの購読
        /// </summary>
        private void SubscriptionOnSetMailData()
        {
            // If no open form is named "FormToolPanel", or it is not a FormToolPanel, _parent_1 is
            // null and building the handler on the next line throws, so this form can only be
            // constructed while that panel is open.
            FormToolPanel _parent_1 = Application.OpenForms["FormToolPanel"] as FormToolPanel;
            this.SetMailData += new SetMailDataHandler(_parent_1.SetDataByFile);
        }
        /// <summary>
        /// リクエスト情報取得イベントの呼び出し
        /// </summary>
        /// <param name="pageFlg">画面区分</param>
        /// <param name="baseInfoFlag">基本情報フラグ</param>
        /// <param name="fileName">設定ファイル名</param>
        private void CallSetMailData(String pageFlg, bool baseInfoFlag, String fileName)
        {
            // Guards against raising the event when no handler is attached.
            if (this.SetMailData != null)
            {
                this.SetMailData(pageFlg, baseInfoFlag, fileName);
            }
        }

        /// <summary>
        /// メッセージクリア用タイマー
        /// </summary>
        System.Threading.Timer tm_msgTimer;
        /// <summary>
        /// インターバル
        /// </summary>
        private int tm_msg_interval;
        /// <summary>
        /// メールアドレス桁数超過群
        /// </summary>
        string mailAdderMessage = CommandHandle.GetMessage("MESSAGES_MAX_INPUT", new object[] { CommandHandle.GetMessage("LABEL_MAILCONTROL_ADDRESS", true), MAIL_ADDER_MAX_LENGTH, CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true);

        /// <summary>
        /// 現在フォーカスのターゲット保持
        /// </summary>
        String currentFocusTarget;
        /// <summary>
        /// 次項移動除外リスト
        /// </summary>
        List<string> focusIgnoreList = new List<string> { "bt_save", "bt_setting", "bt_cancel" };
        /// <summary>
        /// MailControlSettingクラスのコンストラクタ
        /// </summary>
        public MailControlSetting()
        {
            // Must run before the subscription and before Load, so that every control field
            // exists.
            InitializeComponent();

            //リクエスト情報取得イベントの購読
            this.SubscriptionOnSetMailData();
        }

        /// <summary>
        /// MailControlSettingの初期化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MailControlSetting_Load(object sender, EventArgs e)
        {
            CommandHandle.LoadFormMessage(this, false);

            //タイマースレッドの初期化と実行
            int nInterval;
            // Int32.Parse throws if MSG_REFRESH_TIME is missing or not an integer, which stops the
            // rest of Load and leaves the timer null. The value is in milliseconds; for example,
            // 3000 clears a message three seconds after the last SetMessage.
            nInterval = Int32.Parse(ConfigHandle.GetConfigValue("MSG_REFRESH_TIME"));
            tm_msg_interval = nInterval;
            TimerCallback timerDelegate = new TimerCallback(DoClearMsg);
            // The timer is created parked (due time -1). It only fires after SetMessage arms it,
            // and its callback runs on a thread-pool thread.
            this.tm_msgTimer = new System.Threading.Timer(timerDelegate, null, -1, tm_msg_interval);

            // Reading runs after the timer exists, so the form is fully set up before any control
            // can raise a message.
            string[] items = this.GetPageInfoByConfig();
            this.SetPageInfo(items);
        }

        /// <summary>
        /// メール制御情報を取得
        /// </summary>
        /// <returns>メール制御情報</returns>
        private string[] GetPageInfoByConfig()
        {
            String iniSection = "MAIL_CONTROL";
            // The file is chosen by the class name "MailControlSetting", and the save path and
            // CallSetMailData resolve the same file the same way.
            return ConfigReader.GetAllItems(ConfigReader.GetConfigFile(typeof(MailControlSetting).Name), iniSection);
        }

        /// <summary>
        /// 取得した基本情報設定値を画面に設定
        /// </summary>
        /// <param name="items">基本情報の設定値</param>
        private void SetPageInfo(string[] items)
        {
            // Items are applied in order, so if a key appears twice the later value wins.
            foreach (string item in items)
            {
                // Each item must have the form KEY=VALUE. Everything after the first '=' becomes
                // the value, and an item without '=' makes itemValue[1] throw. Unknown keys are
                // skipped, including the *_LENGTH keys written on save.
                string[] itemValue = item.Split(new char[] { '=' }, 2);
                //メール制御アドレス１
                if (itemValue[0].Equals("MAIL_CONTROL_ADDRESS1"))
                {
                    this.tb_controlAddress1.Text = itemValue[1];
                }
                //メール制御アドレス１通知
                else if (itemValue[0].Equals("MAIL_CONTROL_ADDRESS1_NOTICE"))
                {
                    this.SetNoticeValue(itemValue[1], this.cb_notice1);
                }
                //メール制御アドレス２
                else if (itemValue[0].Equals("MAIL_CONTROL_ADDRESS2"))
                {
                    this.tb_controlAddress2.Text = itemValue[1];
                }
                //メール制御アドレス２通知
                else if (itemValue[0].Equals("MAIL_CONTROL_ADDRESS2_NOTICE"))
                {
                    this.SetNoticeValue(itemValue[1], this.cb_notice2);
                }
                //メール制御アドレス３
                else if (itemValue[0].Equals("MAIL_CONTROL_ADDRESS3"))
                {
                    this.tb_controlAddress3.Text = itemValue[1];
                }
                //メール制御アドレス３通知
                else if (itemValue[0].Equals("MAIL_CONTROL_ADDRESS3_NOTICE"))
                {
                    this.SetNoticeValue(itemValue[1], this.cb_notice3);
                }
                //メール制御アドレス４
                else if (itemValue[0].Equals("MAIL_CONTROL_ADDRESS4"))
                {
                    this.tb_controlAddress4.Text = itemValue[1];
                }
                //メール制御アドレス４通知
                else if (itemValue[0].Equals("MAIL_CONTROL_ADDRESS4_NOTICE"))
                {
                    this.SetNoticeValue(itemValue[1], this.cb_notice4);
                }
                //メール制御有効無効区分
                else if (itemValue[0].Equals("MAIL_CONTROL_ENABLE"))
                {
                    // Any value other than "1" or "0" leaves both radios as the designer left
                    // them, with neither checked, and saving then writes "0".
                    if (itemValue[1].Equals("1"))
                    {
                        this.rb_effect.Checked = true;
                    }
                    else if (itemValue[1].Equals("0"))
                    {
                        this.rb_invalid.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// 通知チェックの取得
        /// </summary>
        /// <param name="value">通知チェック</param>
        /// <param name="cb_notice">対象チェックボックス</param>
        private void SetNoticeValue(string value, CheckBox cb_notice)
        {
            // Only "0" and "1" change the box; any other text leaves its current state.
            if (value.Equals("0"))
            {
                cb_notice.Checked = false;
            }
            else if (value.Equals("1"))
            {
                cb_notice.Checked = true;
            }
        }

        /// <summary>
        /// 通知チェックの格納地の取得
        /// </summary>
        /// <param name="cb_notice">対象チェックボックス</param>
        /// <returns>通知チェックの設定値</returns>
        private string GetNoticeValue(CheckBox cb_notice)
        {
            string noticeValue;
            // Inverse of SetNoticeValue, so a saved value always reads back as "0" or "1".
            if (cb_notice.Checked)
            {
                noticeValue = "1";
            }
            else
            {
                noticeValue = "0";
            }

            return noticeValue;
        }

        /// <summary>
        /// メール制御設定画面を閉じる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_cancel_Click_1(object sender, EventArgs e)
        {
            // The form is closed and then disposed, which also disposes the message timer through
            // the designer Dispose override.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// メール制御設定:設定ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_setting_Click(object sender, EventArgs e)
        {
            // On failure CheckData has already shown the message and armed the timer, and the form
            // stays open for correction.
            if (this.CheckData())
            {
                // Disables the whole form so no further clicks or key presses reach it while the
                // values are written and the parent is notified.
                this.Enabled = false;
                //画面情報をファイルに格納する
                this.SetPageInfoToConfig();

                // Passes the path of the file just written, so the subscriber reads the values
                // saved above.
                CallSetMailData("7", false, ConfigReader.GetConfigFile(typeof(MailControlSetting).Name));

                //画面を閉じる
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// 入力欄に対する文字列チェック
        /// </summary>
        /// <returns>処理結果</returns>
        private bool CheckData()
        {
            //入力欄に対する全角文字列チェック
            if (CommandHandle.CheckTextBoxIsFullHalfAngle(this, null) != null)
            {
                //範囲外エラーコードを、画面のエラーメッセージに設定する
                this.SetMessage(CommandHandle.GetMessage("MESSAGES_CURRENT_INPUT", new object[] { CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true));
                // Checks stop at the first failure, so only one message is shown at a time, and
                // the character check comes before any length check.
                return false;
            }


            //メール制御設定アドレス１(最大63文字)
            if (!CommandHandle.CheckByte(this.tb_controlAddress1, MAIL_ADDER_MAX_LENGTH))	// 「63」バイトを超えている。
            {
                //範囲外エラーコードを、画面のエラーメッセージに設定する
                this.SetMessage(this.mailAdderMessage);
                // CheckByte gets the limit of 63, so for example a 64-byte address fails here and
                // addresses 2 to 4 are not checked.
                return false;
            }

            //メール制御設定アドレス２(最大63文字)	
            if (!CommandHandle.CheckByte(this.tb_controlAddress2, MAIL_ADDER_MAX_LENGTH))	// 「63」バイトを超えている。
            {
                //範囲外エラーコードを、画面のエラーメッセージに設定する
                this.SetMessage(this.mailAdderMessage);
                return false;
            }

            //メール制御設定アドレス３(最大63文字)	
            if (!CommandHandle.CheckByte(this.tb_controlAddress3, MAIL_ADDER_MAX_LENGTH))	// 「63」バイトを超えている。
            {
                //範囲外エラーコードを、画面のエラーメッセージに設定する
                this.SetMessage(this.mailAdderMessage);
                return false;
            }

            //メール制御設定アドレス４(最大63文字)	
            if (!CommandHandle.CheckByte(this.tb_controlAddress4, MAIL_ADDER_MAX_LENGTH))	// 「63」バイトを超えている。
            {
                //範囲外エラーコードを、画面のエラーメッセージに設定する
                this.SetMessage(this.mailAdderMessage);
                return false;
            }

            // Reached only when the character check and all four length checks pass.
            return true;
        }

        /// <summary>
        /// 画面情報をファイルに格納する
        /// </summary>
        private void SetPageInfoToConfig()
        {
            // Dictionary.Add throws on a repeated key, so each key below must stay unique.
            Dictionary<string, string> values = new Dictionary<string, string>();
            //メール制御設定アドレス１
            values.Add("MAIL_CONTROL_ADDRESS1", tb_controlAddress1.Text);
            // The _LENGTH entries hold the byte length from GetTexBytesLength. They are written
            // for each address but ignored by SetPageInfo when the file is read back.
            values.Add("MAIL_CONTROL_ADDRESS1_LENGTH", CommandHandle.GetTexBytesLength(tb_controlAddress1.Text));
            //メール制御設定アドレス２
            values.Add("MAIL_CONTROL_ADDRESS2", tb_controlAddress2.Text);
            values.Add("MAIL_CONTROL_ADDRESS2_LENGTH", CommandHandle.GetTexBytesLength(tb_controlAddress2.Text));
            //メール制御設定アドレス３
            values.Add("MAIL_CONTROL_ADDRESS3", tb_controlAddress3.Text);
            values.Add("MAIL_CONTROL_ADDRESS3_LENGTH", CommandHandle.GetTexBytesLength(tb_controlAddress3.Text));
            //メール制御設定アドレス４
            values.Add("MAIL_CONTROL_ADDRESS4", tb_controlAddress4.Text);
            values.Add("MAIL_CONTROL_ADDRESS4_LENGTH", CommandHandle.GetTexBytesLength(tb_controlAddress4.Text));
            //メール制御設定アドレス１通知
            string notice1 = GetNoticeValue(this.cb_notice1);
            values.Add("MAIL_CONTROL_ADDRESS1_NOTICE", notice1);
            //メール制御設定アドレス２通知
            string notice2 = GetNoticeValue(this.cb_notice2);
            values.Add("MAIL_CONTROL_ADDRESS2_NOTICE", notice2);
            //メール制御設定アドレス３通知
            string notice3 = GetNoticeValue(this.cb_notice3);
            values.Add("MAIL_CONTROL_ADDRESS3_NOTICE", notice3);
            //メール制御設定アドレス４通知
            string notice4 = GetNoticeValue(this.cb_notice4);
            values.Add("MAIL_CONTROL_ADDRESS4_NOTICE", notice4);
            //メール制御有効無効区分
            string mail_control_enable;
            // If neither radio is checked, the setting is saved as "0" (disabled).
            if (this.rb_effect.Checked)
            {
                mail_control_enable = "1";
            }
            else
            {
                mail_control_enable = "0";
            }
            values.Add("MAIL_CONTROL_ENABLE", mail_control_enable);

            // Each key is written with its own WriteValue call into the MAIL_CONTROL section of
            // the same file read by GetPageInfoByConfig.
            foreach (string key in values.Keys)
            {
                var v1 = AxUtil.GetItemValueForDictionary(key, values);
                ConfigReader.WriteValue(ConfigReader.GetConfigFile(typeof(MailControlSetting).Name), "MAIL_CONTROL", key, v1);
            }
        }

        /// <summary>
        /// メッセージを設定
        /// </summary>
        /// <param name="msg"></param>
        private void SetMessage(string msg)
        {
            // When called off the UI thread, the text update is posted rather than run directly.
            // The timer below is armed in both branches, and again when the posted call runs.
            if (lb_message.InvokeRequired)
            {
                MonitorMessageHandler mm = new MonitorMessageHandler(SetMessage);
                lb_message.BeginInvoke(mm, new object[] { msg });
            }
            else
            {
                lb_message.Text = msg;
            }

            //リセット時間
            this.NewThreadMsg();
        }

        /// <summary>
        /// TIMERスレッドを実行
        /// </summary>
        private void NewThreadMsg()
        {
            // Passing the interval as the due time restarts the countdown. For example, with 3000
            // ms, messages at 0 s and 2 s are cleared at 5 s.
            this.tm_msgTimer.Change(this.tm_msg_interval, this.tm_msg_interval);
        }

        /// <summary>
        /// timerが実行する内容
        /// </summary>
        /// <param name="oTp">オブジェクト</param>
        private void DoClearMsg(object oTp)
        {
            // Runs on a thread-pool thread, so SetEmptyMessage marshals the update to the UI
            // thread itself.
            SetEmptyMessage("");
            //タイマー停止
            this.tm_msgTimer.Change(-1, -1);
        }

        /// <summary>
        /// 空白メッセージのセット
        /// </summary>
        /// <param name="msg">メッセージ</param>
        private void SetEmptyMessage(string msg)
        {
            // Returns without touching the label once it has been disposed, as after the form
            // closes while a clear is still pending.
            if (lb_message.IsDisposed)
            {
                return;
            }
            if (lb_message.InvokeRequired)
            {
                MonitorMessageHandler mm = new MonitorMessageHandler(SetEmptyMessage);
                lb_message.BeginInvoke(mm, new object[] { msg });
                return;
            }

            lb_message.Text = msg;
        }


        /// <summary>
        /// フォーカスが押された時、次項移動ロックオブジェクト
        /// </summary>
        /// <returns></returns>
        private bool isIgnore()
        {
            // Returns true only when a control has focus and its name is in focusIgnoreList.
            if (currentFocusTarget == null)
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
        /// DOWN/RETURNキーを押下した場合、次項目に移動できる
        /// </summary>
        /// <param name="msg">msg</param>
        /// <param name="keyData">　keyData　</param>
        /// <returns>bool</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masking with KeyCode drops modifier bits, so Shift+Down, for example, is still
            // treated as Down.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Down:
                    // Down always moves to the next tab stop and consumes the key.
                    SendKeys.Send("{Tab}");
                    return true;
                case Keys.Return:
                    // On a tracked button, Return is left to the base class so the button's own
                    // Enter handling runs instead of moving focus.
                    if (!isIgnore())
                    {
                        SendKeys.Send("{Tab}");
                        return true;
                    }
                    break;
                case Keys.Up:
                    // "+{Tab}" sends Shift+Tab, moving focus to the previous tab stop.
                    SendKeys.Send("+{Tab}");
                    return true;
                default:
                    break;
            }
            // Keys not handled above, and Return on a tracked button, take the default form
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// フォーカスが押されたら、ロックオブジェクトを名前を格納する
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void focusIgnore_Enter(object sender, EventArgs e)
        {
            // The designer wires this handler and focusIgnore_Leave only to bt_setting and
            // bt_cancel, so only those names are ever stored.
            this.currentFocusTarget = ((Control)sender).Name;
        }

        /// <summary>
        /// リーブした場合、次項移動ロックオブジェクトをクリアする
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void focusIgnore_Leave(object sender, EventArgs e)
        {
            // Clearing on Leave lets Return move focus again once focus is off the buttons.
            this.currentFocusTarget = null;
        }

    }
}
