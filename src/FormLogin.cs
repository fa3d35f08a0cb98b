/*
 * Implements a login dialog that checks the entered user ID and password, then passes them to the
 * open form named "FormToolPanel" through the Login event. That call runs on a BackgroundWorker
 * while a progress bar is shown. A null result counts as success: the dialog closes and raises
 * LoginConnect. Any other result is shown as a message, and the third such result closes the
 * dialog. Messages in lb_message are cleared by a threading timer that restarts with each message,
 * and closing without a completed login raises OnDisconnect.
 */
using FromReadModelTestTool.Handle;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RebootbleTapTool
{
    public class FormLogin : Form
    {
        private static HashSet<String> threadList = new HashSet<String>();
        private const int USER_ID_MAX_LENGTH = 16;
        private const int USER_ID_MIN_LENGTH = 1;
        private const int USER_PW_MAX_LENGTH = 16;
        private const int USER_PW_MIN_LENGTH = 8;

        /// <summary>
        /// Clears lb_message. It is created dormant in FormLogin_Load, armed by NewThreadMsg and
        /// stopped again by DoClearMsg.
        /// </summary>
        private System.Threading.Timer tm_msgTimer;
        private int tm_msg_interval;
        /// <summary>
        /// Number of failed login results so far. bw_LoginCompleted closes the dialog when it
        /// reaches 3.
        /// </summary>
        private int userWriteCount;

        /// <summary>
        /// Passed to every WriteConsoleLog call in this form.
        /// </summary>
        private bool outputLogFlag;
        /// <summary>
        /// Set true only on the success path, just before Close, so FormLogin_FormClosed can tell a
        /// completed login from a cancel or a failure.
        /// </summary>
        private bool isLoginCompleted;
        /// <summary>
        /// True while the login button has focus. ProcessCmdKey then lets Enter reach the button
        /// instead of moving focus.
        /// </summary>
        private bool isSubmitFocus;

        /// <summary>
        /// True while the password box has focus, so Enter there tries to log in instead of
        /// tabbing.
        /// </summary>
        private bool isPasswordEnter;
        /// <summary>
        /// Kept by tb_password_TextChanged: true when the trimmed password length is within 8..16.
        /// </summary>
        private bool isPasswordCorrect;
              
        #region ログイン情報DB保存,ログイン、ログアウト、切断メソッド
               
       
        #region ログイン情報DB保存
        /// <summary>
        /// A null return means the login succeeded. Any other string is the message to show to the
        /// user.
        /// </summary>
        public delegate String LoginHandler(String userId, String password);
        public event LoginHandler Login;
        private void SubscriptionOnLogin()
        {
            //イベントを記録する
            var toolpanelForm = Application.OpenForms["FormToolPanel"] as FormToolPanel;
            // The tool panel must already be open: otherwise the "as" cast yields null and this
            // line throws a NullReferenceException, so the constructor fails.
            this.Login += toolpanelForm.Login;
        }
        private String CallLogin(String userId, String password)
        {
            // With no subscriber this returns null, which bw_LoginCompleted handles the same way
            // as a successful login.
            if (Login != null)
            {
                return Login(userId, password);
            }
            return null;
        }
        /// <summary>
        /// コネット後イベントを呼ぶ
        /// </summary>
        public delegate void LoginConnectHandler();
        public event LoginConnectHandler LoginConnect;
        private void SubscriptionOnLoginConnect()
        {
            //イベントを記録する
            var toolpanelForm = Application.OpenForms["FormToolPanel"] as FormToolPanel;
            this.LoginConnect += toolpanelForm.Connect;
        }
        private void CallLoginConnect()
        {
            if (LoginConnect != null)
            {
                LoginConnect();
            }
        }
        #endregion

        #region 切断する
        public delegate void DisconnectHandler(String msg);
        public event DisconnectHandler OnDisconnect;
        private void SubscriptionOnDisconnect()
        {
            var toolpanelForm = Application.OpenForms["FormToolPanel"] as FormToolPanel;
            this.OnDisconnect += toolpanelForm.Disconnect;
        }
        public void CallDisconnect(String msg)
        {
            if (OnDisconnect != null)
            {
                // Called with null from FormLogin_FormClosed.
                OnDisconnect(msg);
            }
        }
        #endregion
        #endregion

        #region フォーム操作
        /// <summary>
        /// Field initializers run before the constructor body, so both range messages are built
        /// once per form instance. The ID limits are passed as ints and the password limits as
        /// strings.
        /// </summary>
        private string userIdMessage = FromReadModelTestTool.Handle.CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { FromReadModelTestTool.Handle.CommandHandle.GetMessage("LABEL_USER_NAME2", true), USER_ID_MIN_LENGTH, USER_ID_MAX_LENGTH, FromReadModelTestTool.Handle.CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true);
        private string userPwMessage = FromReadModelTestTool.Handle.CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { FromReadModelTestTool.Handle.CommandHandle.GetMessage("LABEL_PASSWORD2", true), USER_PW_MIN_LENGTH.ToString(), USER_PW_MAX_LENGTH.ToString(), FromReadModelTestTool.Handle.CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true);

        #endregion


        #region 共通メソッド

        /// <summary>
        /// 固定文を表記する辞書
        /// </summary>
        private Dictionary<string, string> dataInfo = new Dictionary<string, string>();

        public FormLogin()
        {
            // The controls must exist before the subscriptions, and all three subscriptions need
            // FormToolPanel to be open.
            InitializeComponent();

            //ログイン情報DB保存、切断、コネット後イベントを呼ぶ
            this.SubscriptionOnLogin();
            this.SubscriptionOnLoginConnect();
            this.SubscriptionOnDisconnect();

        }
        public delegate void MonitorMessageHandler(string msg);
        #endregion

        #region ログインボタンクリック
        /// <summary>
        /// ログインボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_login_Click(object sender, EventArgs e)
        {
            LoginProcess();
        }
        private void LoginProcess()
        {
            try
            {
                // Every path closes this progress bar again: the validation-failure branch and the
                // catch below close it here, and the background path closes it in
                // bw_LoginCompleted.
                ProgreeeBarUtil.ShowProgreeBarFrm(this, 0, 100, 10);

                //画面入力チェック
                Control ret = CheckLoginInfo();

                if (ret == null)
                {//入力エラー無し
                    // The worker's argument is not read by bw_Login. Completion is handled by
                    // bw_LoginCompleted.
                    using (BackgroundWorker bw = new BackgroundWorker())
                    {
                        //非同期処理完了後の処理を追加
                        bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_LoginCompleted);

                        //非同期処理を追加
                        bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_Login);

                        //非同期処理を開始
                        bw.RunWorkerAsync("Tank");
                    }
                }
                else
                {
                    ProgreeeBarUtil.ClosePProgreeBarFrm();
                    // Moves focus to the first control that failed validation.
                    ret.Focus();
                }
            }
            catch (Exception ex)
            {
                ProgreeeBarUtil.ClosePProgreeBarFrm();
                CommandHandle.WriteConsoleLog("bt_login_Click Exception : " + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
            }
        }

        /// <summary>
        /// Runs on a worker thread. An exception is turned into a failure message so that the
        /// completed handler never treats it as success.
        /// </summary>
        private void bw_Login(object sender, DoWorkEventArgs e)
        {
            try
            {
                String result = this.CallLogin(tb_loginId.Text, tb_password.Text);
                //非同期後の処理に、実行結果を渡す
                e.Result = result;
            }
            catch (Exception ex)
            {
                e.Result = FromReadModelTestTool.Handle.CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] { FromReadModelTestTool.Handle.CommandHandle.GetMessage("LABEL_LOGIN", true) }, true);
                CommandHandle.WriteConsoleLog("bt_connect_Click Exception : " + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
            }
        }

        /// <summary>
        /// A successful login closes and disposes the form before raising LoginConnect. Because
        /// isLoginCompleted is set first, FormLogin_FormClosed skips the disconnect.
        /// </summary>
        private void bw_LoginCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //進捗100%
            ProgreeeBarUtil.SetProgreessBarValues(new string[] { "100", "100%" });
            this.isLoginCompleted = false;
            try
            {
                if (e.Result == null)
                {
                    ProgreeeBarUtil.ClosePProgreeBarFrm();
                    isLoginCompleted = true;
                    this.Close();
                    this.Dispose();
                    this.CallLoginConnect();
                }
                else
                {
                    ProgreeeBarUtil.ClosePProgreeBarFrm();
                    this.SetMessage(e.Result.ToString());
                    userWriteCount++;
                    // For example, after three wrong passwords in a row the third result still
                    // shows its message, then the form closes with isLoginCompleted false, so
                    // OnDisconnect is raised.
                    if (userWriteCount == 3)
                    {
                        this.Close();
                        this.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // An error here also closes the form without a completed login, which leads to a
                // disconnect.
                ProgreeeBarUtil.ClosePProgreeBarFrm();
                CommandHandle.WriteConsoleLog("FormPingSetting_Load Exception : " + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// 入力情報のチェック
        /// </summary>
        /// <returns>入力情報のチェック</returns>
        private Control CheckLoginInfo()
        {
            // Checks run in order: full-width characters, then ID length (1..16), then password
            // length (8..16). Only the first failing control is returned, with its message shown.
            Control ret = null;

            //全角チェック
            ret = CommandHandle.CheckTextBoxIsFullHalfAngle(this, null);
            if (ret != null)
            {
                this.SetMessage(FromReadModelTestTool.Handle.CommandHandle.GetMessage("MESSAGES_CURRENT_INPUT", new object[] { FromReadModelTestTool.Handle.CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true));
                return ret;
            }
            //ユーザID長チェック
            if (!CommandHandle.CheckByteRange(tb_loginId, USER_ID_MIN_LENGTH, USER_ID_MAX_LENGTH))
            {
                this.SetMessage(userIdMessage);
                return this.tb_loginId;
            }
            //パスワード長チェック
            if (!CommandHandle.CheckByteRange(tb_password, USER_PW_MIN_LENGTH, USER_PW_MAX_LENGTH))
            {
                this.SetMessage(userPwMessage);
                return this.tb_password;
            }

            return null;
        }

        #endregion

        /// <summary>
        /// キャンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_cancal_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="msg">表示するメッセージ</param>
        private void SetMessage(string msg)
        {
            // Writes the label directly on the UI thread, or re-enters itself through BeginInvoke
            // from another thread.
            if (lb_message.InvokeRequired == false)
            {
                this.lb_message.Text = msg;
            }
            else
            {
                MonitorMessageHandler d = new MonitorMessageHandler(this.SetMessage);
                lb_message.BeginInvoke(d, new object[] { msg });
            }
            // Each new message restarts the clear countdown, so the message stays visible a full
            // interval after the latest call.
            this.NewThreadMsg();
        }

        /// <summary>
        /// タイミングを設定し、TimerThreadを再実行する
        /// </summary>
        private void NewThreadMsg()
        {
            // The due time and the period are both the interval. DoClearMsg stops the timer after
            // its first tick, so the message is cleared only once.
            this.tm_msgTimer.Change(tm_msg_interval, tm_msg_interval);
        }

        /// <summary>
        /// メッセージ実行メソッド
        /// </summary>
        /// <param name="oTp"></param>
        private void DoClearMsg(object oTp)
        {
            //空メッセージを設定を指定の時間に設定
            this.SetEmptyMessage("");
            // -1 disables both due time and period until the next NewThreadMsg.
            this.tm_msgTimer.Change(-1, -1);
        }
        /// <summary>
        /// メッセージ設定メソッド
        /// </summary>
        /// <param name="msg"></param>
        private void SetEmptyMessage(string msg)
        {
            if (lb_message.InvokeRequired == false)
            {
                this.lb_message.Text = msg;
            }
            else if (!lb_message.IsDisposed)
            {
                MonitorMessageHandler d = new MonitorMessageHandler(this.SetEmptyMessage);
                lb_message.BeginInvoke(d, new object[] { msg });
            }
        }

        /// <summary>
        /// form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormLogin_Load(object sender, EventArgs e)
        {
            FromReadModelTestTool.Handle.CommandHandle.LoadFormMessage(this, false);
            // MSG_REFRESH_TIME is read in milliseconds. int.Parse throws if the value is missing
            // or not numeric, which aborts the Load handler. For example, 3000 clears a message
            // about 3 seconds after it appears.
            int clearTime = int.Parse(FromReadModelTestTool.Handle.ConfigHandle.GetConfigValue("MSG_REFRESH_TIME"));
            this.tm_msg_interval = clearTime;
            // The due time of -1 keeps the timer idle until the first message arms it.
            System.Threading.TimerCallback msgDC = new System.Threading.TimerCallback(this.DoClearMsg);
            //メッセージ設定塔の実行タイマーの作成
            this.tm_msgTimer = new System.Threading.Timer(msgDC, null, -1, this.tm_msg_interval);
        }

        /// <summary>
        /// Enterキー
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Keys checkKey = (keyData & Keys.KeyCode);
            // Down, or Enter while the login button is not focused. Enter on the button falls
            // through to the base handling, so the button acts on it.
            if (checkKey == Keys.Down || (checkKey == Keys.Return && this.isSubmitFocus == false))
            {
                // Enter in the password box logs in only when the length is valid. Otherwise the
                // key is swallowed and nothing happens.
                if (checkKey == Keys.Return && this.isPasswordEnter == true)
                {
                    //enterキーの場合の時だけパスワードチェックし、不正の場合そのまま
                    if (isPasswordCorrect == true)
                    {
                        this.LoginProcess();
                    }
                }
                else
                {
                    //下キー
                    //enterキーの場合の時だけシャッドキーフォーカス
                    //次のフォーカスへ移動
                    System.Windows.Forms.SendKeys.Send("{Tab}");
                }
                // Returning true marks the key as handled, so the focused control never receives
                // it.
                return true;
            }

            if (checkKey == Keys.Up)
            {
                //上キー
                System.Windows.Forms.SendKeys.Send("+{Tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void tb_password_Enter(object sender, EventArgs e)
        {
            isPasswordEnter = true;
        }

        private void tb_password_Leave(object sender, EventArgs e)
        {
            isPasswordEnter = false;
        }

        private void bt_login_Enter(object sender, EventArgs e)
        {
            isSubmitFocus = true;
        }

        private void bt_login_Leave(object sender, EventArgs e)
        {
            isSubmitFocus = false;
        }

        private void FormLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.isLoginCompleted == false)
            {
                // Cancel, a third failure or an error all land here, and the tool panel gets a
                // disconnect with no message.
                this.CallDisconnect(null);
            }
        }

        /// <summary>
        /// パスワードチャンジ時チェック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tb_password_TextChanged(object sender, EventArgs e)
        {
            //バイト数が不正な場合、ログインボタン禁止
            if (tb_password.Text.Trim().Length < USER_PW_MIN_LENGTH || tb_password.Text.Trim().Length > USER_PW_MAX_LENGTH)
            {
                isPasswordCorrect = false;
                this.bt_login.Enabled = false;
            }
            else
            {
                isPasswordCorrect = true;
                this.bt_login.Enabled = true;
            }

        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bt_login;
        private System.Windows.Forms.Button bt_cancal;
        private System.Windows.Forms.TextBox tb_loginId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_password;
        private System.Windows.Forms.Label lb_message;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The message timer is owned by this form and disposed with it.
            if (disposing && (tm_msgTimer != null))
            {
                tm_msgTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
            this.bt_login = new System.Windows.Forms.Button();
            this.bt_cancal = new System.Windows.Forms.Button();
            this.tb_loginId = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_password = new System.Windows.Forms.TextBox();
            this.lb_message = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bt_login
            // 
            this.bt_login.Enabled = false;
            this.bt_login.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_login.Location = new System.Drawing.Point(67, 195);
            this.bt_login.Name = "bt_login";
            this.bt_login.Size = new System.Drawing.Size(105, 40);
            this.bt_login.TabIndex = 4;
            this.bt_login.Text = "LABEL_LOGIN";
            this.bt_login.UseVisualStyleBackColor = true;
            this.bt_login.Click += new System.EventHandler(this.bt_login_Click);
            this.bt_login.Enter += new System.EventHandler(this.bt_login_Enter);
            this.bt_login.Leave += new System.EventHandler(this.bt_login_Leave);
            // 
            // bt_cancal
            // 
            this.bt_cancal.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_cancal.Location = new System.Drawing.Point(243, 195);
            this.bt_cancal.Name = "bt_cancal";
            this.bt_cancal.Size = new System.Drawing.Size(105, 40);
            this.bt_cancal.TabIndex = 5;
            this.bt_cancal.Text = "LABEL_CANCE";
            this.bt_cancal.UseVisualStyleBackColor = true;
            this.bt_cancal.Click += new System.EventHandler(this.bt_cancal_Click);
            // 
            // tb_loginId
            // 
            this.tb_loginId.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_loginId.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_loginId.Location = new System.Drawing.Point(163, 37);
            this.tb_loginId.Name = "tb_loginId";
            this.tb_loginId.Size = new System.Drawing.Size(171, 27);
            this.tb_loginId.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label1.Location = new System.Drawing.Point(70, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(154, 19);
            this.label1.TabIndex = 7;
            this.label1.Text = "LABEL_USER_NAME";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label2.Location = new System.Drawing.Point(70, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 19);
            this.label2.TabIndex = 9;
            this.label2.Text = "LABEL_PASSWORD";
            // 
            // tb_password
            // 
            this.tb_password.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_password.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tb_password.Location = new System.Drawing.Point(163, 80);
            this.tb_password.Name = "tb_password";
            this.tb_password.PasswordChar = '*';
            this.tb_password.Size = new System.Drawing.Size(171, 27);
            this.tb_password.TabIndex = 1;
            this.tb_password.TextChanged += new System.EventHandler(this.tb_password_TextChanged);
            this.tb_password.Enter += new System.EventHandler(this.tb_password_Enter);
            this.tb_password.Leave += new System.EventHandler(this.tb_password_Leave);
            // 
            // lb_message
            // 
            this.lb_message.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_message.ForeColor = System.Drawing.Color.Red;
            this.lb_message.Location = new System.Drawing.Point(70, 125);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(278, 48);
            this.lb_message.TabIndex = 24;
            // 
            // FormLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(407, 255);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_password);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_loginId);
            this.Controls.Add(this.bt_cancal);
            this.Controls.Add(this.bt_login);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.Text = "TITLE_LOGIN";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLogin_FormClosed);
            this.Load += new System.EventHandler(this.FormLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
