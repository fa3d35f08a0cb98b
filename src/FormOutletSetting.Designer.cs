namespace RebootbleTapTool
{
    partial class FormOutletSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            if (disposing && (tm_restartCount != null))
            {
                tm_restartCount.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOutletSetting));
            this.lb_no = new System.Windows.Forms.Label();
            this.lb_outletName = new System.Windows.Forms.Label();
            this.lb_rebootTime = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_outletName1 = new System.Windows.Forms.TextBox();
            this.tb_outletName2 = new System.Windows.Forms.TextBox();
            this.tb_rebootTime2 = new System.Windows.Forms.TextBox();
            this.tb_rebootTime1 = new System.Windows.Forms.TextBox();
            this.bt_setting = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.lb_message = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.bt_clear1 = new System.Windows.Forms.Button();
            this.bt_clear2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_restartCount = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.rb_effect = new System.Windows.Forms.RadioButton();
            this.rb_invalid = new System.Windows.Forms.RadioButton();
            this.tb_restartShield = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_restartCount2 = new System.Windows.Forms.Label();
            this.tb_restartCount1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_no
            // 
            this.lb_no.AutoSize = true;
            this.lb_no.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_no.Location = new System.Drawing.Point(21, 151);
            this.lb_no.Name = "lb_no";
            this.lb_no.Size = new System.Drawing.Size(29, 19);
            this.lb_no.TabIndex = 0;
            this.lb_no.Text = "No";
            // 
            // lb_outletName
            // 
            this.lb_outletName.AutoSize = true;
            this.lb_outletName.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_outletName.Location = new System.Drawing.Point(105, 151);
            this.lb_outletName.Name = "lb_outletName";
            this.lb_outletName.Size = new System.Drawing.Size(164, 19);
            this.lb_outletName.TabIndex = 1;
            this.lb_outletName.Text = "LABEL_OUTLETNAME";
            // 
            // lb_rebootTime
            // 
            this.lb_rebootTime.AutoSize = true;
            this.lb_rebootTime.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_rebootTime.Location = new System.Drawing.Point(333, 151);
            this.lb_rebootTime.Name = "lb_rebootTime";
            this.lb_rebootTime.Size = new System.Drawing.Size(161, 19);
            this.lb_rebootTime.TabIndex = 2;
            this.lb_rebootTime.Text = "LABEL_REBOOTTIME";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label1.Location = new System.Drawing.Point(21, 188);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label2.Location = new System.Drawing.Point(21, 266);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "2";
            // 
            // tb_outletName1
            // 
            this.tb_outletName1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_outletName1.Location = new System.Drawing.Point(66, 185);
            this.tb_outletName1.MaxLength = 16;
            this.tb_outletName1.Name = "tb_outletName1";
            this.tb_outletName1.Size = new System.Drawing.Size(200, 27);
            this.tb_outletName1.TabIndex = 4;
            this.tb_outletName1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_outletName2
            // 
            this.tb_outletName2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_outletName2.Location = new System.Drawing.Point(66, 263);
            this.tb_outletName2.MaxLength = 16;
            this.tb_outletName2.Name = "tb_outletName2";
            this.tb_outletName2.Size = new System.Drawing.Size(200, 27);
            this.tb_outletName2.TabIndex = 7;
            this.tb_outletName2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_rebootTime2
            // 
            this.tb_rebootTime2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_rebootTime2.Location = new System.Drawing.Point(337, 263);
            this.tb_rebootTime2.Name = "tb_rebootTime2";
            this.tb_rebootTime2.Size = new System.Drawing.Size(100, 27);
            this.tb_rebootTime2.TabIndex = 8;
            this.tb_rebootTime2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_rebootTime1
            // 
            this.tb_rebootTime1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_rebootTime1.Location = new System.Drawing.Point(337, 185);
            this.tb_rebootTime1.Name = "tb_rebootTime1";
            this.tb_rebootTime1.Size = new System.Drawing.Size(100, 27);
            this.tb_rebootTime1.TabIndex = 5;
            this.tb_rebootTime1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bt_setting
            // 
            this.bt_setting.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_setting.Location = new System.Drawing.Point(300, 395);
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
            this.bt_cancel.Location = new System.Drawing.Point(430, 395);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(105, 40);
            this.bt_cancel.TabIndex = 11;
            this.bt_cancel.Text = "LABEL_CANCE";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            this.bt_cancel.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_cancel.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // lb_message
            // 
            this.lb_message.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_message.ForeColor = System.Drawing.Color.Red;
            this.lb_message.Location = new System.Drawing.Point(12, 387);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(282, 48);
            this.lb_message.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label3.Location = new System.Drawing.Point(62, 301);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(204, 19);
            this.label3.TabIndex = 12;
            this.label3.Text = "LABEL_REBOOT_EXECUTE_COUNT";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label4.Location = new System.Drawing.Point(62, 226);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(204, 19);
            this.label4.TabIndex = 14;
            this.label4.Text = "LABEL_REBOOT_EXECUTE_COUNT";
            // 
            // bt_clear1
            // 
            this.bt_clear1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_clear1.Location = new System.Drawing.Point(447, 224);
            this.bt_clear1.Name = "bt_clear1";
            this.bt_clear1.Size = new System.Drawing.Size(70, 28);
            this.bt_clear1.TabIndex = 6;
            this.bt_clear1.Text = "LABEL_CLEAR";
            this.bt_clear1.UseVisualStyleBackColor = true;
            this.bt_clear1.Click += new System.EventHandler(this.bt_clear1_Click);
            // 
            // bt_clear2
            // 
            this.bt_clear2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_clear2.Location = new System.Drawing.Point(447, 301);
            this.bt_clear2.Name = "bt_clear2";
            this.bt_clear2.Size = new System.Drawing.Size(70, 28);
            this.bt_clear2.TabIndex = 9;
            this.bt_clear2.Text = "LABEL_CLEAR";
            this.bt_clear2.UseVisualStyleBackColor = true;
            this.bt_clear2.Click += new System.EventHandler(this.bt_clear2_Click);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label5.Location = new System.Drawing.Point(443, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 19);
            this.label5.TabIndex = 18;
            this.label5.Text = "(1～120)";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label6.Location = new System.Drawing.Point(443, 266);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 19);
            this.label6.TabIndex = 19;
            this.label6.Text = "(1～120)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label7.Location = new System.Drawing.Point(21, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(236, 19);
            this.label7.TabIndex = 20;
            this.label7.Text = "LABEL_REBOOT_COUNT_CURB";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label8.Location = new System.Drawing.Point(21, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 19);
            this.label8.TabIndex = 21;
            this.label8.Text = "LABEL_LOOP";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label9.Location = new System.Drawing.Point(21, 104);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 19);
            this.label9.TabIndex = 22;
            this.label9.Text = "LABEL_REBOOT_TIME";
            // 
            // tb_restartCount
            // 
            this.tb_restartCount.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_restartCount.Location = new System.Drawing.Point(337, 22);
            this.tb_restartCount.Name = "tb_restartCount";
            this.tb_restartCount.Size = new System.Drawing.Size(100, 27);
            this.tb_restartCount.TabIndex = 0;
            this.tb_restartCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label10.Location = new System.Drawing.Point(443, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 19);
            this.label10.TabIndex = 24;
            this.label10.Text = "(0～10)";
            // 
            // rb_effect
            // 
            this.rb_effect.AutoSize = true;
            this.rb_effect.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.rb_effect.Location = new System.Drawing.Point(288, 62);
            this.rb_effect.Name = "rb_effect";
            this.rb_effect.Size = new System.Drawing.Size(137, 23);
            this.rb_effect.TabIndex = 1;
            this.rb_effect.TabStop = true;
            this.rb_effect.Text = "LABEL_EFFECT";
            this.rb_effect.UseVisualStyleBackColor = true;
            // 
            // rb_invalid
            // 
            this.rb_invalid.AutoSize = true;
            this.rb_invalid.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.rb_invalid.Location = new System.Drawing.Point(380, 62);
            this.rb_invalid.Name = "rb_invalid";
            this.rb_invalid.Size = new System.Drawing.Size(143, 23);
            this.rb_invalid.TabIndex = 2;
            this.rb_invalid.TabStop = true;
            this.rb_invalid.Text = "LABEL_INVALID";
            this.rb_invalid.UseVisualStyleBackColor = true;
            // 
            // tb_restartShield
            // 
            this.tb_restartShield.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_restartShield.Location = new System.Drawing.Point(337, 104);
            this.tb_restartShield.Name = "tb_restartShield";
            this.tb_restartShield.Size = new System.Drawing.Size(100, 27);
            this.tb_restartShield.TabIndex = 3;
            this.tb_restartShield.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label11.Location = new System.Drawing.Point(443, 107);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 19);
            this.label11.TabIndex = 28;
            this.label11.Text = "(0～7200)";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_restartCount2);
            this.groupBox1.Controls.Add(this.tb_restartCount1);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.bt_clear2);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.bt_clear1);
            this.groupBox1.Controls.Add(this.tb_restartCount);
            this.groupBox1.Controls.Add(this.tb_restartShield);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tb_rebootTime2);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tb_outletName2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.rb_invalid);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.rb_effect);
            this.groupBox1.Controls.Add(this.lb_no);
            this.groupBox1.Controls.Add(this.lb_outletName);
            this.groupBox1.Controls.Add(this.lb_rebootTime);
            this.groupBox1.Controls.Add(this.tb_rebootTime1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tb_outletName1);
            this.groupBox1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 353);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tb_restartCount2
            // 
            this.tb_restartCount2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_restartCount2.Location = new System.Drawing.Point(337, 301);
            this.tb_restartCount2.Name = "tb_restartCount2";
            this.tb_restartCount2.Size = new System.Drawing.Size(100, 27);
            this.tb_restartCount2.TabIndex = 30;
            this.tb_restartCount2.Text = "label13";
            this.tb_restartCount2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_restartCount1
            // 
            this.tb_restartCount1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_restartCount1.Location = new System.Drawing.Point(337, 224);
            this.tb_restartCount1.Name = "tb_restartCount1";
            this.tb_restartCount1.Size = new System.Drawing.Size(100, 27);
            this.tb_restartCount1.TabIndex = 29;
            this.tb_restartCount1.Text = "label12";
            this.tb_restartCount1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormOutletSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 460);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_setting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOutletSetting";
            this.Text = "TITLE_OUTLET_SETTING";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOutletSetting_FormClosed);
            this.Load += new System.EventHandler(this.FormOutletSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_no;
        private System.Windows.Forms.Label lb_outletName;
        private System.Windows.Forms.Label lb_rebootTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_outletName1;
        private System.Windows.Forms.TextBox tb_outletName2;
        private System.Windows.Forms.TextBox tb_rebootTime2;
        private System.Windows.Forms.TextBox tb_rebootTime1;
        private System.Windows.Forms.Button bt_setting;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Label lb_message;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button bt_clear1;
        private System.Windows.Forms.Button bt_clear2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_restartCount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton rb_effect;
        private System.Windows.Forms.RadioButton rb_invalid;
        private System.Windows.Forms.TextBox tb_restartShield;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label tb_restartCount2;
        private System.Windows.Forms.Label tb_restartCount1;
    }
}
