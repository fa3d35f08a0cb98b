namespace RebootbleTapTool
{
    partial class MailControlSetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MailControlSetting));
            this.lb_mailControlCommand = new System.Windows.Forms.Label();
            this.rb_effect = new System.Windows.Forms.RadioButton();
            this.rb_invalid = new System.Windows.Forms.RadioButton();
            this.lb_controlAddress1 = new System.Windows.Forms.Label();
            this.tb_controlAddress1 = new System.Windows.Forms.TextBox();
            this.lb_controlAddress2 = new System.Windows.Forms.Label();
            this.lb_controlAddress3 = new System.Windows.Forms.Label();
            this.lb_controlAddress4 = new System.Windows.Forms.Label();
            this.tb_controlAddress2 = new System.Windows.Forms.TextBox();
            this.tb_controlAddress3 = new System.Windows.Forms.TextBox();
            this.tb_controlAddress4 = new System.Windows.Forms.TextBox();
            this.bt_setting = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.lb_message = new System.Windows.Forms.Label();
            this.cb_notice1 = new System.Windows.Forms.CheckBox();
            this.cb_notice2 = new System.Windows.Forms.CheckBox();
            this.cb_notice3 = new System.Windows.Forms.CheckBox();
            this.cb_notice4 = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_mailControlCommand
            // 
            this.lb_mailControlCommand.AutoSize = true;
            this.lb_mailControlCommand.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_mailControlCommand.Location = new System.Drawing.Point(23, 23);
            this.lb_mailControlCommand.Name = "lb_mailControlCommand";
            this.lb_mailControlCommand.Size = new System.Drawing.Size(247, 19);
            this.lb_mailControlCommand.TabIndex = 0;
            this.lb_mailControlCommand.Text = "LABEL_MAILCONTROLCOMMAND";
            // 
            // rb_effect
            // 
            this.rb_effect.AutoSize = false;
            this.rb_effect.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.rb_effect.Location = new System.Drawing.Point(213, 22);
            this.rb_effect.Name = "rb_effect";
            this.rb_effect.Size = new System.Drawing.Size(60, 23);
            this.rb_effect.TabIndex = 0;
            this.rb_effect.TabStop = true;
            this.rb_effect.Text = "LABEL_EFFECT";
            this.rb_effect.UseVisualStyleBackColor = true;
            // 
            // rb_invalid
            // 
            this.rb_invalid.AutoSize = true;
            this.rb_invalid.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.rb_invalid.Location = new System.Drawing.Point(298, 22);
            this.rb_invalid.Name = "rb_invalid";
            this.rb_invalid.Size = new System.Drawing.Size(143, 23);
            this.rb_invalid.TabIndex = 1;
            this.rb_invalid.TabStop = true;
            this.rb_invalid.Text = "LABEL_INVALID";
            this.rb_invalid.UseVisualStyleBackColor = true;
            // 
            // lb_controlAddress1
            // 
            this.lb_controlAddress1.AutoSize = true;
            this.lb_controlAddress1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_controlAddress1.Location = new System.Drawing.Point(23, 64);
            this.lb_controlAddress1.Name = "lb_controlAddress1";
            this.lb_controlAddress1.Size = new System.Drawing.Size(259, 19);
            this.lb_controlAddress1.TabIndex = 7;
            this.lb_controlAddress1.Text = "LABEL_MAILCONTROL_ADDRESS1";
            // 
            // tb_controlAddress1
            // 
            this.tb_controlAddress1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_controlAddress1.Location = new System.Drawing.Point(193, 60);
            this.tb_controlAddress1.Name = "tb_controlAddress1";
            this.tb_controlAddress1.Size = new System.Drawing.Size(369, 27);
            this.tb_controlAddress1.TabIndex = 2;
            this.tb_controlAddress1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_controlAddress2
            // 
            this.lb_controlAddress2.AutoSize = true;
            this.lb_controlAddress2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_controlAddress2.Location = new System.Drawing.Point(23, 100);
            this.lb_controlAddress2.Name = "lb_controlAddress2";
            this.lb_controlAddress2.Size = new System.Drawing.Size(259, 19);
            this.lb_controlAddress2.TabIndex = 9;
            this.lb_controlAddress2.Text = "LABEL_MAILCONTROL_ADDRESS2";
            // 
            // lb_controlAddress3
            // 
            this.lb_controlAddress3.AutoSize = true;
            this.lb_controlAddress3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_controlAddress3.Location = new System.Drawing.Point(23, 138);
            this.lb_controlAddress3.Name = "lb_controlAddress3";
            this.lb_controlAddress3.Size = new System.Drawing.Size(259, 19);
            this.lb_controlAddress3.TabIndex = 10;
            this.lb_controlAddress3.Text = "LABEL_MAILCONTROL_ADDRESS3";
            // 
            // lb_controlAddress4
            // 
            this.lb_controlAddress4.AutoSize = true;
            this.lb_controlAddress4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_controlAddress4.Location = new System.Drawing.Point(23, 175);
            this.lb_controlAddress4.Name = "lb_controlAddress4";
            this.lb_controlAddress4.Size = new System.Drawing.Size(259, 19);
            this.lb_controlAddress4.TabIndex = 11;
            this.lb_controlAddress4.Text = "LABEL_MAILCONTROL_ADDRESS4";
            // 
            // tb_controlAddress2
            // 
            this.tb_controlAddress2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_controlAddress2.Location = new System.Drawing.Point(193, 97);
            this.tb_controlAddress2.Name = "tb_controlAddress2";
            this.tb_controlAddress2.Size = new System.Drawing.Size(369, 27);
            this.tb_controlAddress2.TabIndex = 4;
            this.tb_controlAddress2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_controlAddress3
            // 
            this.tb_controlAddress3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_controlAddress3.Location = new System.Drawing.Point(193, 134);
            this.tb_controlAddress3.Name = "tb_controlAddress3";
            this.tb_controlAddress3.Size = new System.Drawing.Size(369, 27);
            this.tb_controlAddress3.TabIndex = 6;
            this.tb_controlAddress3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_controlAddress4
            // 
            this.tb_controlAddress4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_controlAddress4.Location = new System.Drawing.Point(193, 170);
            this.tb_controlAddress4.Name = "tb_controlAddress4";
            this.tb_controlAddress4.Size = new System.Drawing.Size(369, 27);
            this.tb_controlAddress4.TabIndex = 8;
            this.tb_controlAddress4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bt_setting
            // 
            this.bt_setting.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_setting.Location = new System.Drawing.Point(334, 276);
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
            this.bt_cancel.Location = new System.Drawing.Point(469, 276);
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
            this.lb_message.Location = new System.Drawing.Point(12, 268);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(278, 48);
            this.lb_message.TabIndex = 23;
            // 
            // cb_notice1
            // 
            this.cb_notice1.AutoSize = true;
            this.cb_notice1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_notice1.Location = new System.Drawing.Point(589, 62);
            this.cb_notice1.Name = "cb_notice1";
            this.cb_notice1.Size = new System.Drawing.Size(131, 23);
            this.cb_notice1.TabIndex = 3;
            this.cb_notice1.Text = "LABEL_EVENT";
            this.cb_notice1.UseVisualStyleBackColor = true;
            // 
            // cb_notice2
            // 
            this.cb_notice2.AutoSize = true;
            this.cb_notice2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_notice2.Location = new System.Drawing.Point(589, 99);
            this.cb_notice2.Name = "cb_notice2";
            this.cb_notice2.Size = new System.Drawing.Size(131, 23);
            this.cb_notice2.TabIndex = 5;
            this.cb_notice2.Text = "LABEL_EVENT";
            this.cb_notice2.UseVisualStyleBackColor = true;
            // 
            // cb_notice3
            // 
            this.cb_notice3.AutoSize = true;
            this.cb_notice3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_notice3.Location = new System.Drawing.Point(589, 135);
            this.cb_notice3.Name = "cb_notice3";
            this.cb_notice3.Size = new System.Drawing.Size(131, 23);
            this.cb_notice3.TabIndex = 7;
            this.cb_notice3.Text = "LABEL_EVENT";
            this.cb_notice3.UseVisualStyleBackColor = true;
            // 
            // cb_notice4
            // 
            this.cb_notice4.AutoSize = true;
            this.cb_notice4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_notice4.Location = new System.Drawing.Point(589, 171);
            this.cb_notice4.Name = "cb_notice4";
            this.cb_notice4.Size = new System.Drawing.Size(131, 23);
            this.cb_notice4.TabIndex = 9;
            this.cb_notice4.Text = "LABEL_EVENT";
            this.cb_notice4.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_mailControlCommand);
            this.groupBox1.Controls.Add(this.cb_notice4);
            this.groupBox1.Controls.Add(this.rb_effect);
            this.groupBox1.Controls.Add(this.cb_notice3);
            this.groupBox1.Controls.Add(this.rb_invalid);
            this.groupBox1.Controls.Add(this.cb_notice2);
            this.groupBox1.Controls.Add(this.cb_notice1);
            this.groupBox1.Controls.Add(this.lb_controlAddress1);
            this.groupBox1.Controls.Add(this.tb_controlAddress4);
            this.groupBox1.Controls.Add(this.tb_controlAddress1);
            this.groupBox1.Controls.Add(this.tb_controlAddress3);
            this.groupBox1.Controls.Add(this.lb_controlAddress2);
            this.groupBox1.Controls.Add(this.tb_controlAddress2);
            this.groupBox1.Controls.Add(this.lb_controlAddress3);
            this.groupBox1.Controls.Add(this.lb_controlAddress4);
            this.groupBox1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(703, 234);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // MailControlSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 336);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_setting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MailControlSetting";
            this.Text = "TITLE_MAIL_CONTROL_SETTING";
            this.Load += new System.EventHandler(this.MailControlSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_mailControlCommand;
        private System.Windows.Forms.RadioButton rb_effect;
        private System.Windows.Forms.RadioButton rb_invalid;
        private System.Windows.Forms.Label lb_controlAddress1;
        private System.Windows.Forms.TextBox tb_controlAddress1;
        private System.Windows.Forms.Label lb_controlAddress2;
        private System.Windows.Forms.Label lb_controlAddress3;
        private System.Windows.Forms.Label lb_controlAddress4;
        private System.Windows.Forms.TextBox tb_controlAddress2;
        private System.Windows.Forms.TextBox tb_controlAddress3;
        private System.Windows.Forms.TextBox tb_controlAddress4;
        private System.Windows.Forms.Button bt_setting;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Label lb_message;
        private System.Windows.Forms.CheckBox cb_notice1;
        private System.Windows.Forms.CheckBox cb_notice2;
        private System.Windows.Forms.CheckBox cb_notice3;
        private System.Windows.Forms.CheckBox cb_notice4;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
