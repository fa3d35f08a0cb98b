/*
 * Dialog that shows the stored login ID, checks the old, new and confirmation passwords, and
 * passes the new ID and password to the open FormToolPanel through the SetLoginInfo event. The
 * constructor subscribes FormToolPanel.SetLoginInfo to that event, so a form named "FormToolPanel"
 * must be open when this dialog is created. The caller sets LoginUserInfo before the form loads.
 * Load copies it through GetUserInfo and ShowLoginInfo into the ID box and the password field.
 * Validation messages go to lb_message through SetMessage, which restarts a System.Threading.Timer
 * that clears the label once after the configured interval.
 */
using FromReadModelTestTool.Handle;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RebootbleTapTool
{
    public class FormLoginInfoSetting : Form
    {
        #region == メンバ ==

        /// <summary>
        /// ユーザーIDの上限の文字数
        /// </summary>
        private const int USER_ID_MAX_LENGTH = 16;

        /// <summary>
        /// ユーザーIDの下限の文字数
        /// </summary>
        private const int USER_ID_MIN_LENGTH = 1;

        /// <summary>
        /// ユーザーパスワードの上限の文字数
        /// </summary>
        private const int USER_PW_MAX_LENGTH = 16;

        /// <summary>
        /// ユーザーパスワードの下限の文字数
        /// </summary>
        private const int USER_PW_MIN_LENGTH = 8;

        /// <summary>
        /// タイマー
        /// </summary>
        private System.Threading.Timer tm_msgTimer;

        /// <summary>
        /// タイマー間隔
        /// </summary>
        private int tm_msg_interval;

        /// <summary>
        /// These are field initializers, so they run before the constructor body and need
        /// CommandHandle messages to be available when the form is created. The min and max
        /// constants are passed with the labels as arguments, so the shown range follows the
        /// constants: 1 to 16 for the user ID, 8 to 16 for passwords.
        /// </summary>
        private string userIdMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_USER_NAME2", true), USER_ID_MIN_LENGTH, USER_ID_MAX_LENGTH, CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true);
        private string userPwMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_PASSWORD2", true), USER_PW_MIN_LENGTH, USER_PW_MAX_LENGTH, CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true);
        private string oldPwMessage = CommandHandle.GetMessage("MESSAGES_CHECK_OLD_PASSWORD_AGAIN", true);
        private string oncePwMessage = CommandHandle.GetMessage("MESSAGES_CHECK_NEW_PASSWORD", true);
        /// <summary>
        /// Names of the controls on which Enter is not turned into Tab. isIgnore matches them
        /// against currentFocusTarget, so these strings must equal the Name values set in
        /// InitializeComponent.
        /// </summary>
        private List<string> focusIgnoreList = new List<string>() { "bt_save", "bt_cancel" };

        /// <summary>
        /// ログ出力フラグ
        /// </summary>
        private bool _outputLogFlag;
        #endregion == メンバ ==

        #region == プロパティ ==

        #region == OutputLogFlag ==
        /// <summary>
        /// ログ出力フラグ
        /// </summary>
        public bool OutputLogFlag
        {
            get
            {
                return this._outputLogFlag;
            }

            set
            {
                this._outputLogFlag = value;
            }
        }
        #endregion == OutputLogFlag ==
        #endregion  == プロパティ ==

        /// <summary>
        /// ログインユーザー情報
        /// </summary>
        private Dictionary<string, string> loginUserInfo;
        /// <summary>
        /// Set only by ShowLoginInfo from SYSTEM_ACCOUNT_PW. CheckLoginInfo requires tb_oldPassword
        /// to equal it exactly, since Equals is case-sensitive.
        /// </summary>
        private string password;
        /// <summary>
        /// This property has no getter. It must be set before Load, because the value is read only
        /// once, during LoadLoginInfo.
        /// </summary>
        public Dictionary<string, string> LoginUserInfo
        {
            set { loginUserInfo = value; }
        }

        /// <summary>
        /// Holds the Name of bt_save or bt_cancel while one of them has focus. Only those two
        /// buttons are wired to focusIgnore_Enter and focusIgnore_Leave, so the field is null while
        /// focus is anywhere else.
        /// </summary>
        private string currentFocusTarget;

        #region == SetLoginInfoHandler ==
        public delegate void SetLoginInfoHandler(string username, string password);
        public event SetLoginInfoHandler SetLoginInfo;
        #endregion

        /// <summary>
        /// 購読する
        /// </summary>
        private void SubscriptionOnSetLoginInfo()
        {
            // Looks up the open form by its Name and casts it, so the subscription below is bound
            // to that particular FormToolPanel instance.
            FormToolPanel FormToolPanelSub =
                (FormToolPanel)System.Windows.Forms.Application.OpenForms["FormToolPanel"]; //親Formのスレッドを取得
            SetLoginInfo += new SetLoginInfoHandler(FormToolPanelSub.SetLoginInfo);
        }

        /// <summary>
        /// 呼び出す
        /// </summary>
        private void CallSetLoginInfo(string username,string password)
        {
            //呼出判定
            if (SetLoginInfo != null)
            {
                // The subscribers run synchronously, so FormToolPanel.SetLoginInfo finishes before
                // bt_save_Click closes this form.
                SetLoginInfo(username, password);
            }
        }


        public FormLoginInfoSetting()
        {
            InitializeComponent();

            //購読する
            SubscriptionOnSetLoginInfo();
        }

        #region == FormLoginInfoSetting_Load ==
        /// <summary>
        /// 初期処理
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void FormLoginInfoSetting_Load(object sender, EventArgs e)
        {
            // Runs first in Load, so any text LoadLoginInfo later writes to lb_message is not
            // replaced by this call.
            CommandHandle.LoadFormMessage(this, false);

            //監視表示時間取得
            int tm_msg_interval_val = int.Parse(ConfigHandle.GetConfigValue("MSG_REFRESH_TIME"));
            // Kept in milliseconds for System.Threading.Timer. int.Parse throws if
            // MSG_REFRESH_TIME is missing or not a number.
            this.tm_msg_interval = tm_msg_interval_val;

            //監視タイマー
            System.Threading.TimerCallback timerDelegate = new System.Threading.TimerCallback(DoClearMsg);
            // The timer is created parked (due time -1, Timeout.Infinite), so DoClearMsg cannot run
            // before tm_msgTimer is assigned. It stays idle until SetMessage restarts it through
            // NewThreadMsg.
            tm_msgTimer = new System.Threading.Timer(timerDelegate, null, -1, tm_msg_interval);

            // Runs after the timer exists, so a SetMessage call made from here on has a timer to
            // restart.
            LoadLoginInfo();
        }
        #endregion == FormLoginInfoSetting_Load ==

        #region == LoadLoginInfo ==
        /// <summary>
        /// 画面のロード時に呼び出します
        /// </summary>
        private void LoadLoginInfo()
        {
            // Both the normal path and the catch path close the progress window. An exception from
            // ShowLoginInfo is only logged, and the text boxes keep whatever they held at that
            // point.
            try
            {

                // プログレスバーウィンドウ表示
                ProgreeeBarUtil.SetProgreessBarValues(null);

                //ユーザー情報等を設定する
                if (!ShowLoginInfo())
                {
                    // Written directly, not through SetMessage, so the clear timer is not started
                    // and this text stays until a later SetMessage replaces it.
                    this.lb_message.Text = CommandHandle.GetMessage("MESSAGES_UNABLE_CONNECT_CONFIRM", true);
                }
                

                // プログレスバーウィンドウクローズ
                ProgreeeBarUtil.ClosePProgreeBarFrm();

            }
            catch (Exception exp)
            {
                CommandHandle.WriteConsoleLog("ShowLogMessage : " + exp.StackTrace + "\n" + exp.Message, false);

                // プログレスバーウィンドウクローズ
                ProgreeeBarUtil.ClosePProgreeBarFrm();

            }
        }
        #endregion == LoadLoginInfo ==

        #region == ShowLoginInfo ==

        /// <summary>
        /// ログイン情報をフォームに表示する
        /// </summary>
        private bool ShowLoginInfo()
        {
            // Works on a copy built by GetUserInfo, not on loginUserInfo itself.
            Dictionary<string, string> currentLoginInfo = GetUserInfo();
            if (currentLoginInfo != null)
            {
                // Only SYSTEM_ACCOUNT_ID and SYSTEM_ACCOUNT_PW are used; all other keys are
                // skipped.
                foreach (string key in currentLoginInfo.Keys)
                {
                    if (key == "SYSTEM_ACCOUNT_ID")
                    {
                        string value;
                        currentLoginInfo.TryGetValue(key, out value);
                        // If SYSTEM_ACCOUNT_ID is absent, the ID box keeps its designer value,
                        // which is empty.
                        this.tb_loginId.Text = value;
                    }
                    if (key == "SYSTEM_ACCOUNT_PW")
                    {
                        string value;
                        currentLoginInfo.TryGetValue(key, out value);
                        this.password = value;
                    }
                }
            }
            
            // Without login info there is nothing to show, and the caller reports it.
            return currentLoginInfo != null;
        }

        /// <summary>
        /// ログインユーザー情報を取得
        /// </summary>
        public Dictionary<string, string> GetUserInfo()
        {
            // Returns null both when nothing was assigned and when an empty dictionary was
            // assigned, so ShowLoginInfo treats the two cases alike.
            if (loginUserInfo != null && loginUserInfo.Count > 0)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                foreach (string strKey in loginUserInfo.Keys)
                {
                    //キー名から値を取得する
                    string strValue = AxUtil.GetItemValueForDictionary(strKey, loginUserInfo);

                    // The keys come from a dictionary, so Add never meets a duplicate here.
                    dic.Add(strKey, strValue);
                }
                return dic;
            }
            return null;
        }
        #endregion == ShowLoginInfo ==

        #region == bt_save_Click==
        /// <summary>
        /// 保存ボタンをクリックしました
        /// </summary>
        private void bt_save_Click(object sender, EventArgs e)
        {
            // CheckLoginInfo has already shown the reason for the failure, so this method only
            // stops.
            if (!CheckLoginInfo())
            {
                return;
            }
            // Disabled before the subscribers run, so the dialog takes no more input while
            // FormToolPanel.SetLoginInfo works.
            this.Enabled = false;
            //保存処理
            CallSetLoginInfo(tb_loginId.Text, tb_newPassword.Text);
            // Dispose also disposes tm_msgTimer through the Dispose override below.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// 保存前の入力チェック
        /// </summary>
        private bool CheckLoginInfo()
        {
            //テキストチェック
            Control checkText = FromReadModelTestTool.Handle.CommandHandle.CheckTextBoxIsFullHalfAngle(this, null);
            // A returned control is one that failed CheckTextBoxIsFullHalfAngle. This check runs
            // before every range check, and focus is not moved.
            if (checkText != null)
            {
                
                SetMessage(CommandHandle.GetMessage("MESSAGES_CURRENT_INPUT", new object[] { CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true));
                return false;
            }
            // The checks run in a fixed order: ID range, old password, new range, confirmation
            // range, match. Only the first failure is reported. For example, a one-character ID
            // together with a wrong old password shows only userIdMessage.
            if (!CommandHandle.CheckByteRange(tb_loginId, USER_ID_MIN_LENGTH, USER_ID_MAX_LENGTH))
            {
                SetMessage(userIdMessage);
                return false;
            }
            // The old password is compared against the value loaded from SYSTEM_ACCOUNT_PW, before
            // the new password is checked. With none loaded, no old password matches.
            if (!tb_oldPassword.Text.Equals(this.password))
            {
                SetMessage(oldPwMessage);
                tb_oldPassword.Focus();
                return false;
            }
            // The new and confirmation boxes share one range message, so the text does not say
            // which of the two is wrong.
            if (!CommandHandle.CheckByteRange(tb_newPassword, USER_PW_MIN_LENGTH, USER_PW_MAX_LENGTH))
            {
                SetMessage(userPwMessage);
                return false;
            }
            if (!CommandHandle.CheckByteRange(tb_oncePassword, USER_PW_MIN_LENGTH, USER_PW_MAX_LENGTH))
            {
                SetMessage(userPwMessage);
                return false;
            }
            // The two boxes are compared only after both are in range. On a mismatch, focus goes
            // to the new-password box rather than the confirmation box.
            if (!tb_newPassword.Text.Equals(tb_oncePassword.Text))
            {
                SetMessage(oncePwMessage);
                tb_newPassword.Focus();
                return false;
            }

            

            return true;
        }

        #endregion == bt_save_Click==

        #region == SetMessage ==
        /// <summary>
        /// メッセージ
        /// </summary>
        /// <param name="msg"></param>
        public delegate void MonitorMessageHandler(string msg);

        /// <summary>
        /// メッセージ
        /// </summary>
        /// <param name="msg">メッセージ</param>
        private void SetMessage(string msg)
        {
            //呼び出し元が異なる場合
            if (lb_message.InvokeRequired)
            {
                // Off the UI thread, this method posts itself to the label's thread. The posted
                // call runs NewThreadMsg again, so the timer is restarted both here and on the UI
                // thread.
                MonitorMessageHandler setMessageHandler = new MonitorMessageHandler(SetMessage);
                lb_message.BeginInvoke(setMessageHandler, new object[] { msg });
            }
            else
            {
                lb_message.Text = msg;
            }
            NewThreadMsg();
        }
        #endregion == SetMessage ==

        #region == NewThreadMsg ==
        /// <summary>
        /// メッセージリセット制御
        /// </summary>
        private void NewThreadMsg()
        {
            // Each call pushes back any pending clear. For example, with an interval of 3000,
            // messages set at 0 ms and 2000 ms are both cleared at about 5000 ms.
            tm_msgTimer.Change(tm_msg_interval, tm_msg_interval);
        }
        #endregion == NewThreadMsg ==

        #region == DoClearMsg ==
        /// <summary>
        /// メッセージ
        /// </summary>
        /// <param name="oTp">イベント引数</param>
        private void DoClearMsg(object oTp)
        {
            // Runs on a thread-pool thread, which is why SetEmptyMessage has to marshal to the UI
            // thread.
            SetEmptyMessage("");
            // Parks the timer after it fires, so the period given in NewThreadMsg does not clear
            // the label again until the next SetMessage.
            tm_msgTimer.Change(-1, -1);
        }
        #endregion == DoClearMsg ==

        #region == SetEmptyMessage ==

        /// <summary>
        /// メッセージリセット
        /// </summary>
        /// <param name="msg"></param>
        private void SetEmptyMessage(string msg)
        {
            // A timer callback can arrive after the form has closed. Returning on a disposed label
            // leaves it untouched in that case.
            if (lb_message.IsDisposed)
            {
                return;
            }
            //呼び出し元が異なる場合
            if (lb_message.InvokeRequired)
            {
                MonitorMessageHandler setMessageHandler = new MonitorMessageHandler(SetEmptyMessage);
                lb_message.BeginInvoke(setMessageHandler, new object[] { msg });
            }
            else
            {
                lb_message.Text = msg;
            }
        }

        #endregion

        #region == bt_cancal_Click ==
        /// <summary>
        /// キャンセルボタンをクリックしました
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void bt_cancal_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        #endregion == bt_cancal_Click ==

        #region == キーイベント処理 ==

        /// <summary>
        /// Enterキーが無視がどうか判断する
        /// </summary>
        private bool isIgnore()
        {
            if (currentFocusTarget == null)
            {
                return false;
            }
            else
            {
                // Returns true only while bt_save or bt_cancel has focus, so Enter then reaches
                // that button instead of moving focus.
                if (focusIgnoreList.IndexOf(currentFocusTarget) < 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        ///EnterダウンキーとEnterアップキーをTabキーに設定する
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masks out the Shift, Ctrl and Alt bits, so Shift+Enter or Ctrl+Down are handled the
            // same as Enter and Down.
            Keys key = (keyData & Keys.KeyCode);
            // Down, and Enter when not on the two buttons, move focus forward. Returning true
            // keeps the key from reaching the focused control.
            if (key == Keys.Down || (key == Keys.Return && !isIgnore()))
            {
                SendKeys.Send("{Tab}");
                return true;
            }
            if (key == Keys.Up)
            {
                // "+{Tab}" sends Shift+Tab, which moves focus to the previous control in tab
                // order.
                SendKeys.Send("+{Tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        /// <summary>
        /// フォーカスを取得
        /// </summary>
        private void focusIgnore_Enter(object sender, EventArgs e)
        {
            // Stores the Name, because focusIgnoreList holds names and not control references.
            currentFocusTarget = ((Control)sender).Name;
        }

        /// <summary>
        /// フォーカスをなくす
        /// </summary>
        private void focusIgnore_Leave(object sender, EventArgs e)
        {
            currentFocusTarget = null;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_message;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_oldPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_loginId;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tb_oncePassword;
        private System.Windows.Forms.TextBox tb_newPassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timer is not in components, so it is disposed here. This also stops any further
            // DoClearMsg callbacks from being scheduled.
            if (disposing && (tm_msgTimer != null))
            {
                tm_msgTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab order runs tb_loginId 0, tb_oldPassword 1, tb_newPassword 2 and tb_oncePassword
        /// 3 inside groupBox1, then bt_save 4 and bt_cancel 5. The Tab keys that ProcessCmdKey
        /// sends follow this order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoginInfoSetting));
            this.lb_message = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_oldPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_loginId = new System.Windows.Forms.TextBox();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.bt_save = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_oncePassword = new System.Windows.Forms.TextBox();
            this.tb_newPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_message
            // 
            this.lb_message.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_message.ForeColor = System.Drawing.Color.Red;
            this.lb_message.Location = new System.Drawing.Point(12, 287);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(232, 48);
            this.lb_message.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label2.Location = new System.Drawing.Point(104, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 19);
            this.label2.TabIndex = 30;
            this.label2.Text = "LABEL_OLD_PASSWORD";
            // 
            // tb_oldPassword
            // 
            this.tb_oldPassword.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_oldPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_oldPassword.Location = new System.Drawing.Point(219, 89);
            this.tb_oldPassword.Name = "tb_oldPassword";
            this.tb_oldPassword.PasswordChar = '*';
            this.tb_oldPassword.Size = new System.Drawing.Size(197, 27);
            this.tb_oldPassword.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label1.Location = new System.Drawing.Point(114, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 19);
            this.label1.TabIndex = 28;
            this.label1.Text = "LABEL_USER_NAME";
            // 
            // tb_loginId
            // 
            this.tb_loginId.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_loginId.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_loginId.Location = new System.Drawing.Point(219, 38);
            this.tb_loginId.Name = "tb_loginId";
            this.tb_loginId.Size = new System.Drawing.Size(197, 27);
            this.tb_loginId.TabIndex = 0;
            // 
            // bt_cancel
            // 
            this.bt_cancel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_cancel.Location = new System.Drawing.Point(380, 299);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(105, 40);
            this.bt_cancel.TabIndex = 5;
            this.bt_cancel.Text = "LABEL_CANCE";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancal_Click);
            this.bt_cancel.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_cancel.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // bt_save
            // 
            this.bt_save.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_save.Location = new System.Drawing.Point(250, 299);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(105, 40);
            this.bt_save.TabIndex = 4;
            this.bt_save.Text = "LABEL_SETTING";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            this.bt_save.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_save.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_oncePassword);
            this.groupBox1.Controls.Add(this.tb_newPassword);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_loginId);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tb_oldPassword);
            this.groupBox1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.groupBox1.Location = new System.Drawing.Point(16, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(486, 238);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tb_oncePassword
            // 
            this.tb_oncePassword.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_oncePassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_oncePassword.Location = new System.Drawing.Point(219, 189);
            this.tb_oncePassword.Name = "tb_oncePassword";
            this.tb_oncePassword.PasswordChar = '*';
            this.tb_oncePassword.Size = new System.Drawing.Size(197, 27);
            this.tb_oncePassword.TabIndex = 3;
            // 
            // tb_newPassword
            // 
            this.tb_newPassword.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_newPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_newPassword.Location = new System.Drawing.Point(219, 138);
            this.tb_newPassword.Name = "tb_newPassword";
            this.tb_newPassword.PasswordChar = '*';
            this.tb_newPassword.Size = new System.Drawing.Size(197, 27);
            this.tb_newPassword.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label4.Location = new System.Drawing.Point(59, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(227, 19);
            this.label4.TabIndex = 32;
            this.label4.Text = "LABEL_CONFIRM_PASSWORD";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label3.Location = new System.Drawing.Point(104, 141);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(193, 19);
            this.label3.TabIndex = 31;
            this.label3.Text = "LABEL_NEW_PASSWORD";
            // 
            // FormLoginInfoSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 359);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLoginInfoSetting";
            this.Text = "TITLE_LOGIN_INFO_SETTING";
            this.Load += new System.EventHandler(this.FormLoginInfoSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
