namespace RebootbleTapTool
{
    partial class MailServerSetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (tm_msgTimer != null))
            {
                tm_msgTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailServerSetting));
            this.lb_userName = new System.Windows.Forms.Label();
            this.tb_userName = new System.Windows.Forms.TextBox();
            this.lb_password = new System.Windows.Forms.Label();
            this.tb_password = new System.Windows.Forms.TextBox();
            this.lb_mailAddress = new System.Windows.Forms.Label();
            this.tb_mailAddress = new System.Windows.Forms.TextBox();
            this.lb_receiveName = new System.Windows.Forms.Label();
            this.tb_receiveName = new System.Windows.Forms.TextBox();
            this.lb_receivePort = new System.Windows.Forms.Label();
            this.tb_receivePort = new System.Windows.Forms.TextBox();
            this.lb_sendName = new System.Windows.Forms.Label();
            this.tb_sendName = new System.Windows.Forms.TextBox();
            this.lb_sendPort = new System.Windows.Forms.Label();
            this.tb_sendPort = new System.Windows.Forms.TextBox();
            this.lb_confirmInterval = new System.Windows.Forms.Label();
            this.tb_confirmInterval = new System.Windows.Forms.TextBox();
            this.lb_reconnectTime = new System.Windows.Forms.Label();
            this.lb_emailRetry = new System.Windows.Forms.Label();
            this.tb_reconnectTime = new System.Windows.Forms.TextBox();
            this.tb_emailRetry = new System.Windows.Forms.TextBox();
            this.bt_setting = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.lb_message = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_userName
            // 
            this.lb_userName.AutoSize = true;
            this.lb_userName.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_userName.Location = new System.Drawing.Point(44, 23);
            this.lb_userName.Name = "lb_userName";
            this.lb_userName.Size = new System.Drawing.Size(163, 19);
            this.lb_userName.TabIndex = 0;
            this.lb_userName.Text = "LABEL_USER_NAME2";
            // 
            // tb_userName
            // 
            this.tb_userName.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_userName.Location = new System.Drawing.Point(207, 16);
            this.tb_userName.Name = "tb_userName";
            this.tb_userName.Size = new System.Drawing.Size(336, 27);
            this.tb_userName.TabIndex = 0;
            this.tb_userName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_password
            // 
            this.lb_password.AutoSize = true;
            this.lb_password.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_password.Location = new System.Drawing.Point(45, 58);
            this.lb_password.Name = "lb_password";
            this.lb_password.Size = new System.Drawing.Size(158, 19);
            this.lb_password.TabIndex = 2;
            this.lb_password.Text = "LABEL_PASSWORD2";
            // 
            // tb_password
            // 
            this.tb_password.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_password.Location = new System.Drawing.Point(207, 51);
            this.tb_password.Name = "tb_password";
            this.tb_password.Size = new System.Drawing.Size(336, 27);
            this.tb_password.TabIndex = 1;
            this.tb_password.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_password.UseSystemPasswordChar = true;
            // 
            // lb_mailAddress
            // 
            this.lb_mailAddress.AutoSize = true;
            this.lb_mailAddress.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_mailAddress.Location = new System.Drawing.Point(38, 93);
            this.lb_mailAddress.Name = "lb_mailAddress";
            this.lb_mailAddress.Size = new System.Drawing.Size(170, 19);
            this.lb_mailAddress.TabIndex = 4;
            this.lb_mailAddress.Text = "LABEL_MAILADDRESS";
            // 
            // tb_mailAddress
            // 
            this.tb_mailAddress.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_mailAddress.Location = new System.Drawing.Point(207, 86);
            this.tb_mailAddress.Name = "tb_mailAddress";
            this.tb_mailAddress.Size = new System.Drawing.Size(336, 27);
            this.tb_mailAddress.TabIndex = 2;
            this.tb_mailAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_receiveName
            // 
            this.lb_receiveName.AutoSize = true;
            this.lb_receiveName.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_receiveName.Location = new System.Drawing.Point(32, 128);
            this.lb_receiveName.Name = "lb_receiveName";
            this.lb_receiveName.Size = new System.Drawing.Size(168, 19);
            this.lb_receiveName.TabIndex = 6;
            this.lb_receiveName.Text = "LABEL_RECEIVENAME";
            // 
            // tb_receiveName
            // 
            this.tb_receiveName.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_receiveName.Location = new System.Drawing.Point(207, 121);
            this.tb_receiveName.Name = "tb_receiveName";
            this.tb_receiveName.Size = new System.Drawing.Size(336, 27);
            this.tb_receiveName.TabIndex = 3;
            this.tb_receiveName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_receivePort
            // 
            this.lb_receivePort.AutoSize = true;
            this.lb_receivePort.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_receivePort.Location = new System.Drawing.Point(48, 163);
            this.lb_receivePort.Name = "lb_receivePort";
            this.lb_receivePort.Size = new System.Drawing.Size(166, 19);
            this.lb_receivePort.TabIndex = 8;
            this.lb_receivePort.Text = "LABEL_RECEIVEPORT";
            // 
            // tb_receivePort
            // 
            this.tb_receivePort.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_receivePort.Location = new System.Drawing.Point(207, 156);
            this.tb_receivePort.Name = "tb_receivePort";
            this.tb_receivePort.Size = new System.Drawing.Size(336, 27);
            this.tb_receivePort.TabIndex = 4;
            this.tb_receivePort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_sendName
            // 
            this.lb_sendName.AutoSize = true;
            this.lb_sendName.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_sendName.Location = new System.Drawing.Point(33, 198);
            this.lb_sendName.Name = "lb_sendName";
            this.lb_sendName.Size = new System.Drawing.Size(146, 19);
            this.lb_sendName.TabIndex = 10;
            this.lb_sendName.Text = "LABEL_SENDNAME";
            // 
            // tb_sendName
            // 
            this.tb_sendName.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_sendName.Location = new System.Drawing.Point(207, 191);
            this.tb_sendName.Name = "tb_sendName";
            this.tb_sendName.Size = new System.Drawing.Size(336, 27);
            this.tb_sendName.TabIndex = 5;
            this.tb_sendName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_sendPort
            // 
            this.lb_sendPort.AutoSize = true;
            this.lb_sendPort.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_sendPort.Location = new System.Drawing.Point(48, 233);
            this.lb_sendPort.Name = "lb_sendPort";
            this.lb_sendPort.Size = new System.Drawing.Size(144, 19);
            this.lb_sendPort.TabIndex = 12;
            this.lb_sendPort.Text = "LABEL_SENDPORT";
            // 
            // tb_sendPort
            // 
            this.tb_sendPort.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_sendPort.Location = new System.Drawing.Point(207, 226);
            this.tb_sendPort.Name = "tb_sendPort";
            this.tb_sendPort.Size = new System.Drawing.Size(336, 27);
            this.tb_sendPort.TabIndex = 6;
            this.tb_sendPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_confirmInterval
            // 
            this.lb_confirmInterval.AutoSize = true;
            this.lb_confirmInterval.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_confirmInterval.Location = new System.Drawing.Point(24, 268);
            this.lb_confirmInterval.Name = "lb_confirmInterval";
            this.lb_confirmInterval.Size = new System.Drawing.Size(206, 19);
            this.lb_confirmInterval.TabIndex = 14;
            this.lb_confirmInterval.Text = "LABEL_CONFIRMINTERVAL";
            // 
            // tb_confirmInterval
            // 
            this.tb_confirmInterval.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_confirmInterval.Location = new System.Drawing.Point(207, 261);
            this.tb_confirmInterval.Name = "tb_confirmInterval";
            this.tb_confirmInterval.Size = new System.Drawing.Size(336, 27);
            this.tb_confirmInterval.TabIndex = 7;
            this.tb_confirmInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_reconnectTime
            // 
            this.lb_reconnectTime.AutoSize = true;
            this.lb_reconnectTime.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_reconnectTime.Location = new System.Drawing.Point(31, 303);
            this.lb_reconnectTime.Name = "lb_reconnectTime";
            this.lb_reconnectTime.Size = new System.Drawing.Size(191, 19);
            this.lb_reconnectTime.TabIndex = 16;
            this.lb_reconnectTime.Text = "LABEL_RECONNECTTIME";
            // 
            // lb_emailRetry
            // 
            this.lb_emailRetry.AutoSize = true;
            this.lb_emailRetry.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_emailRetry.Location = new System.Drawing.Point(33, 338);
            this.lb_emailRetry.Name = "lb_emailRetry";
            this.lb_emailRetry.Size = new System.Drawing.Size(156, 19);
            this.lb_emailRetry.TabIndex = 17;
            this.lb_emailRetry.Text = "LABEL_EMAILRETRY";
            // 
            // tb_reconnectTime
            // 
            this.tb_reconnectTime.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_reconnectTime.Location = new System.Drawing.Point(207, 296);
            this.tb_reconnectTime.Name = "tb_reconnectTime";
            this.tb_reconnectTime.Size = new System.Drawing.Size(336, 27);
            this.tb_reconnectTime.TabIndex = 8;
            this.tb_reconnectTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_emailRetry
            // 
            this.tb_emailRetry.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_emailRetry.Location = new System.Drawing.Point(207, 331);
            this.tb_emailRetry.Name = "tb_emailRetry";
            this.tb_emailRetry.Size = new System.Drawing.Size(336, 27);
            this.tb_emailRetry.TabIndex = 9;
            this.tb_emailRetry.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bt_setting
            // 
            this.bt_setting.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_setting.Location = new System.Drawing.Point(295, 421);
            this.bt_setting.Name = "bt_setting";
            this.bt_setting.Size = new System.Drawing.Size(105, 40);
            this.bt_setting.TabIndex = 10;
            this.bt_setting.Text = "LABEL_SETTING";
            this.bt_setting.UseVisualStyleBackColor = true;
            this.bt_setting.Click += new System.EventHandler(this.bt_setting_Click);
            this.bt_setting.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_setting.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_cancel.Location = new System.Drawing.Point(432, 421);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(105, 40);
            this.bt_cancel.TabIndex = 11;
            this.bt_cancel.Text = "LABEL_CANCE";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click_1);
            this.bt_cancel.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_cancel.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // lb_message
            // 
            this.lb_message.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_message.ForeColor = System.Drawing.Color.Red;
            this.lb_message.Location = new System.Drawing.Point(12, 401);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(261, 48);
            this.lb_message.TabIndex = 22;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_userName);
            this.groupBox1.Controls.Add(this.tb_userName);
            this.groupBox1.Controls.Add(this.lb_password);
            this.groupBox1.Controls.Add(this.tb_password);
            this.groupBox1.Controls.Add(this.tb_emailRetry);
            this.groupBox1.Controls.Add(this.lb_mailAddress);
            this.groupBox1.Controls.Add(this.tb_reconnectTime);
            this.groupBox1.Controls.Add(this.tb_mailAddress);
            this.groupBox1.Controls.Add(this.lb_emailRetry);
            this.groupBox1.Controls.Add(this.lb_receiveName);
            this.groupBox1.Controls.Add(this.lb_reconnectTime);
            this.groupBox1.Controls.Add(this.tb_receiveName);
            this.groupBox1.Controls.Add(this.tb_confirmInterval);
            this.groupBox1.Controls.Add(this.lb_receivePort);
            this.groupBox1.Controls.Add(this.lb_confirmInterval);
            this.groupBox1.Controls.Add(this.tb_receivePort);
            this.groupBox1.Controls.Add(this.tb_sendPort);
            this.groupBox1.Controls.Add(this.lb_sendName);
            this.groupBox1.Controls.Add(this.lb_sendPort);
            this.groupBox1.Controls.Add(this.tb_sendName);
            this.groupBox1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.groupBox1.Location = new System.Drawing.Point(16, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(567, 374);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // MailServerSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 482);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_setting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MailServerSetting";
            this.Text = "TITLE_MAIL_SERVER_SETTING";
            this.Load += new System.EventHandler(this.MailServerSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_userName;
        private System.Windows.Forms.TextBox tb_userName;
        private System.Windows.Forms.Label lb_password;
        private System.Windows.Forms.TextBox tb_password;
        private System.Windows.Forms.Label lb_mailAddress;
        private System.Windows.Forms.TextBox tb_mailAddress;
        private System.Windows.Forms.Label lb_receiveName;
        private System.Windows.Forms.TextBox tb_receiveName;
        private System.Windows.Forms.Label lb_receivePort;
        private System.Windows.Forms.TextBox tb_receivePort;
        private System.Windows.Forms.Label lb_sendName;
        private System.Windows.Forms.TextBox tb_sendName;
        private System.Windows.Forms.Label lb_sendPort;
        private System.Windows.Forms.TextBox tb_sendPort;
        private System.Windows.Forms.Label lb_confirmInterval;
        private System.Windows.Forms.TextBox tb_confirmInterval;
        private System.Windows.Forms.Label lb_reconnectTime;
        private System.Windows.Forms.Label lb_emailRetry;
        private System.Windows.Forms.TextBox tb_reconnectTime;
        private System.Windows.Forms.TextBox tb_emailRetry;
        private System.Windows.Forms.Button bt_setting;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Label lb_message;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
