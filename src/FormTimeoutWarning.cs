/*
 * Dialog asking whether to end the session after a timeout warning. Yes closes each form in
 * FormToolPanel.showForms and then raises OnDisconnect with the timeout result message, which is
 * handled by FormToolPanel.Disconnect. No raises RestartTmTimeoutEvent, which is handled by
 * FormToolPanel.RestartTmTimeout. Both handlers are subscribed in the constructor, so a form named
 * "FormToolPanel" must be open then. The caller sets the displayed text through SetFormMessage.
 */
using System;
using System.Windows.Forms;
using FromReadModelTestTool.Handle;

namespace RebootbleTapTool
{
    public class FormTimeoutWarning : Form
    {

        #region == DisconnectHandler ==

        public delegate void DisconnectHandler(String msg);
        public event DisconnectHandler OnDisconnect;

        /// <summary>
        /// 購読する
        /// </summary>
        private void SubscriptionOnDisconnect()
        {
            FormToolPanel FormToolPanelSub =
                (FormToolPanel)System.Windows.Forms.Application.OpenForms["FormToolPanel"]; //親Formのスレッドを取得
            OnDisconnect += new DisconnectHandler(FormToolPanelSub.Disconnect);
        }

        /// <summary>
        /// 呼び出す
        /// </summary>
        public void CallDisconnect(String msg)
        {
            //呼出判定
            if (OnDisconnect != null)
            {
                OnDisconnect(msg);
            }
        }

        #endregion

        #region == TmTimeoutRestartHandler ==

        public delegate void TmTimeoutRestartHandler();
        public event TmTimeoutRestartHandler RestartTmTimeoutEvent;

        /// <summary>
        /// 購読する
        /// </summary>
        private void SubscriptionRestartTmTimeoutEvent()
        {
            FormToolPanel FormToolPanelSub =
                (FormToolPanel)System.Windows.Forms.Application.OpenForms["FormToolPanel"]; //親Formのスレッドを取得
            RestartTmTimeoutEvent += new TmTimeoutRestartHandler(FormToolPanelSub.RestartTmTimeout);
        }

        /// <summary>
        /// 呼び出す
        /// </summary>
        public void CallRestartTmTimeoutEvent()
        {
            // The null-conditional call skips the raise when there are no subscribers.
            RestartTmTimeoutEvent?.Invoke();
        }
        #endregion


        public FormTimeoutWarning()
        {
            InitializeComponent();
            //購読する
            SubscriptionOnDisconnect();
            
            //購読する
            SubscriptionRestartTmTimeoutEvent();
        }

        /// <summary>
        /// Writes the label directly, so this must be called on the UI thread.
        /// </summary>
        public void SetFormMessage(string message)
        {
            this.lb_warnMessage.Text = message;
        }

        /// <summary>
        /// 「はい」ボタンをクリックしました
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void bt_yes_Click(object sender, EventArgs e)
        {
            // Each form is closed inside its own try, so a failure is logged and the remaining
            // forms still close. Null entries are skipped.
            foreach (Form openForm in FormToolPanel.showForms)           //以下のフォームは開いていたらクローズする
            {
                try
                {
                    if (openForm != null)
                    {
                        openForm.Close();
                        openForm.Dispose();
                    }
                }
                catch (Exception exp)
                {
                    CommandHandle.WriteConsoleLog("ScheduleSettingToolStripMenuItem_Click Exception : " + exp.StackTrace + "\n" + exp.Message, false);
                }
            }

            //データを受け取ります
            CallDisconnect(CommandHandle.GetMessage("MESSAGES_TIMEOUT_RESULT", true));
            // Disconnect is raised only after the other forms are closed, and before this dialog
            // closes.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// 「いいえ」ボタンをクリックしました
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void bt_no_Click(object sender, EventArgs e)
        {
            // Restarts the panel's timeout before this dialog closes, so the countdown starts
            // again.
            CallRestartTmTimeoutEvent();
            this.Close();
            this.Dispose();
        }

        private void FormTimeoutWarning_Load(object sender, EventArgs e)
        {
            CommandHandle.LoadFormMessage(this,false);
            // Processes pending window messages so that the form is drawn, then Activate brings it
            // to the front.
            Application.DoEvents();
            Activate();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button bt_no;
        private System.Windows.Forms.Button bt_yes;
        private System.Windows.Forms.Label lb_warnMessage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTimeoutWarning));
            this.bt_no = new System.Windows.Forms.Button();
            this.bt_yes = new System.Windows.Forms.Button();
            this.lb_warnMessage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bt_no
            // 
            this.bt_no.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_no.Location = new System.Drawing.Point(298, 155);
            this.bt_no.Name = "bt_no";
            this.bt_no.Size = new System.Drawing.Size(120, 35);
            this.bt_no.TabIndex = 0;
            this.bt_no.Text = "LABEL_NO";
            this.bt_no.UseVisualStyleBackColor = true;
            this.bt_no.Click += new System.EventHandler(this.bt_no_Click);
            // 
            // bt_yes
            // 
            this.bt_yes.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_yes.Location = new System.Drawing.Point(123, 155);
            this.bt_yes.Name = "bt_yes";
            this.bt_yes.Size = new System.Drawing.Size(120, 35);
            this.bt_yes.TabIndex = 1;
            this.bt_yes.Text = "LABEL_YES";
            this.bt_yes.UseVisualStyleBackColor = true;
            this.bt_yes.Click += new System.EventHandler(this.bt_yes_Click);
            // 
            // lb_warnMessage
            // 
            this.lb_warnMessage.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_warnMessage.ForeColor = System.Drawing.Color.Red;
            this.lb_warnMessage.Location = new System.Drawing.Point(22, 66);
            this.lb_warnMessage.Name = "lb_warnMessage";
            this.lb_warnMessage.Size = new System.Drawing.Size(477, 68);
            this.lb_warnMessage.TabIndex = 3;
            this.lb_warnMessage.Text = "message";
            // 
            // FormTimeoutWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 211);
            this.Controls.Add(this.lb_warnMessage);
            this.Controls.Add(this.bt_yes);
            this.Controls.Add(this.bt_no);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTimeoutWarning";
            this.Text = "TITLE_TIMEOUT_WARNING";
            this.Load += new System.EventHandler(this.FormTimeoutWarning_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
