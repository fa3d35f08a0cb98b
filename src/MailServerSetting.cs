/*
 * Shows a dialog for editing the mail server settings kept in the MAIL_SERVER section of a
 * configuration file. On load it creates a stopped message-clearing timer and fills the text boxes
 * from the section's KEY=value items. The setting button validates the fields in a fixed order and
 * stops at the first failure. If all pass, it writes each value, plus byte lengths for the text
 * fields, back to the file. It then raises SetMailData, which the constructor wired to the open
 * FormToolPanel, passing "6", false and the file name. Error text appears in a red label and is
 * cleared by a System.Threading.Timer after a configured interval. The Down and Enter keys move
 * focus forward like Tab, and Up moves it back.
 */
using FromReadModelTestTool.Handle;
using FromReadModelTestTool.Reader;
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace RebootbleTapTool
{
    // メールサーバ設定
    public partial class MailServerSetting : Form
    {
        #region 最大文字数
        // UserIdの最大文字数
        private const int USER_ID_MAX_LENGTH = 63;
        // PWの最大文字数
        private const int USER_PW_MAX_LENGTH = 63;
        // メールアドレスの最大文字数
        private const int MAIL_ADDER_MAX_LENGTH = 63;
        // 受信サーバー名の最大文字数
        private const int RECEIVE_NAME_MAX_LENGTH = 63;
        // 送信サーバー名の最大文字数
        private const int SEND_NAME_MAX_LENGTH = 63;
        /// <summary>
        /// Created in the Load handler and disposed in the Dispose override. SetMessage restarts it
        /// and DoClearMsg stops it, so it fires once after the latest message.
        /// </summary>
        private System.Threading.Timer tm_msgTimer; //message timer
        /// <summary>
        /// Read from the MSG_REFRESH_TIME config value during Load. It is used as both the due time
        /// and the period when the timer is restarted.
        /// </summary>
        private int tm_msg_interval; //interval time,ms
        #endregion

        // 「USER_ID」エラーメッセージ
        private string userIdMessage = CommandHandle.GetMessage("MESSAGES_MAX_INPUT", new object[] { CommandHandle.GetMessage("LABEL_USER_NAME2", true), USER_ID_MAX_LENGTH, CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true);

        // 「PW」エラーメッセージ
        private string userPwMessage = CommandHandle.GetMessage("MESSAGES_MAX_INPUT", new object[] { CommandHandle.GetMessage("LABEL_PASSWORD2", true), USER_PW_MAX_LENGTH, CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true);

        // 「メールアドレス」エラーメッセージ
        private string mailAdderMessage = CommandHandle.GetMessage("MESSAGES_MAX_INPUT", new object[] { CommandHandle.GetMessage("LABEL_MAILADDRESS", true), MAIL_ADDER_MAX_LENGTH, CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true);

        // 「受信サーバー名」エラーメッセージ
        private string receiveNameMessage = CommandHandle.GetMessage("MESSAGES_MAX_INPUT", new object[] { CommandHandle.GetMessage("LABEL_RECEIVENAME", true), RECEIVE_NAME_MAX_LENGTH, CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true);

        // 「受信サーバポート番号」エラーメッセージ
        private string receivePortMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_RECEIVEPORT", true), "0", "65535", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);

        // 「送信サーバー名」エラーメッセージ
        private string sendNameMessage = CommandHandle.GetMessage("MESSAGES_MAX_INPUT", new object[] { CommandHandle.GetMessage("LABEL_SENDNAME", true), SEND_NAME_MAX_LENGTH, CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true);

        // 「送信サーバポート番号」エラーメッセージ
        private string sendPortMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_SENDPORT", true), "0", "65535", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);

        // 「メール送信間隔」エラーメッセージ
        private string mailRangeMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_CONFIRMINTERVAL", true), "1", "59", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);

        // 「再接続時間」エラーメッセージ
        private string timeRangeMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_RECONNECTTIME", true), "1", "59", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);

        // 「メール送信機能の再送回数」エラーメッセージ
        private string countRangeMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_EMAILRETRY", true), "1", "99", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);
        #region delegate
        // delegate for monitor message
        public delegate void MonitorMessageHandler(String msg);

        #endregion
        #region コントロールイベント
        #region フォームからイベント
        #region テキストボックスキーを押す過程イベント
        // ===[ Focus情報 ]===
        // 除外対象はここに追加
        private List<string> focusIgnoreList = new List<string>() {"bt_save","bt_setting", "bt_cancel"};
        // 現在のFocus
        private string currentFocusTarget = null;
        #endregion

        #endregion

        #endregion
        #region 対象イベント定義
        // イベントに対象登録
        public event SetMailDataHandler SetMailData;

        // FormToolPanelのメソッドを対象イベントに登録する
        private void SubscriptionOnSetMailData()
        {
            // Finds the main panel by form name among the open forms. The dialog depends on that
            // panel being open when it is constructed; Program starts it as the main form.
            FormToolPanel frm = Application.OpenForms["FormToolPanel"] as FormToolPanel;
            // Each constructed dialog adds its own handler, so the panel's SetDataByFile runs once
            // per successful save of that dialog.
            this.SetMailData += frm.SetDataByFile;
        }

        // 対象イベントデリゲート
        public delegate void SetMailDataHandler(string pageFlg, bool baseInfoFlag, string fileName);

        // 対象イベント呼び出しメソッド
        private void CallSetMailData(string pageFlg, bool baseInfoFlag, string fileName)
        {
            // The event field is null when no handler is attached, so raising it without this
            // check would throw.
            if (SetMailData != null)
            {
                // The handler runs synchronously, so the panel has processed the file before the
                // dialog closes.
                SetMailData(pageFlg, baseInfoFlag, fileName);
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MailServerSetting()
        {
            // The controls must exist first, because the Load handler and the validation code read
            // and write their Text properties.
            InitializeComponent();
            SubscriptionOnSetMailData();
        }

        /// <summary>
        /// Returns the raw items of the MAIL_SERVER section. SetPageInfo expects each item as a
        /// KEY=value string.
        /// </summary>
        private string[] GetPageInfoByConfig()
        {
            // 設定ファイルのセクション
            string section = "MAIL_SERVER";

            // メールサーバ設定情報Configファイル取得
            string fileName = ConfigReader.GetConfigFile("MailServerSetting");

            // 設定ファイルから読み込む、配列名に代入する
            return ConfigReader.GetAllItems(fileName, section);
        }

        /// <summary>
        /// Copies known keys into their text boxes and ignores any other key, such as the *_LENGTH
        /// entries that SetPageInfoToConfig also writes. If a key appears twice, the later item
        /// wins.
        /// </summary>
        private void SetPageInfo(string[] items)
        {
            // Reused for every item. After the split it holds the key at index 0 and the rest of
            // the string at index 1.
            string[] data;
            // Splitting with a limit of 2 cuts only at the first '='. For example,
            // "MAIL_SERVER_PASSWORD=a=b" gives the key MAIL_SERVER_PASSWORD and the value "a=b".
            foreach (string str in items)
            {
                //ID
                data = str.Split(new char[] { '=' }, 2);
                // Keys are compared by exact, case-sensitive match, and continue skips the
                // remaining comparisons once one matches.
                if (data[0].Equals("MAIL_SERVER_USERNAME"))
                {
                    this.tb_userName.Text = data[1];
                    continue;
                }

                // パスワード
                if (data[0].Equals("MAIL_SERVER_PASSWORD"))
                {
                    this.tb_password.Text = data[1];
                    continue;
                }

                // メールアドレス
                if (data[0].Equals("MAIL_SERVER_ADDRESS"))
                {
                    this.tb_mailAddress.Text = data[1];
                    continue;
                }

                // 受信サーバー名
                if (data[0].Equals("MAIL_SERVER_RECEIVE_NAME"))
                {
                    this.tb_receiveName.Text = data[1];
                    continue;
                }

                // 受信サーバポート番号
                if (data[0].Equals("MAIL_SERVER_RECEIVE_PORT"))
                {
                    this.tb_receivePort.Text = data[1];
                    continue;
                }

                // 送信サーバー名
                if (data[0].Equals("MAIL_SERVER_SEND_NAME"))
                {
                    this.tb_sendName.Text = data[1];
                    continue;
                }

                // 送信サーバポート番号
                if (data[0].Equals("MAIL_SERVER_SEND_PORT"))
                {
                    this.tb_sendPort.Text = data[1];
                    continue;
                }

                // メール送信間隔
                if (data[0].Equals("MAIL_SERVER_CONFIRM_INTERVAL"))
                {
                    this.tb_confirmInterval.Text = data[1];
                    continue;
                }

                // 再接続時間
                if (data[0].Equals("MAIL_SERVER_RECONNECT_TIME"))
                {
                    this.tb_reconnectTime.Text = data[1];
                    continue;
                }

                // メール送信機能の再送回数
                if (data[0].Equals("MAIL_SERVER_RETRY_COUNT"))
                {
                    this.tb_emailRetry.Text = data[1];
                    continue;
                }
            }
        }
        /// <summary>
        /// 「設定」ボタン
        /// </summary>
         private void bt_setting_Click(object sender, EventArgs e)
        {
            // CheckData reports only the first failing field, so nothing is written unless every
            // field passes.
            if (CheckData())
            {
                // Blocks further clicks and input while the file is written and the main panel is
                // notified.
                this.Enabled = false;
               
                // Writing happens before the notification so the panel receives a file name whose
                // contents are already updated.
                this.SetPageInfoToConfig();
                // メイン画面に設定ファイルを通知する
                CallSetMailData("6", false, ConfigReader.GetConfigFile("MailServerSetting"));
                // Closing and then disposing ends the dialog after a successful save.
                Close();
                this.Dispose();
            }
        }
        /// <summary>
        /// ウインドウ上の入力チェック
        /// </summary>
        private bool CheckData()
        {
           // This check runs over the whole form before the per-field checks. A non-null result is
           // treated as an invalid entry and shows the generic input message.
           if(CommandHandle.CheckTextBoxIsFullHalfAngle(this, null)!=null)
            {
                SetMessage(CommandHandle.GetMessage("MESSAGES_CURRENT_INPUT", new object[] { CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true));
                return false;
            }

            // 「USER_ID」不正チェック
            if (!CommandHandle.CheckByte(this.tb_userName, USER_ID_MAX_LENGTH))
            {
                // 入力ガイドのエラーメッセージを設定
                SetMessage(userIdMessage);
                // The text-field checks leave focus where it is. Only the numeric range checks
                // below move the cursor to the failing box.
                return false;
            }


            // 「PW」不正チェック
            if (!CommandHandle.CheckByte(this.tb_password, USER_PW_MAX_LENGTH))
            {
                // 入力ガイドのエラーメッセージを設定
                SetMessage(userPwMessage);
                return false;
            }

            // 「メールアドレス」不正チェック
            if (!CommandHandle.CheckByte(this.tb_mailAddress, MAIL_ADDER_MAX_LENGTH))
            {
                // 入力ガイドのエラーメッセージを設定
                SetMessage(mailAdderMessage);
                return false;
            }

            // 「受信サーバー名」不正チェック
            if (!CommandHandle.CheckByte(this.tb_receiveName, RECEIVE_NAME_MAX_LENGTH))
            {
                // 入力ガイドのエラーメッセージを設定
                SetMessage(receiveNameMessage);
                return false;
            }

            // 「受信サーバポート番号」範囲不正チェック
            if (!CommandHandle.CheckDataRange(this.tb_receivePort.Text, 0, 65535))
            {
                // 入力ガイドのエラーメッセージを設定
                SetMessage(receivePortMessage);
                // カーソルをこのテキストボックスに移動する
                this.tb_receivePort.Focus();
                // The range is inclusive, so "0" and "65535" pass while "65536" fails. The same
                // bounds apply to the send port.
                return false;
            }

            // 「送信サーバー名」不正チェック
            if (!CommandHandle.CheckByte(this.tb_sendName, SEND_NAME_MAX_LENGTH))
            {
                // 入力ガイドのエラーメッセージを設定
                SetMessage(sendNameMessage);
                return false;
            }

            // 「送信サーバポート番号」範囲不正チェック
            if (!CommandHandle.CheckDataRange(this.tb_sendPort.Text, 0, 65535))
            {
                // 入力ガイドのエラーメッセージを設定
                SetMessage(sendPortMessage);
                // カーソルをこのテキストボックスに移動する
                this.tb_sendPort.Focus();
                return false;
            }

            // 「メール送信間隔」範囲不正チェック
            if (!CommandHandle.CheckDataRange(this.tb_confirmInterval.Text, 1, 59))
            {
                // 入力ガイドのエラーメッセージを設定
                SetMessage(mailRangeMessage);
                // カーソルをこのテキストボックスに移動する
                this.tb_confirmInterval.Focus();
                // The allowed range is 1 to 59, so "0" and "60" are rejected. The reconnect time
                // uses the same bounds.
                return false;
            }
            // 「再接続時間」範囲不正チェック
            if (!CommandHandle.CheckDataRange(this.tb_reconnectTime.Text, 1, 59))
            {
                // 入力ガイドのエラーメッセージを設定
                SetMessage(timeRangeMessage);
                // カーソルをこのテキストボックスに移動する
                this.tb_reconnectTime.Focus();
                return false;
            }

            // 「メール送信機能の再送回数」範囲不正チェック
            if (!CommandHandle.CheckDataRange(this.tb_emailRetry.Text, 1, 99))
            {
                // 入力ガイドのエラーメッセージを設定
                SetMessage(countRangeMessage);
                // カーソルをこのテキストボックスに移動する
                this.tb_emailRetry.Focus();
                // The retry count accepts 1 to 99.
                return false;
            }

            // Reached only when every check above has passed, which is what lets bt_setting_Click
            // save.
            return true;
        }

        /// <summary>
        /// 画面項目を今回、記録する記録ファイルに書く
        /// </summary>
        private void SetPageInfoToConfig()
        {
            // INIファイルに記録する情報コレクションを定義
            Dictionary<string, string> dicWirteInfo = new Dictionary<string, string>();

            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_USERNAME", this.tb_userName.Text);
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_USERNAME_LENGTH", CommandHandle.GetTexBytesLength(this.tb_userName.Text));
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_PASSWORD", this.tb_password.Text);
            //　INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_PASSWORD_LENGTH", CommandHandle.GetTexBytesLength(this.tb_password.Text));

            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_ADDRESS", this.tb_mailAddress.Text);
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_ADDRESS_LENGTH", CommandHandle.GetTexBytesLength(this.tb_mailAddress.Text));
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_RECEIVE_NAME", this.tb_receiveName.Text);
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_RECEIVE_NAME_LENGTH", CommandHandle.GetTexBytesLength(this.tb_receiveName.Text));

            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_RECEIVE_PORT", this.tb_receivePort.Text);
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_SEND_NAME", this.tb_sendName.Text);
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_SEND_NAME_LENGTH", CommandHandle.GetTexBytesLength(this.tb_sendName.Text));
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_SEND_PORT", this.tb_sendPort.Text);
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_CONFIRM_INTERVAL", this.tb_confirmInterval.Text);
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_RECONNECT_TIME", this.tb_reconnectTime.Text);
            // INIファイルに記録する情報一つ一つ
            dicWirteInfo.Add("MAIL_SERVER_RETRY_COUNT", this.tb_emailRetry.Text);

            // Each key is written as its own call into the MAIL_SERVER section, and the file name
            // is looked up again for each key. The ports and the three numeric fields are stored
            // without a length entry.
            foreach (string ky in dicWirteInfo.Keys)
            {
                // 対象の値を取得
                string dataValue = AxUtil.GetItemValueForDictionary(ky, dicWirteInfo);

                // メールサーバ設定情報Configファイル取得
                string fileName = ConfigReader.GetConfigFile("MailServerSetting");

                // セクション「MAIL_SERVER」のキーに値を記録
                ConfigReader.WriteValue(fileName, "MAIL_SERVER", ky, dataValue);
            }
        }

        /// <summary>
        /// 「キャンセル」ボタンのイベント
        /// </summary>
        private void bt_cancel_Click_1(object sender, EventArgs e)
        {
            // Cancel writes nothing and does not raise SetMailData, so the file keeps its previous
            // values.
            Close();
            this.Dispose();
        }

        /// <summary>
        /// set message to message label
        /// </summary>
        private void SetMessage(String msg)
        {
            // On the UI thread the label is set directly. On any other thread, BeginInvoke queues
            // a call to this same method on the UI thread.
            if (!lb_message.InvokeRequired) // UI thread invoker
            {
                lb_message.Text = msg;
            }
            else
            {
                MonitorMessageHandler setmsg = new MonitorMessageHandler(SetMessage);
                lb_message.BeginInvoke(setmsg, new object[] { msg });
            }
            // Runs on both paths, so a marshalled message restarts the timer again when the queued
            // call executes.
            NewThreadMsg();
        }

        /// <summary>
        /// start message clear timer
        /// </summary>
        private void NewThreadMsg()
        {
            // Each call restarts the countdown from zero. For example, with an interval of 3000
            // ms, a message stays visible 3 seconds after the latest SetMessage, even if an
            // earlier one was shown 2 seconds before.
            tm_msgTimer.Change(tm_msg_interval, tm_msg_interval);
        }

        /// <summary>
        /// delete message
        /// </summary>
        private void DoClearMsg(Object oTp)
        {
            // Timer callbacks run on a thread-pool thread, so this normally takes the BeginInvoke
            // path in SetEmptyMessage.
            SetEmptyMessage("");
            // An infinite due time and period stops the timer, so it fires only once per restart
            // despite the period given to Change.
            tm_msgTimer.Change(-1, -1);
        }

        /// <summary>
        /// set empty message to message label
        /// </summary>
        private void SetEmptyMessage(String msg)
        {
            if (!lb_message.InvokeRequired) // UI thread invoker
            {
                lb_message.Text = msg;
            }
            else if (!lb_message.IsDisposed)
            {
                // Marshalling is skipped once the label is disposed, for example when the timer
                // fires after the dialog has closed.
                MonitorMessageHandler setmsg = new MonitorMessageHandler(SetEmptyMessage);
                lb_message.BeginInvoke(setmsg, new object[] { msg });
            }
        }
        // フォーカス移動除外チェック
        private bool isIgnore()
        {
            // Null means none of the buttons tracked by focusIgnore_Enter currently has focus.
            if (this.currentFocusTarget == null)
            {
                return false;
            }
            else
            {
                // Only names in focusIgnoreList count as excluded. Any other recorded name lets
                // Enter act as Tab.
                if (this.focusIgnoreList.IndexOf(this.currentFocusTarget) < 0)
                {
                    return false;
                }
            }
            // Returning true makes ProcessCmdKey pass Enter to the focused button, so Enter clicks
            // it instead of moving focus.
            return true;
        }
        /// <summary>
        /// Handles navigation keys before the focused control sees them. Down always moves to the
        /// next control, Enter does so except on the ignored buttons, and Up moves back.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // The mask drops modifier bits, so Shift+Down or Ctrl+Enter are treated the same as
            // Down and Enter.
            Keys keyCode = keyData & Keys.KeyCode;

            if (keyCode == Keys.Down
                || (keyCode == Keys.Enter && !this.isIgnore()))
            {
                // Returning true marks the key as handled, so the text box does not receive the
                // Enter or Down itself.
                SendKeys.Send("{Tab}");
                return true;
            }
            else if (keyCode == Keys.Up)
            {
                // "+{Tab}" is Shift+Tab, which moves focus to the previous control in tab order.
                SendKeys.Send("+{Tab}");
                return true;
            }
            else
            {
                // All other keys keep the default form handling.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        /// <summary>
        /// Wired only to the setting and cancel buttons, and records the control's Name so isIgnore
        /// can look it up.
        /// </summary>
        private void focusIgnore_Enter(object sender, EventArgs e)
        {
            this.currentFocusTarget = ((Control)sender).Name;
        }

        /// <summary>
        /// Clearing the name on Leave makes Enter act as Tab again once focus moves to a text box.
        /// </summary>
        private void focusIgnore_Leave(object sender, EventArgs e)
        {
            this.currentFocusTarget = null;
        }
        /// <summary>
        /// form load event
        /// </summary>
        private void MailServerSetting_Load(object sender, EventArgs e)
        {
            // Form Defaultメッセージ設定
            CommandHandle.LoadFormMessage(this, false);

            // new create timer object and read interval time
            int _interval = int.Parse(FromReadModelTestTool.Handle.ConfigHandle.GetConfigValue("MSG_REFRESH_TIME"));
            // The value must parse as an integer; it is stored before the timer is created because
            // the constructor call below uses it.
            this.tm_msg_interval = _interval;
            // DoClearMsg receives the null state object passed to the timer and ignores it.
            TimerCallback TimerDelegate = new TimerCallback(DoClearMsg);
            // Created stopped (due time -1), so DoClearMsg cannot run before tm_msgTimer is
            // assigned. SetMessage restarts it through NewThreadMsg.
            this.tm_msgTimer = new System.Threading.Timer(TimerDelegate, null, -1, tm_msg_interval);
            // get file setting file
            string[] _sourceItems = GetPageInfoByConfig();

            // page information setting for child page
            SetPageInfo(_sourceItems);
        }
    }
}
