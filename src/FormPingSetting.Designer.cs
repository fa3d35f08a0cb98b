namespace RebootbleTapTool
{
    partial class FormPingSetting
    {
        /// <summary>
        /// 必要なデザイナー変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップ
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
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

        /// <summary>
        /// デザイナー サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPingSetting));
            this.label1 = new System.Windows.Forms.Label();
            this.lb_no = new System.Windows.Forms.Label();
            this.lb_effect = new System.Windows.Forms.Label();
            this.lb_monitorAdress = new System.Windows.Forms.Label();
            this.lb_sendCount = new System.Windows.Forms.Label();
            this.lb_noackCount = new System.Windows.Forms.Label();
            this.lb_no1 = new System.Windows.Forms.Label();
            this.lb_no2 = new System.Windows.Forms.Label();
            this.cb_effect1_ip1 = new System.Windows.Forms.CheckBox();
            this.cb_effect2_ip1 = new System.Windows.Forms.CheckBox();
            this.tb_pingAdress1_ip1 = new System.Windows.Forms.TextBox();
            this.tb_pingAdress2_ip1 = new System.Windows.Forms.TextBox();
            this.tb_sendCount1 = new System.Windows.Forms.TextBox();
            this.tb_sendCount2 = new System.Windows.Forms.TextBox();
            this.tb_noackCount1 = new System.Windows.Forms.TextBox();
            this.tb_noackCount2 = new System.Windows.Forms.TextBox();
            this.lb_sendInterval = new System.Windows.Forms.Label();
            this.tb_monitorInterval = new System.Windows.Forms.TextBox();
            this.bt_setting = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.lb_message = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_outlet1Action = new System.Windows.Forms.ComboBox();
            this.cb_outlet2Action = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_sendInterval = new System.Windows.Forms.Label();
            this.cb_actionType2 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_actionType1 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cb_execution1 = new System.Windows.Forms.CheckBox();
            this.cb_effect1_ip4 = new System.Windows.Forms.CheckBox();
            this.cb_effect1_ip3 = new System.Windows.Forms.CheckBox();
            this.cb_effect1_ip2 = new System.Windows.Forms.CheckBox();
            this.cb_execution2 = new System.Windows.Forms.CheckBox();
            this.cb_effect2_ip4 = new System.Windows.Forms.CheckBox();
            this.cb_effect2_ip3 = new System.Windows.Forms.CheckBox();
            this.cb_effect2_ip2 = new System.Windows.Forms.CheckBox();
            this.tb_pingAdress1_ip4 = new System.Windows.Forms.TextBox();
            this.tb_pingAdress1_ip3 = new System.Windows.Forms.TextBox();
            this.tb_pingAdress1_ip2 = new System.Windows.Forms.TextBox();
            this.tb_pingAdress2_ip4 = new System.Windows.Forms.TextBox();
            this.tb_pingAdress2_ip3 = new System.Windows.Forms.TextBox();
            this.tb_pingAdress2_ip2 = new System.Windows.Forms.TextBox();
            this.lb_prompt_message2 = new System.Windows.Forms.Label();
            this.lb_prompt_message1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 23);
            this.label1.TabIndex = 0;
            // 
            // lb_no
            // 
            this.lb_no.AutoSize = true;
            this.lb_no.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_no.Location = new System.Drawing.Point(31, 26);
            this.lb_no.Name = "lb_no";
            this.lb_no.Size = new System.Drawing.Size(34, 19);
            this.lb_no.TabIndex = 1;
            this.lb_no.Text = " No";
            // 
            // lb_effect
            // 
            this.lb_effect.AutoSize = true;
            this.lb_effect.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_effect.Location = new System.Drawing.Point(602, 26);
            this.lb_effect.Name = "lb_effect";
            this.lb_effect.Size = new System.Drawing.Size(119, 19);
            this.lb_effect.TabIndex = 2;
            this.lb_effect.Text = "LABEL_EFFECT";
            // 
            // lb_monitorAdress
            // 
            this.lb_monitorAdress.AutoSize = true;
            this.lb_monitorAdress.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_monitorAdress.Location = new System.Drawing.Point(650, 26);
            this.lb_monitorAdress.Name = "lb_monitorAdress";
            this.lb_monitorAdress.Size = new System.Drawing.Size(194, 19);
            this.lb_monitorAdress.TabIndex = 3;
            this.lb_monitorAdress.Text = "LABEL_MONITORADRESS";
            // 
            // lb_sendCount
            // 
            this.lb_sendCount.AutoSize = true;
            this.lb_sendCount.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_sendCount.Location = new System.Drawing.Point(138, 26);
            this.lb_sendCount.Name = "lb_sendCount";
            this.lb_sendCount.Size = new System.Drawing.Size(157, 19);
            this.lb_sendCount.TabIndex = 4;
            this.lb_sendCount.Text = "LABEL_SENDCOUNT";
            // 
            // lb_noackCount
            // 
            this.lb_noackCount.AutoSize = true;
            this.lb_noackCount.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_noackCount.Location = new System.Drawing.Point(239, 26);
            this.lb_noackCount.Name = "lb_noackCount";
            this.lb_noackCount.Size = new System.Drawing.Size(168, 19);
            this.lb_noackCount.TabIndex = 5;
            this.lb_noackCount.Text = "LABEL_NOACKCOUNT";
            // 
            // lb_no1
            // 
            this.lb_no1.AutoSize = true;
            this.lb_no1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_no1.Location = new System.Drawing.Point(39, 71);
            this.lb_no1.Name = "lb_no1";
            this.lb_no1.Size = new System.Drawing.Size(18, 19);
            this.lb_no1.TabIndex = 6;
            this.lb_no1.Text = "1";
            // 
            // lb_no2
            // 
            this.lb_no2.AutoSize = true;
            this.lb_no2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_no2.Location = new System.Drawing.Point(39, 236);
            this.lb_no2.Name = "lb_no2";
            this.lb_no2.Size = new System.Drawing.Size(18, 19);
            this.lb_no2.TabIndex = 7;
            this.lb_no2.Text = "2";
            // 
            // cb_effect1_ip1
            // 
            this.cb_effect1_ip1.AutoSize = true;
            this.cb_effect1_ip1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_effect1_ip1.Location = new System.Drawing.Point(610, 73);
            this.cb_effect1_ip1.Name = "cb_effect1_ip1";
            this.cb_effect1_ip1.Size = new System.Drawing.Size(15, 14);
            this.cb_effect1_ip1.TabIndex = 5;
            this.cb_effect1_ip1.UseVisualStyleBackColor = true;
            // 
            // cb_effect2_ip1
            // 
            this.cb_effect2_ip1.AutoSize = true;
            this.cb_effect2_ip1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_effect2_ip1.Location = new System.Drawing.Point(610, 238);
            this.cb_effect2_ip1.Name = "cb_effect2_ip1";
            this.cb_effect2_ip1.Size = new System.Drawing.Size(15, 14);
            this.cb_effect2_ip1.TabIndex = 18;
            this.cb_effect2_ip1.UseVisualStyleBackColor = true;
            // 
            // tb_pingAdress1_ip1
            // 
            this.tb_pingAdress1_ip1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_pingAdress1_ip1.Location = new System.Drawing.Point(654, 67);
            this.tb_pingAdress1_ip1.Name = "tb_pingAdress1_ip1";
            this.tb_pingAdress1_ip1.Size = new System.Drawing.Size(225, 27);
            this.tb_pingAdress1_ip1.TabIndex = 6;
            this.tb_pingAdress1_ip1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_pingAdress2_ip1
            // 
            this.tb_pingAdress2_ip1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_pingAdress2_ip1.Location = new System.Drawing.Point(654, 232);
            this.tb_pingAdress2_ip1.Name = "tb_pingAdress2_ip1";
            this.tb_pingAdress2_ip1.Size = new System.Drawing.Size(225, 27);
            this.tb_pingAdress2_ip1.TabIndex = 19;
            this.tb_pingAdress2_ip1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_sendCount1
            // 
            this.tb_sendCount1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_sendCount1.Location = new System.Drawing.Point(131, 67);
            this.tb_sendCount1.Name = "tb_sendCount1";
            this.tb_sendCount1.Size = new System.Drawing.Size(80, 27);
            this.tb_sendCount1.TabIndex = 1;
            this.tb_sendCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_sendCount2
            // 
            this.tb_sendCount2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_sendCount2.Location = new System.Drawing.Point(132, 232);
            this.tb_sendCount2.Name = "tb_sendCount2";
            this.tb_sendCount2.Size = new System.Drawing.Size(80, 27);
            this.tb_sendCount2.TabIndex = 14;
            this.tb_sendCount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_noackCount1
            // 
            this.tb_noackCount1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_noackCount1.Location = new System.Drawing.Point(234, 67);
            this.tb_noackCount1.Name = "tb_noackCount1";
            this.tb_noackCount1.Size = new System.Drawing.Size(80, 27);
            this.tb_noackCount1.TabIndex = 2;
            this.tb_noackCount1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_noackCount2
            // 
            this.tb_noackCount2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_noackCount2.Location = new System.Drawing.Point(234, 232);
            this.tb_noackCount2.Name = "tb_noackCount2";
            this.tb_noackCount2.Size = new System.Drawing.Size(80, 27);
            this.tb_noackCount2.TabIndex = 15;
            this.tb_noackCount2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_sendInterval
            // 
            this.lb_sendInterval.AutoSize = true;
            this.lb_sendInterval.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_sendInterval.Location = new System.Drawing.Point(31, 418);
            this.lb_sendInterval.Name = "lb_sendInterval";
            this.lb_sendInterval.Size = new System.Drawing.Size(235, 19);
            this.lb_sendInterval.TabIndex = 16;
            this.lb_sendInterval.Text = "LABEL_SEND_LOOP_INTERVAL";
            // 
            // tb_monitorInterval
            // 
            this.tb_monitorInterval.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_monitorInterval.Location = new System.Drawing.Point(268, 414);
            this.tb_monitorInterval.Name = "tb_monitorInterval";
            this.tb_monitorInterval.Size = new System.Drawing.Size(107, 27);
            this.tb_monitorInterval.TabIndex = 26;
            this.tb_monitorInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bt_setting
            // 
            this.bt_setting.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_setting.Location = new System.Drawing.Point(628, 499);
            this.bt_setting.Name = "bt_setting";
            this.bt_setting.Size = new System.Drawing.Size(105, 40);
            this.bt_setting.TabIndex = 27;
            this.bt_setting.Text = "LABEL_SETTING";
            this.bt_setting.UseVisualStyleBackColor = true;
            this.bt_setting.Click += new System.EventHandler(this.bt_setting_Click);
            this.bt_setting.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_setting.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_cancel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_cancel.Location = new System.Drawing.Point(757, 499);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(105, 40);
            this.bt_cancel.TabIndex = 28;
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
            this.lb_message.Location = new System.Drawing.Point(30, 499);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(549, 40);
            this.lb_message.TabIndex = 24;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label3.Location = new System.Drawing.Point(481, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 19);
            this.label3.TabIndex = 27;
            this.label3.Text = "LABEL_ACTION";
            // 
            // cb_outlet1Action
            // 
            this.cb_outlet1Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outlet1Action.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_outlet1Action.FormattingEnabled = true;
            this.cb_outlet1Action.ItemHeight = 19;
            this.cb_outlet1Action.Items.AddRange(new object[] {
            "   無動作",
            "    リブート",
            "  メール通知"});
            this.cb_outlet1Action.Location = new System.Drawing.Point(465, 67);
            this.cb_outlet1Action.Name = "cb_outlet1Action";
            this.cb_outlet1Action.Size = new System.Drawing.Size(102, 27);
            this.cb_outlet1Action.TabIndex = 4;
            // 
            // cb_outlet2Action
            // 
            this.cb_outlet2Action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outlet2Action.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_outlet2Action.FormattingEnabled = true;
            this.cb_outlet2Action.Items.AddRange(new object[] {
            "   無動作",
            "    リブート",
            "  メール通知"});
            this.cb_outlet2Action.Location = new System.Drawing.Point(466, 232);
            this.cb_outlet2Action.Name = "cb_outlet2Action";
            this.cb_outlet2Action.Size = new System.Drawing.Size(101, 27);
            this.cb_outlet2Action.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label4.Location = new System.Drawing.Point(393, 418);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 19);
            this.label4.TabIndex = 30;
            this.label4.Text = "（1～120）";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_sendInterval);
            this.groupBox1.Controls.Add(this.lb_sendCount);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lb_no);
            this.groupBox1.Controls.Add(this.cb_actionType2);
            this.groupBox1.Controls.Add(this.cb_outlet2Action);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lb_effect);
            this.groupBox1.Controls.Add(this.cb_actionType1);
            this.groupBox1.Controls.Add(this.cb_outlet1Action);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.lb_monitorAdress);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lb_noackCount);
            this.groupBox1.Controls.Add(this.lb_no1);
            this.groupBox1.Controls.Add(this.lb_no2);
            this.groupBox1.Controls.Add(this.cb_execution1);
            this.groupBox1.Controls.Add(this.cb_effect1_ip4);
            this.groupBox1.Controls.Add(this.cb_effect1_ip3);
            this.groupBox1.Controls.Add(this.cb_effect1_ip2);
            this.groupBox1.Controls.Add(this.cb_effect1_ip1);
            this.groupBox1.Controls.Add(this.cb_execution2);
            this.groupBox1.Controls.Add(this.cb_effect2_ip4);
            this.groupBox1.Controls.Add(this.cb_effect2_ip3);
            this.groupBox1.Controls.Add(this.cb_effect2_ip2);
            this.groupBox1.Controls.Add(this.cb_effect2_ip1);
            this.groupBox1.Controls.Add(this.tb_pingAdress1_ip4);
            this.groupBox1.Controls.Add(this.tb_pingAdress1_ip3);
            this.groupBox1.Controls.Add(this.tb_pingAdress1_ip2);
            this.groupBox1.Controls.Add(this.tb_pingAdress1_ip1);
            this.groupBox1.Controls.Add(this.tb_monitorInterval);
            this.groupBox1.Controls.Add(this.tb_pingAdress2_ip4);
            this.groupBox1.Controls.Add(this.tb_pingAdress2_ip3);
            this.groupBox1.Controls.Add(this.tb_pingAdress2_ip2);
            this.groupBox1.Controls.Add(this.tb_pingAdress2_ip1);
            this.groupBox1.Controls.Add(this.lb_prompt_message2);
            this.groupBox1.Controls.Add(this.lb_prompt_message1);
            this.groupBox1.Controls.Add(this.lb_sendInterval);
            this.groupBox1.Controls.Add(this.tb_sendCount1);
            this.groupBox1.Controls.Add(this.tb_noackCount2);
            this.groupBox1.Controls.Add(this.tb_sendCount2);
            this.groupBox1.Controls.Add(this.tb_noackCount1);
            this.groupBox1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(893, 467);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tb_sendInterval
            // 
            this.tb_sendInterval.AutoSize = true;
            this.tb_sendInterval.Location = new System.Drawing.Point(644, 424);
            this.tb_sendInterval.Name = "tb_sendInterval";
            this.tb_sendInterval.Size = new System.Drawing.Size(0, 19);
            this.tb_sendInterval.TabIndex = 31;
            this.tb_sendInterval.Visible = false;
            // 
            // cb_actionType2
            // 
            this.cb_actionType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_actionType2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_actionType2.FormattingEnabled = true;
            this.cb_actionType2.Items.AddRange(new object[] {
            "    全てNG  ",
            "  何れかNG"});
            this.cb_actionType2.Location = new System.Drawing.Point(339, 232);
            this.cb_actionType2.Name = "cb_actionType2";
            this.cb_actionType2.Size = new System.Drawing.Size(101, 27);
            this.cb_actionType2.TabIndex = 16;
            this.cb_actionType2.SelectedIndexChanged += new System.EventHandler(this.CB_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label5.Location = new System.Drawing.Point(79, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 19);
            this.label5.TabIndex = 2;
            this.label5.Text = "LABEL_EXECUTION";
            // 
            // cb_actionType1
            // 
            this.cb_actionType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_actionType1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_actionType1.FormattingEnabled = true;
            this.cb_actionType1.ItemHeight = 19;
            this.cb_actionType1.Items.AddRange(new object[] {
            "    全てNG  ",
            "  何れかNG"});
            this.cb_actionType1.Location = new System.Drawing.Point(338, 67);
            this.cb_actionType1.Name = "cb_actionType1";
            this.cb_actionType1.Size = new System.Drawing.Size(102, 27);
            this.cb_actionType1.TabIndex = 3;
            this.cb_actionType1.SelectedIndexChanged += new System.EventHandler(this.CB_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label6.Location = new System.Drawing.Point(354, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(167, 19);
            this.label6.TabIndex = 27;
            this.label6.Text = "LABEL_ACTION_TYPE";
            // 
            // cb_execution1
            // 
            this.cb_execution1.AutoSize = true;
            this.cb_execution1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_execution1.Location = new System.Drawing.Point(87, 73);
            this.cb_execution1.Name = "cb_execution1";
            this.cb_execution1.Size = new System.Drawing.Size(15, 14);
            this.cb_execution1.TabIndex = 0;
            this.cb_execution1.UseVisualStyleBackColor = true;
            // 
            // cb_effect1_ip4
            // 
            this.cb_effect1_ip4.AutoSize = true;
            this.cb_effect1_ip4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_effect1_ip4.Location = new System.Drawing.Point(610, 187);
            this.cb_effect1_ip4.Name = "cb_effect1_ip4";
            this.cb_effect1_ip4.Size = new System.Drawing.Size(15, 14);
            this.cb_effect1_ip4.TabIndex = 11;
            this.cb_effect1_ip4.UseVisualStyleBackColor = true;
            // 
            // cb_effect1_ip3
            // 
            this.cb_effect1_ip3.AutoSize = true;
            this.cb_effect1_ip3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_effect1_ip3.Location = new System.Drawing.Point(610, 149);
            this.cb_effect1_ip3.Name = "cb_effect1_ip3";
            this.cb_effect1_ip3.Size = new System.Drawing.Size(15, 14);
            this.cb_effect1_ip3.TabIndex = 9;
            this.cb_effect1_ip3.UseVisualStyleBackColor = true;
            // 
            // cb_effect1_ip2
            // 
            this.cb_effect1_ip2.AutoSize = true;
            this.cb_effect1_ip2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_effect1_ip2.Location = new System.Drawing.Point(610, 111);
            this.cb_effect1_ip2.Name = "cb_effect1_ip2";
            this.cb_effect1_ip2.Size = new System.Drawing.Size(15, 14);
            this.cb_effect1_ip2.TabIndex = 7;
            this.cb_effect1_ip2.UseVisualStyleBackColor = true;
            // 
            // cb_execution2
            // 
            this.cb_execution2.AutoSize = true;
            this.cb_execution2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_execution2.Location = new System.Drawing.Point(87, 238);
            this.cb_execution2.Name = "cb_execution2";
            this.cb_execution2.Size = new System.Drawing.Size(15, 14);
            this.cb_execution2.TabIndex = 13;
            this.cb_execution2.UseVisualStyleBackColor = true;
            // 
            // cb_effect2_ip4
            // 
            this.cb_effect2_ip4.AutoSize = true;
            this.cb_effect2_ip4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_effect2_ip4.Location = new System.Drawing.Point(610, 352);
            this.cb_effect2_ip4.Name = "cb_effect2_ip4";
            this.cb_effect2_ip4.Size = new System.Drawing.Size(15, 14);
            this.cb_effect2_ip4.TabIndex = 24;
            this.cb_effect2_ip4.UseVisualStyleBackColor = true;
            // 
            // cb_effect2_ip3
            // 
            this.cb_effect2_ip3.AutoSize = true;
            this.cb_effect2_ip3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_effect2_ip3.Location = new System.Drawing.Point(610, 314);
            this.cb_effect2_ip3.Name = "cb_effect2_ip3";
            this.cb_effect2_ip3.Size = new System.Drawing.Size(15, 14);
            this.cb_effect2_ip3.TabIndex = 22;
            this.cb_effect2_ip3.UseVisualStyleBackColor = true;
            // 
            // cb_effect2_ip2
            // 
            this.cb_effect2_ip2.AutoSize = true;
            this.cb_effect2_ip2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_effect2_ip2.Location = new System.Drawing.Point(610, 276);
            this.cb_effect2_ip2.Name = "cb_effect2_ip2";
            this.cb_effect2_ip2.Size = new System.Drawing.Size(15, 14);
            this.cb_effect2_ip2.TabIndex = 20;
            this.cb_effect2_ip2.UseVisualStyleBackColor = true;
            // 
            // tb_pingAdress1_ip4
            // 
            this.tb_pingAdress1_ip4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_pingAdress1_ip4.Location = new System.Drawing.Point(654, 181);
            this.tb_pingAdress1_ip4.Name = "tb_pingAdress1_ip4";
            this.tb_pingAdress1_ip4.Size = new System.Drawing.Size(225, 27);
            this.tb_pingAdress1_ip4.TabIndex = 12;
            this.tb_pingAdress1_ip4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_pingAdress1_ip3
            // 
            this.tb_pingAdress1_ip3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_pingAdress1_ip3.Location = new System.Drawing.Point(654, 143);
            this.tb_pingAdress1_ip3.Name = "tb_pingAdress1_ip3";
            this.tb_pingAdress1_ip3.Size = new System.Drawing.Size(225, 27);
            this.tb_pingAdress1_ip3.TabIndex = 10;
            this.tb_pingAdress1_ip3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_pingAdress1_ip2
            // 
            this.tb_pingAdress1_ip2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_pingAdress1_ip2.Location = new System.Drawing.Point(654, 105);
            this.tb_pingAdress1_ip2.Name = "tb_pingAdress1_ip2";
            this.tb_pingAdress1_ip2.Size = new System.Drawing.Size(225, 27);
            this.tb_pingAdress1_ip2.TabIndex = 8;
            this.tb_pingAdress1_ip2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_pingAdress2_ip4
            // 
            this.tb_pingAdress2_ip4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_pingAdress2_ip4.Location = new System.Drawing.Point(654, 346);
            this.tb_pingAdress2_ip4.Name = "tb_pingAdress2_ip4";
            this.tb_pingAdress2_ip4.Size = new System.Drawing.Size(225, 27);
            this.tb_pingAdress2_ip4.TabIndex = 25;
            this.tb_pingAdress2_ip4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_pingAdress2_ip3
            // 
            this.tb_pingAdress2_ip3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_pingAdress2_ip3.Location = new System.Drawing.Point(654, 308);
            this.tb_pingAdress2_ip3.Name = "tb_pingAdress2_ip3";
            this.tb_pingAdress2_ip3.Size = new System.Drawing.Size(225, 27);
            this.tb_pingAdress2_ip3.TabIndex = 23;
            this.tb_pingAdress2_ip3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_pingAdress2_ip2
            // 
            this.tb_pingAdress2_ip2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_pingAdress2_ip2.Location = new System.Drawing.Point(654, 270);
            this.tb_pingAdress2_ip2.Name = "tb_pingAdress2_ip2";
            this.tb_pingAdress2_ip2.Size = new System.Drawing.Size(225, 27);
            this.tb_pingAdress2_ip2.TabIndex = 21;
            this.tb_pingAdress2_ip2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_prompt_message2
            // 
            this.lb_prompt_message2.AutoSize = true;
            this.lb_prompt_message2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_prompt_message2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_prompt_message2.Location = new System.Drawing.Point(132, 298);
            this.lb_prompt_message2.Name = "lb_prompt_message2";
            this.lb_prompt_message2.Size = new System.Drawing.Size(2, 21);
            this.lb_prompt_message2.TabIndex = 16;
            // 
            // lb_prompt_message1
            // 
            this.lb_prompt_message1.AutoSize = true;
            this.lb_prompt_message1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lb_prompt_message1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_prompt_message1.Location = new System.Drawing.Point(131, 133);
            this.lb_prompt_message1.Name = "lb_prompt_message1";
            this.lb_prompt_message1.Size = new System.Drawing.Size(2, 21);
            this.lb_prompt_message1.TabIndex = 16;
            // 
            // FormPingSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(921, 559);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_setting);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPingSetting";
            this.Text = "TITLE_PING_SETTING";
            this.Load += new System.EventHandler(this.FormPingSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_no;
        private System.Windows.Forms.Label lb_effect;
        private System.Windows.Forms.Label lb_monitorAdress;
        private System.Windows.Forms.Label lb_sendCount;
        private System.Windows.Forms.Label lb_noackCount;
        private System.Windows.Forms.Label lb_no1;
        private System.Windows.Forms.Label lb_no2;
        private System.Windows.Forms.CheckBox cb_effect1_ip1;
        private System.Windows.Forms.CheckBox cb_effect2_ip1;
        private System.Windows.Forms.TextBox tb_pingAdress1_ip1;
        private System.Windows.Forms.TextBox tb_pingAdress2_ip1;
        private System.Windows.Forms.TextBox tb_sendCount1;
        private System.Windows.Forms.TextBox tb_sendCount2;
        private System.Windows.Forms.TextBox tb_noackCount1;
        private System.Windows.Forms.TextBox tb_noackCount2;
        private System.Windows.Forms.Label lb_sendInterval;
        private System.Windows.Forms.TextBox tb_monitorInterval;
        private System.Windows.Forms.Button bt_setting;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Label lb_message;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_outlet1Action;
        private System.Windows.Forms.ComboBox cb_outlet2Action;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cb_execution1;
        private System.Windows.Forms.CheckBox cb_execution2;
        private System.Windows.Forms.ComboBox cb_actionType2;
        private System.Windows.Forms.ComboBox cb_actionType1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cb_effect1_ip4;
        private System.Windows.Forms.CheckBox cb_effect1_ip3;
        private System.Windows.Forms.CheckBox cb_effect1_ip2;
        private System.Windows.Forms.TextBox tb_pingAdress1_ip4;
        private System.Windows.Forms.TextBox tb_pingAdress1_ip3;
        private System.Windows.Forms.TextBox tb_pingAdress1_ip2;
        private System.Windows.Forms.CheckBox cb_effect2_ip4;
        private System.Windows.Forms.CheckBox cb_effect2_ip3;
        private System.Windows.Forms.CheckBox cb_effect2_ip2;
        private System.Windows.Forms.TextBox tb_pingAdress2_ip4;
        private System.Windows.Forms.TextBox tb_pingAdress2_ip3;
        private System.Windows.Forms.TextBox tb_pingAdress2_ip2;
        private System.Windows.Forms.Label tb_sendInterval;
        private System.Windows.Forms.Label lb_prompt_message1;
        private System.Windows.Forms.Label lb_prompt_message2;
    }
}
