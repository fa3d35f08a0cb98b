/*
 * Single-button dialog that shows the configured WARN_CLOSE_MESSAGE_CONTENT text and closes and
 * disposes itself when the button is pressed.
 */
namespace RebootbleTapTool
{
    public class FormWarningDetail : System.Windows.Forms.Form
    {
        public FormWarningDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 「はい」ボタンをクリックしました
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void button1_Click(object sender, System.EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        ///FormWarningDetail画面ロード 
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void FormWarningDetail_Load(object sender, System.EventArgs e)
        {
            FromReadModelTestTool.Handle.CommandHandle.LoadFormMessage(this, false);

            string msg = FromReadModelTestTool.Handle.ConfigHandle.GetConfigValue("WARN_CLOSE_MESSAGE_CONTENT");
            // The config value marks line breaks with the two characters "*n". For example, "A*nB"
            // is shown as two lines, "A" and "B". A missing value would throw on Replace.
            this.lb_closeMsg.Text = msg.Replace("*n","\n");
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_closeMsg;
        private System.Windows.Forms.Button button1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWarningDetail));
            this.lb_closeMsg = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_closeMsg
            // 
            this.lb_closeMsg.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_closeMsg.Location = new System.Drawing.Point(13, 13);
            this.lb_closeMsg.Name = "lb_closeMsg";
            this.lb_closeMsg.Size = new System.Drawing.Size(331, 72);
            this.lb_closeMsg.TabIndex = 0;
            this.lb_closeMsg.Text = "label1";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.button1.Location = new System.Drawing.Point(97, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 35);
            this.button1.TabIndex = 1;
            this.button1.Text = "LABEL_CLOSE";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // FormWarningDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 130);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lb_closeMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWarningDetail";
            this.Text = "TITLE_WARNING_DETAIL";
            this.Load += new System.EventHandler(this.FormWarningDetail_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
