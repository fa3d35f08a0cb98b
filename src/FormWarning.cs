/*
 * Shows a configurable warning with agree and disagree buttons. The constructor subscribes the
 * open FormToolPanel's IsAgree handler, so that form must already be open. Load fills the texts
 * and sets a static disagree flag. Only the agree button clears the flag, and it raises IsAgree
 * after closing. Any other close disposes the socket handle and shows FormWarningDetail modally.
 */
using FromReadModelTestTool.Handle;
using System;
using System.Windows.Forms;

namespace RebootbleTapTool
{
    public partial class FormWarning : Form
    {
        #region ---------- イベントDelegate ----------

        public delegate void IsAgreeHandler();
        public event IsAgreeHandler IsAgree;

        #endregion
        /// <summary>
        /// Static, so one value is shared by every FormWarning instance.
        /// </summary>
        private static bool isDisagreeFlag = false;

        private SocketHandle _socketHandle;
        public SocketHandle SocketHandle
        {
            get
            {
                return _socketHandle;
            }
            set
            {
                _socketHandle = value;
            }
        }

        private void SubscriptionOnIsAgree()
        {
            var mainform = Application.OpenForms["FormToolPanel"] as FormToolPanel;
            IsAgree += mainform.IsAgree;
        }

        private void CallIsAgree()
        {
            if (IsAgree != null)
            {
                IsAgree();
            }
        }

        public FormWarning()
        {
            InitializeComponent();
            SubscriptionOnIsAgree();
        }

        private void FormWarning_Load(object sender, EventArgs e)
        {
            // フォームにメッセージを適用
            CommandHandle.LoadFormMessage(this, false);

            // タイトル
            lb_warnMessageTitle.Text = ConfigHandle.GetConfigValue("WARN_MESSAGE_TITLE");

            // メッセージの表示
            string message = ConfigHandle.GetConfigValue("WARN_MESSAGE_CONTENT");
            // 改行を置き換える
            lb_warnMessage.Text = message.Replace("*n", "\n");

            isDisagreeFlag = true;
        }

        #region コントロールのイベント

        private void bt_agree_Click(object sender, EventArgs e)
        {
            bt_agree.Enabled = false;
            bt_disagree.Enabled = false;
            // 同意を選択
            isDisagreeFlag = false;
            Close();
            Dispose();
            // Handlers run after the form is already closed and disposed.
            CallIsAgree();
        }

        private void bt_disagree_Click(object sender, EventArgs e)
        {
            Close();
            Dispose();
        }

        private void FormWarning_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (isDisagreeFlag)
            {
                _socketHandle.Dispose("bt_disagree_Click");
                FormWarningDetail warningDetailForm = new FormWarningDetail();
                // Kept in FormToolPanel.showForms only while the dialog is open, since ShowDialog
                // blocks until it closes.
                FormToolPanel.showForms.Add(warningDetailForm);
                // Centres the detail form over this one, e.g. widths 400 and 300 give an X offset
                // of 50; StartPosition Manual makes this location apply.
                warningDetailForm.Location = new System.Drawing.Point(Location.X + (Width - warningDetailForm.Width) / 2, Location.Y + (Height - warningDetailForm.Height) / 2);
                warningDetailForm.StartPosition = FormStartPosition.Manual;
                warningDetailForm.ShowDialog();
                FormToolPanel.showForms.Remove(warningDetailForm);
            }
        }

        #endregion

    }
}
