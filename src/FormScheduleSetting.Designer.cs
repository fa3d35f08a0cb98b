namespace RebootbleTapTool
{
    partial class FormScheduleSetting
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
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScheduleSetting));
            this.lb_no = new System.Windows.Forms.Label();
            this.lb_effect = new System.Windows.Forms.Label();
            this.lb_outlet = new System.Windows.Forms.Label();
            this.lb_week = new System.Windows.Forms.Label();
            this.lb_hour = new System.Windows.Forms.Label();
            this.lb_minutes = new System.Windows.Forms.Label();
            this.lb_no1 = new System.Windows.Forms.Label();
            this.lb_no2 = new System.Windows.Forms.Label();
            this.lb_no4 = new System.Windows.Forms.Label();
            this.lb_no3 = new System.Windows.Forms.Label();
            this.cb_effect1 = new System.Windows.Forms.CheckBox();
            this.cb_effect4 = new System.Windows.Forms.CheckBox();
            this.cb_effect3 = new System.Windows.Forms.CheckBox();
            this.cb_effect2 = new System.Windows.Forms.CheckBox();
            this.tb_hour1 = new System.Windows.Forms.TextBox();
            this.tb_hour2 = new System.Windows.Forms.TextBox();
            this.tb_hour3 = new System.Windows.Forms.TextBox();
            this.tb_hour4 = new System.Windows.Forms.TextBox();
            this.tb_minute1 = new System.Windows.Forms.TextBox();
            this.tb_minute2 = new System.Windows.Forms.TextBox();
            this.tb_minute3 = new System.Windows.Forms.TextBox();
            this.tb_minute4 = new System.Windows.Forms.TextBox();
            this.bt_setting = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.cb_week1 = new System.Windows.Forms.ComboBox();
            this.cb_week2 = new System.Windows.Forms.ComboBox();
            this.cb_week3 = new System.Windows.Forms.ComboBox();
            this.cb_week4 = new System.Windows.Forms.ComboBox();
            this.cb_outlet1 = new System.Windows.Forms.ComboBox();
            this.cb_outlet2 = new System.Windows.Forms.ComboBox();
            this.cb_outlet3 = new System.Windows.Forms.ComboBox();
            this.cb_outlet4 = new System.Windows.Forms.ComboBox();
            this.lb_message = new System.Windows.Forms.Label();
            this.cb_outlet8 = new System.Windows.Forms.ComboBox();
            this.cb_outlet7 = new System.Windows.Forms.ComboBox();
            this.cb_outlet6 = new System.Windows.Forms.ComboBox();
            this.cb_outlet5 = new System.Windows.Forms.ComboBox();
            this.cb_week8 = new System.Windows.Forms.ComboBox();
            this.cb_week7 = new System.Windows.Forms.ComboBox();
            this.cb_week6 = new System.Windows.Forms.ComboBox();
            this.cb_week5 = new System.Windows.Forms.ComboBox();
            this.tb_minute8 = new System.Windows.Forms.TextBox();
            this.tb_minute7 = new System.Windows.Forms.TextBox();
            this.tb_minute6 = new System.Windows.Forms.TextBox();
            this.tb_minute5 = new System.Windows.Forms.TextBox();
            this.tb_hour8 = new System.Windows.Forms.TextBox();
            this.tb_hour7 = new System.Windows.Forms.TextBox();
            this.tb_hour6 = new System.Windows.Forms.TextBox();
            this.tb_hour5 = new System.Windows.Forms.TextBox();
            this.cb_effect6 = new System.Windows.Forms.CheckBox();
            this.cb_effect7 = new System.Windows.Forms.CheckBox();
            this.cb_effect8 = new System.Windows.Forms.CheckBox();
            this.cb_effect5 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_action1 = new System.Windows.Forms.ComboBox();
            this.cb_action2 = new System.Windows.Forms.ComboBox();
            this.cb_action3 = new System.Windows.Forms.ComboBox();
            this.cb_action4 = new System.Windows.Forms.ComboBox();
            this.cb_action5 = new System.Windows.Forms.ComboBox();
            this.cb_action6 = new System.Windows.Forms.ComboBox();
            this.cb_action7 = new System.Windows.Forms.ComboBox();
            this.cb_action8 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_no
            // 
            this.lb_no.AutoSize = true;
            this.lb_no.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_no.Location = new System.Drawing.Point(25, 23);
            this.lb_no.Name = "lb_no";
            this.lb_no.Size = new System.Drawing.Size(29, 19);
            this.lb_no.TabIndex = 0;
            this.lb_no.Text = "No";
            // 
            // lb_effect
            // 
            this.lb_effect.AutoSize = true;
            this.lb_effect.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_effect.Location = new System.Drawing.Point(68, 23);
            this.lb_effect.Name = "lb_effect";
            this.lb_effect.Size = new System.Drawing.Size(119, 19);
            this.lb_effect.TabIndex = 1;
            this.lb_effect.Text = "LABEL_EFFECT";
            // 
            // lb_outlet
            // 
            this.lb_outlet.AutoSize = true;
            this.lb_outlet.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_outlet.Location = new System.Drawing.Point(150, 23);
            this.lb_outlet.Name = "lb_outlet";
            this.lb_outlet.Size = new System.Drawing.Size(122, 19);
            this.lb_outlet.TabIndex = 2;
            this.lb_outlet.Text = "LABEL_OUTLET";
            // 
            // lb_week
            // 
            this.lb_week.AutoSize = true;
            this.lb_week.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_week.Location = new System.Drawing.Point(312, 23);
            this.lb_week.Name = "lb_week";
            this.lb_week.Size = new System.Drawing.Size(106, 19);
            this.lb_week.TabIndex = 3;
            this.lb_week.Text = "LABEL_WEEK";
            // 
            // lb_hour
            // 
            this.lb_hour.AutoSize = true;
            this.lb_hour.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_hour.Location = new System.Drawing.Point(397, 23);
            this.lb_hour.Name = "lb_hour";
            this.lb_hour.Size = new System.Drawing.Size(106, 19);
            this.lb_hour.TabIndex = 4;
            this.lb_hour.Text = "LABEL_HOUR";
            // 
            // lb_minutes
            // 
            this.lb_minutes.AutoSize = true;
            this.lb_minutes.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_minutes.Location = new System.Drawing.Point(452, 23);
            this.lb_minutes.Name = "lb_minutes";
            this.lb_minutes.Size = new System.Drawing.Size(132, 19);
            this.lb_minutes.TabIndex = 5;
            this.lb_minutes.Text = "LABEL_MINUTES";
            // 
            // lb_no1
            // 
            this.lb_no1.AutoSize = true;
            this.lb_no1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_no1.Location = new System.Drawing.Point(25, 59);
            this.lb_no1.Name = "lb_no1";
            this.lb_no1.Size = new System.Drawing.Size(18, 19);
            this.lb_no1.TabIndex = 6;
            this.lb_no1.Text = "1";
            // 
            // lb_no2
            // 
            this.lb_no2.AutoSize = true;
            this.lb_no2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_no2.Location = new System.Drawing.Point(25, 92);
            this.lb_no2.Name = "lb_no2";
            this.lb_no2.Size = new System.Drawing.Size(18, 19);
            this.lb_no2.TabIndex = 7;
            this.lb_no2.Text = "2";
            // 
            // lb_no4
            // 
            this.lb_no4.AutoSize = true;
            this.lb_no4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_no4.Location = new System.Drawing.Point(25, 158);
            this.lb_no4.Name = "lb_no4";
            this.lb_no4.Size = new System.Drawing.Size(18, 19);
            this.lb_no4.TabIndex = 8;
            this.lb_no4.Text = "4";
            // 
            // lb_no3
            // 
            this.lb_no3.AutoSize = true;
            this.lb_no3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_no3.Location = new System.Drawing.Point(25, 125);
            this.lb_no3.Name = "lb_no3";
            this.lb_no3.Size = new System.Drawing.Size(18, 19);
            this.lb_no3.TabIndex = 9;
            this.lb_no3.Text = "3";
            // 
            // cb_effect1
            // 
            this.cb_effect1.AutoSize = true;
            this.cb_effect1.Location = new System.Drawing.Point(80, 65);
            this.cb_effect1.Name = "cb_effect1";
            this.cb_effect1.Size = new System.Drawing.Size(15, 14);
            this.cb_effect1.TabIndex = 0;
            this.cb_effect1.UseVisualStyleBackColor = true;
            // 
            // cb_effect4
            // 
            this.cb_effect4.AutoSize = true;
            this.cb_effect4.Location = new System.Drawing.Point(80, 164);
            this.cb_effect4.Name = "cb_effect4";
            this.cb_effect4.Size = new System.Drawing.Size(15, 14);
            this.cb_effect4.TabIndex = 18;
            this.cb_effect4.UseVisualStyleBackColor = true;
            // 
            // cb_effect3
            // 
            this.cb_effect3.AutoSize = true;
            this.cb_effect3.Location = new System.Drawing.Point(80, 130);
            this.cb_effect3.Name = "cb_effect3";
            this.cb_effect3.Size = new System.Drawing.Size(15, 14);
            this.cb_effect3.TabIndex = 12;
            this.cb_effect3.UseVisualStyleBackColor = true;
            // 
            // cb_effect2
            // 
            this.cb_effect2.AutoSize = true;
            this.cb_effect2.Location = new System.Drawing.Point(80, 98);
            this.cb_effect2.Name = "cb_effect2";
            this.cb_effect2.Size = new System.Drawing.Size(15, 14);
            this.cb_effect2.TabIndex = 6;
            this.cb_effect2.UseVisualStyleBackColor = true;
            // 
            // tb_hour1
            // 
            this.tb_hour1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_hour1.Location = new System.Drawing.Point(388, 59);
            this.tb_hour1.Name = "tb_hour1";
            this.tb_hour1.Size = new System.Drawing.Size(40, 27);
            this.tb_hour1.TabIndex = 3;
            this.tb_hour1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_hour2
            // 
            this.tb_hour2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_hour2.Location = new System.Drawing.Point(388, 92);
            this.tb_hour2.Name = "tb_hour2";
            this.tb_hour2.Size = new System.Drawing.Size(40, 27);
            this.tb_hour2.TabIndex = 9;
            this.tb_hour2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_hour3
            // 
            this.tb_hour3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_hour3.Location = new System.Drawing.Point(388, 125);
            this.tb_hour3.Name = "tb_hour3";
            this.tb_hour3.Size = new System.Drawing.Size(40, 27);
            this.tb_hour3.TabIndex = 15;
            this.tb_hour3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_hour4
            // 
            this.tb_hour4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_hour4.Location = new System.Drawing.Point(388, 158);
            this.tb_hour4.Name = "tb_hour4";
            this.tb_hour4.Size = new System.Drawing.Size(40, 27);
            this.tb_hour4.TabIndex = 21;
            this.tb_hour4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_minute1
            // 
            this.tb_minute1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_minute1.Location = new System.Drawing.Point(442, 59);
            this.tb_minute1.Name = "tb_minute1";
            this.tb_minute1.Size = new System.Drawing.Size(40, 27);
            this.tb_minute1.TabIndex = 4;
            this.tb_minute1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_minute2
            // 
            this.tb_minute2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_minute2.Location = new System.Drawing.Point(442, 92);
            this.tb_minute2.Name = "tb_minute2";
            this.tb_minute2.Size = new System.Drawing.Size(40, 27);
            this.tb_minute2.TabIndex = 10;
            this.tb_minute2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_minute3
            // 
            this.tb_minute3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_minute3.Location = new System.Drawing.Point(442, 125);
            this.tb_minute3.Name = "tb_minute3";
            this.tb_minute3.Size = new System.Drawing.Size(40, 27);
            this.tb_minute3.TabIndex = 16;
            this.tb_minute3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_minute4
            // 
            this.tb_minute4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_minute4.Location = new System.Drawing.Point(442, 158);
            this.tb_minute4.Name = "tb_minute4";
            this.tb_minute4.Size = new System.Drawing.Size(40, 27);
            this.tb_minute4.TabIndex = 22;
            this.tb_minute4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bt_setting
            // 
            this.bt_setting.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_setting.Location = new System.Drawing.Point(258, 376);
            this.bt_setting.Name = "bt_setting";
            this.bt_setting.Size = new System.Drawing.Size(105, 40);
            this.bt_setting.TabIndex = 48;
            this.bt_setting.Text = "LABEL_SETTING";
            this.bt_setting.UseVisualStyleBackColor = true;
            this.bt_setting.Click += new System.EventHandler(this.bt_setting_Click);
            this.bt_setting.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_setting.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_cancel.Location = new System.Drawing.Point(389, 376);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(105, 40);
            this.bt_cancel.TabIndex = 49;
            this.bt_cancel.Text = "LABEL_CANCE";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            this.bt_cancel.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_cancel.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // cb_week1
            // 
            this.cb_week1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_week1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_week1.FormattingEnabled = true;
            this.cb_week1.Items.AddRange(new object[] {
            "   毎日",
            "    月",
            "    火",
            "    水",
            "    木",
            "    金",
            "    土",
            "    日",
            "月～金"});
            this.cb_week1.Location = new System.Drawing.Point(297, 59);
            this.cb_week1.Name = "cb_week1";
            this.cb_week1.Size = new System.Drawing.Size(70, 27);
            this.cb_week1.TabIndex = 2;
            // 
            // cb_week2
            // 
            this.cb_week2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_week2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_week2.FormattingEnabled = true;
            this.cb_week2.Items.AddRange(new object[] {
            "   毎日",
            "    月",
            "    火",
            "    水",
            "    木",
            "    金",
            "    土",
            "    日",
            "月～金"});
            this.cb_week2.Location = new System.Drawing.Point(297, 92);
            this.cb_week2.Name = "cb_week2";
            this.cb_week2.Size = new System.Drawing.Size(70, 27);
            this.cb_week2.TabIndex = 8;
            // 
            // cb_week3
            // 
            this.cb_week3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_week3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_week3.FormattingEnabled = true;
            this.cb_week3.Items.AddRange(new object[] {
            "   毎日",
            "    月",
            "    火",
            "    水",
            "    木",
            "    金",
            "    土",
            "    日",
            "月～金"});
            this.cb_week3.Location = new System.Drawing.Point(297, 124);
            this.cb_week3.Name = "cb_week3";
            this.cb_week3.Size = new System.Drawing.Size(70, 27);
            this.cb_week3.TabIndex = 14;
            // 
            // cb_week4
            // 
            this.cb_week4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_week4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_week4.FormattingEnabled = true;
            this.cb_week4.Items.AddRange(new object[] {
            "   毎日",
            "    月",
            "    火",
            "    水",
            "    木",
            "    金",
            "    土",
            "    日",
            "月～金"});
            this.cb_week4.Location = new System.Drawing.Point(297, 157);
            this.cb_week4.Name = "cb_week4";
            this.cb_week4.Size = new System.Drawing.Size(70, 27);
            this.cb_week4.TabIndex = 20;
            // 
            // cb_outlet1
            // 
            this.cb_outlet1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outlet1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_outlet1.FormattingEnabled = true;
            this.cb_outlet1.Items.AddRange(new object[] {
            "      全アウトレット",
            "      アウトレット1",
            "      アウトレット2"});
            this.cb_outlet1.Location = new System.Drawing.Point(124, 59);
            this.cb_outlet1.Name = "cb_outlet1";
            this.cb_outlet1.Size = new System.Drawing.Size(150, 27);
            this.cb_outlet1.TabIndex = 1;
            // 
            // cb_outlet2
            // 
            this.cb_outlet2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outlet2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_outlet2.FormattingEnabled = true;
            this.cb_outlet2.Items.AddRange(new object[] {
            "      全アウトレット",
            "      アウトレット1",
            "      アウトレット2"});
            this.cb_outlet2.Location = new System.Drawing.Point(124, 92);
            this.cb_outlet2.Name = "cb_outlet2";
            this.cb_outlet2.Size = new System.Drawing.Size(150, 27);
            this.cb_outlet2.TabIndex = 7;
            // 
            // cb_outlet3
            // 
            this.cb_outlet3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outlet3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_outlet3.FormattingEnabled = true;
            this.cb_outlet3.Items.AddRange(new object[] {
            "      全アウトレット",
            "      アウトレット1",
            "      アウトレット2"});
            this.cb_outlet3.Location = new System.Drawing.Point(124, 124);
            this.cb_outlet3.Name = "cb_outlet3";
            this.cb_outlet3.Size = new System.Drawing.Size(150, 27);
            this.cb_outlet3.TabIndex = 13;
            // 
            // cb_outlet4
            // 
            this.cb_outlet4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outlet4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_outlet4.FormattingEnabled = true;
            this.cb_outlet4.Items.AddRange(new object[] {
            "      全アウトレット",
            "      アウトレット1",
            "      アウトレット2"});
            this.cb_outlet4.Location = new System.Drawing.Point(124, 157);
            this.cb_outlet4.Name = "cb_outlet4";
            this.cb_outlet4.Size = new System.Drawing.Size(150, 27);
            this.cb_outlet4.TabIndex = 19;
            // 
            // lb_message
            // 
            this.lb_message.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_message.ForeColor = System.Drawing.Color.Red;
            this.lb_message.Location = new System.Drawing.Point(12, 368);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(208, 48);
            this.lb_message.TabIndex = 40;
            // 
            // cb_outlet8
            // 
            this.cb_outlet8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outlet8.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_outlet8.FormattingEnabled = true;
            this.cb_outlet8.Items.AddRange(new object[] {
            "      全アウトレット",
            "      アウトレット1",
            "      アウトレット2"});
            this.cb_outlet8.Location = new System.Drawing.Point(124, 289);
            this.cb_outlet8.Name = "cb_outlet8";
            this.cb_outlet8.Size = new System.Drawing.Size(150, 27);
            this.cb_outlet8.TabIndex = 43;
            // 
            // cb_outlet7
            // 
            this.cb_outlet7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outlet7.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_outlet7.FormattingEnabled = true;
            this.cb_outlet7.Items.AddRange(new object[] {
            "      全アウトレット",
            "      アウトレット1",
            "      アウトレット2"});
            this.cb_outlet7.Location = new System.Drawing.Point(124, 256);
            this.cb_outlet7.Name = "cb_outlet7";
            this.cb_outlet7.Size = new System.Drawing.Size(150, 27);
            this.cb_outlet7.TabIndex = 37;
            // 
            // cb_outlet6
            // 
            this.cb_outlet6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outlet6.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_outlet6.FormattingEnabled = true;
            this.cb_outlet6.Items.AddRange(new object[] {
            "      全アウトレット",
            "      アウトレット1",
            "      アウトレット2"});
            this.cb_outlet6.Location = new System.Drawing.Point(124, 224);
            this.cb_outlet6.Name = "cb_outlet6";
            this.cb_outlet6.Size = new System.Drawing.Size(150, 27);
            this.cb_outlet6.TabIndex = 31;
            // 
            // cb_outlet5
            // 
            this.cb_outlet5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outlet5.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_outlet5.FormattingEnabled = true;
            this.cb_outlet5.Items.AddRange(new object[] {
            "      全アウトレット",
            "      アウトレット1",
            "      アウトレット2"});
            this.cb_outlet5.Location = new System.Drawing.Point(124, 191);
            this.cb_outlet5.Name = "cb_outlet5";
            this.cb_outlet5.Size = new System.Drawing.Size(150, 27);
            this.cb_outlet5.TabIndex = 25;
            // 
            // cb_week8
            // 
            this.cb_week8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_week8.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_week8.FormattingEnabled = true;
            this.cb_week8.Items.AddRange(new object[] {
            "   毎日",
            "    月",
            "    火",
            "    水",
            "    木",
            "    金",
            "    土",
            "    日",
            "月～金"});
            this.cb_week8.Location = new System.Drawing.Point(297, 289);
            this.cb_week8.Name = "cb_week8";
            this.cb_week8.Size = new System.Drawing.Size(70, 27);
            this.cb_week8.TabIndex = 44;
            // 
            // cb_week7
            // 
            this.cb_week7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_week7.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_week7.FormattingEnabled = true;
            this.cb_week7.Items.AddRange(new object[] {
            "   毎日",
            "    月",
            "    火",
            "    水",
            "    木",
            "    金",
            "    土",
            "    日",
            "月～金"});
            this.cb_week7.Location = new System.Drawing.Point(297, 256);
            this.cb_week7.Name = "cb_week7";
            this.cb_week7.Size = new System.Drawing.Size(70, 27);
            this.cb_week7.TabIndex = 38;
            // 
            // cb_week6
            // 
            this.cb_week6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_week6.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_week6.FormattingEnabled = true;
            this.cb_week6.Items.AddRange(new object[] {
            "   毎日",
            "    月",
            "    火",
            "    水",
            "    木",
            "    金",
            "    土",
            "    日",
            "月～金"});
            this.cb_week6.Location = new System.Drawing.Point(297, 224);
            this.cb_week6.Name = "cb_week6";
            this.cb_week6.Size = new System.Drawing.Size(70, 27);
            this.cb_week6.TabIndex = 32;
            // 
            // cb_week5
            // 
            this.cb_week5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_week5.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_week5.FormattingEnabled = true;
            this.cb_week5.Items.AddRange(new object[] {
            "   毎日",
            "    月",
            "    火",
            "    水",
            "    木",
            "    金",
            "    土",
            "    日",
            "月～金"});
            this.cb_week5.Location = new System.Drawing.Point(297, 191);
            this.cb_week5.Name = "cb_week5";
            this.cb_week5.Size = new System.Drawing.Size(70, 27);
            this.cb_week5.TabIndex = 26;
            // 
            // tb_minute8
            // 
            this.tb_minute8.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_minute8.Location = new System.Drawing.Point(442, 290);
            this.tb_minute8.Name = "tb_minute8";
            this.tb_minute8.Size = new System.Drawing.Size(40, 27);
            this.tb_minute8.TabIndex = 46;
            this.tb_minute8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_minute7
            // 
            this.tb_minute7.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_minute7.Location = new System.Drawing.Point(442, 257);
            this.tb_minute7.Name = "tb_minute7";
            this.tb_minute7.Size = new System.Drawing.Size(40, 27);
            this.tb_minute7.TabIndex = 40;
            this.tb_minute7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_minute6
            // 
            this.tb_minute6.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_minute6.Location = new System.Drawing.Point(442, 224);
            this.tb_minute6.Name = "tb_minute6";
            this.tb_minute6.Size = new System.Drawing.Size(40, 27);
            this.tb_minute6.TabIndex = 34;
            this.tb_minute6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_minute5
            // 
            this.tb_minute5.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_minute5.Location = new System.Drawing.Point(442, 191);
            this.tb_minute5.Name = "tb_minute5";
            this.tb_minute5.Size = new System.Drawing.Size(40, 27);
            this.tb_minute5.TabIndex = 28;
            this.tb_minute5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_hour8
            // 
            this.tb_hour8.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_hour8.Location = new System.Drawing.Point(388, 290);
            this.tb_hour8.Name = "tb_hour8";
            this.tb_hour8.Size = new System.Drawing.Size(40, 27);
            this.tb_hour8.TabIndex = 45;
            this.tb_hour8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_hour7
            // 
            this.tb_hour7.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_hour7.Location = new System.Drawing.Point(388, 257);
            this.tb_hour7.Name = "tb_hour7";
            this.tb_hour7.Size = new System.Drawing.Size(40, 27);
            this.tb_hour7.TabIndex = 39;
            this.tb_hour7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_hour6
            // 
            this.tb_hour6.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_hour6.Location = new System.Drawing.Point(388, 224);
            this.tb_hour6.Name = "tb_hour6";
            this.tb_hour6.Size = new System.Drawing.Size(40, 27);
            this.tb_hour6.TabIndex = 33;
            this.tb_hour6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_hour5
            // 
            this.tb_hour5.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_hour5.Location = new System.Drawing.Point(388, 191);
            this.tb_hour5.Name = "tb_hour5";
            this.tb_hour5.Size = new System.Drawing.Size(40, 27);
            this.tb_hour5.TabIndex = 27;
            this.tb_hour5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cb_effect6
            // 
            this.cb_effect6.AutoSize = true;
            this.cb_effect6.Location = new System.Drawing.Point(80, 230);
            this.cb_effect6.Name = "cb_effect6";
            this.cb_effect6.Size = new System.Drawing.Size(15, 14);
            this.cb_effect6.TabIndex = 30;
            this.cb_effect6.UseVisualStyleBackColor = true;
            // 
            // cb_effect7
            // 
            this.cb_effect7.AutoSize = true;
            this.cb_effect7.Location = new System.Drawing.Point(80, 263);
            this.cb_effect7.Name = "cb_effect7";
            this.cb_effect7.Size = new System.Drawing.Size(15, 14);
            this.cb_effect7.TabIndex = 36;
            this.cb_effect7.UseVisualStyleBackColor = true;
            // 
            // cb_effect8
            // 
            this.cb_effect8.AutoSize = true;
            this.cb_effect8.Location = new System.Drawing.Point(80, 295);
            this.cb_effect8.Name = "cb_effect8";
            this.cb_effect8.Size = new System.Drawing.Size(15, 14);
            this.cb_effect8.TabIndex = 42;
            this.cb_effect8.UseVisualStyleBackColor = true;
            // 
            // cb_effect5
            // 
            this.cb_effect5.AutoSize = true;
            this.cb_effect5.Location = new System.Drawing.Point(80, 197);
            this.cb_effect5.Name = "cb_effect5";
            this.cb_effect5.Size = new System.Drawing.Size(15, 14);
            this.cb_effect5.TabIndex = 24;
            this.cb_effect5.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label1.Location = new System.Drawing.Point(25, 257);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(18, 19);
            this.label1.TabIndex = 54;
            this.label1.Text = "7";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label2.Location = new System.Drawing.Point(25, 290);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 19);
            this.label2.TabIndex = 51;
            this.label2.Text = "8";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label3.Location = new System.Drawing.Point(25, 224);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(18, 19);
            this.label3.TabIndex = 49;
            this.label3.Text = "6";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label4.Location = new System.Drawing.Point(25, 191);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(18, 19);
            this.label4.TabIndex = 47;
            this.label4.Text = "5";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label5.Location = new System.Drawing.Point(507, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(121, 19);
            this.label5.TabIndex = 65;
            this.label5.Text = "LABEL_ACTION";
            // 
            // cb_action1
            // 
            this.cb_action1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_action1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_action1.FormattingEnabled = true;
            this.cb_action1.Items.AddRange(new object[] {
            "   リブート",
            "     ON",
            "     OFF"});
            this.cb_action1.Location = new System.Drawing.Point(496, 58);
            this.cb_action1.Name = "cb_action1";
            this.cb_action1.Size = new System.Drawing.Size(84, 27);
            this.cb_action1.TabIndex = 5;
            // 
            // cb_action2
            // 
            this.cb_action2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_action2.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_action2.FormattingEnabled = true;
            this.cb_action2.Items.AddRange(new object[] {
            "   リブート",
            "     ON",
            "     OFF"});
            this.cb_action2.Location = new System.Drawing.Point(496, 91);
            this.cb_action2.Name = "cb_action2";
            this.cb_action2.Size = new System.Drawing.Size(84, 27);
            this.cb_action2.TabIndex = 11;
            // 
            // cb_action3
            // 
            this.cb_action3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_action3.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_action3.FormattingEnabled = true;
            this.cb_action3.Items.AddRange(new object[] {
            "   リブート",
            "     ON",
            "     OFF"});
            this.cb_action3.Location = new System.Drawing.Point(496, 124);
            this.cb_action3.Name = "cb_action3";
            this.cb_action3.Size = new System.Drawing.Size(84, 27);
            this.cb_action3.TabIndex = 17;
            // 
            // cb_action4
            // 
            this.cb_action4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_action4.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_action4.FormattingEnabled = true;
            this.cb_action4.Items.AddRange(new object[] {
            "   リブート",
            "     ON",
            "     OFF"});
            this.cb_action4.Location = new System.Drawing.Point(496, 158);
            this.cb_action4.Name = "cb_action4";
            this.cb_action4.Size = new System.Drawing.Size(84, 27);
            this.cb_action4.TabIndex = 23;
            // 
            // cb_action5
            // 
            this.cb_action5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_action5.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_action5.FormattingEnabled = true;
            this.cb_action5.Items.AddRange(new object[] {
            "   リブート",
            "     ON",
            "     OFF"});
            this.cb_action5.Location = new System.Drawing.Point(496, 190);
            this.cb_action5.Name = "cb_action5";
            this.cb_action5.Size = new System.Drawing.Size(84, 27);
            this.cb_action5.TabIndex = 29;
            // 
            // cb_action6
            // 
            this.cb_action6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_action6.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_action6.FormattingEnabled = true;
            this.cb_action6.Items.AddRange(new object[] {
            "   リブート",
            "     ON",
            "     OFF"});
            this.cb_action6.Location = new System.Drawing.Point(496, 223);
            this.cb_action6.Name = "cb_action6";
            this.cb_action6.Size = new System.Drawing.Size(84, 27);
            this.cb_action6.TabIndex = 35;
            // 
            // cb_action7
            // 
            this.cb_action7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_action7.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_action7.FormattingEnabled = true;
            this.cb_action7.Items.AddRange(new object[] {
            "   リブート",
            "     ON",
            "     OFF"});
            this.cb_action7.Location = new System.Drawing.Point(496, 256);
            this.cb_action7.Name = "cb_action7";
            this.cb_action7.Size = new System.Drawing.Size(84, 27);
            this.cb_action7.TabIndex = 41;
            // 
            // cb_action8
            // 
            this.cb_action8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_action8.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.cb_action8.FormattingEnabled = true;
            this.cb_action8.Items.AddRange(new object[] {
            "   リブート",
            "     ON",
            "     OFF"});
            this.cb_action8.Location = new System.Drawing.Point(496, 289);
            this.cb_action8.Name = "cb_action8";
            this.cb_action8.Size = new System.Drawing.Size(84, 27);
            this.cb_action8.TabIndex = 47;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_outlet);
            this.groupBox1.Controls.Add(this.cb_action8);
            this.groupBox1.Controls.Add(this.lb_no);
            this.groupBox1.Controls.Add(this.cb_action7);
            this.groupBox1.Controls.Add(this.lb_effect);
            this.groupBox1.Controls.Add(this.cb_action6);
            this.groupBox1.Controls.Add(this.lb_week);
            this.groupBox1.Controls.Add(this.cb_action5);
            this.groupBox1.Controls.Add(this.lb_hour);
            this.groupBox1.Controls.Add(this.cb_action4);
            this.groupBox1.Controls.Add(this.lb_minutes);
            this.groupBox1.Controls.Add(this.cb_action3);
            this.groupBox1.Controls.Add(this.lb_no1);
            this.groupBox1.Controls.Add(this.cb_action2);
            this.groupBox1.Controls.Add(this.lb_no2);
            this.groupBox1.Controls.Add(this.cb_action1);
            this.groupBox1.Controls.Add(this.lb_no4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lb_no3);
            this.groupBox1.Controls.Add(this.cb_outlet8);
            this.groupBox1.Controls.Add(this.cb_effect1);
            this.groupBox1.Controls.Add(this.cb_outlet7);
            this.groupBox1.Controls.Add(this.cb_effect4);
            this.groupBox1.Controls.Add(this.cb_outlet6);
            this.groupBox1.Controls.Add(this.cb_effect3);
            this.groupBox1.Controls.Add(this.cb_outlet5);
            this.groupBox1.Controls.Add(this.cb_effect2);
            this.groupBox1.Controls.Add(this.cb_week8);
            this.groupBox1.Controls.Add(this.tb_hour1);
            this.groupBox1.Controls.Add(this.cb_week7);
            this.groupBox1.Controls.Add(this.tb_hour2);
            this.groupBox1.Controls.Add(this.cb_week6);
            this.groupBox1.Controls.Add(this.tb_hour3);
            this.groupBox1.Controls.Add(this.cb_week5);
            this.groupBox1.Controls.Add(this.tb_hour4);
            this.groupBox1.Controls.Add(this.tb_minute8);
            this.groupBox1.Controls.Add(this.tb_minute1);
            this.groupBox1.Controls.Add(this.tb_minute7);
            this.groupBox1.Controls.Add(this.tb_minute2);
            this.groupBox1.Controls.Add(this.tb_minute6);
            this.groupBox1.Controls.Add(this.tb_minute3);
            this.groupBox1.Controls.Add(this.tb_minute5);
            this.groupBox1.Controls.Add(this.tb_minute4);
            this.groupBox1.Controls.Add(this.tb_hour8);
            this.groupBox1.Controls.Add(this.cb_week1);
            this.groupBox1.Controls.Add(this.tb_hour7);
            this.groupBox1.Controls.Add(this.cb_week2);
            this.groupBox1.Controls.Add(this.tb_hour6);
            this.groupBox1.Controls.Add(this.cb_week3);
            this.groupBox1.Controls.Add(this.tb_hour5);
            this.groupBox1.Controls.Add(this.cb_week4);
            this.groupBox1.Controls.Add(this.cb_effect6);
            this.groupBox1.Controls.Add(this.cb_outlet1);
            this.groupBox1.Controls.Add(this.cb_effect7);
            this.groupBox1.Controls.Add(this.cb_outlet2);
            this.groupBox1.Controls.Add(this.cb_effect8);
            this.groupBox1.Controls.Add(this.cb_outlet3);
            this.groupBox1.Controls.Add(this.cb_effect5);
            this.groupBox1.Controls.Add(this.cb_outlet4);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(602, 335);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // FormScheduleSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 440);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_setting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScheduleSetting";
            this.Text = "TITLE_SCHEDULE_SETTING";
            this.Load += new System.EventHandler(this.FormScheduleSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_no;
        private System.Windows.Forms.Label lb_effect;
        private System.Windows.Forms.Label lb_outlet;
        private System.Windows.Forms.Label lb_week;
        private System.Windows.Forms.Label lb_hour;
        private System.Windows.Forms.Label lb_minutes;
        private System.Windows.Forms.Label lb_no1;
        private System.Windows.Forms.Label lb_no2;
        private System.Windows.Forms.Label lb_no4;
        private System.Windows.Forms.Label lb_no3;
        private System.Windows.Forms.CheckBox cb_effect1;
        private System.Windows.Forms.CheckBox cb_effect4;
        private System.Windows.Forms.CheckBox cb_effect3;
        private System.Windows.Forms.CheckBox cb_effect2;
        private System.Windows.Forms.TextBox tb_hour1;
        private System.Windows.Forms.TextBox tb_hour2;
        private System.Windows.Forms.TextBox tb_hour3;
        private System.Windows.Forms.TextBox tb_hour4;
        private System.Windows.Forms.TextBox tb_minute1;
        private System.Windows.Forms.TextBox tb_minute2;
        private System.Windows.Forms.TextBox tb_minute3;
        private System.Windows.Forms.TextBox tb_minute4;
        private System.Windows.Forms.Button bt_setting;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.ComboBox cb_week1;
        private System.Windows.Forms.ComboBox cb_week2;
        private System.Windows.Forms.ComboBox cb_week3;
        private System.Windows.Forms.ComboBox cb_week4;
        private System.Windows.Forms.ComboBox cb_outlet1;
        private System.Windows.Forms.ComboBox cb_outlet2;
        private System.Windows.Forms.ComboBox cb_outlet3;
        private System.Windows.Forms.ComboBox cb_outlet4;
        private System.Windows.Forms.Label lb_message;
        private System.Windows.Forms.ComboBox cb_outlet8;
        private System.Windows.Forms.ComboBox cb_outlet7;
        private System.Windows.Forms.ComboBox cb_outlet6;
        private System.Windows.Forms.ComboBox cb_outlet5;
        private System.Windows.Forms.ComboBox cb_week8;
        private System.Windows.Forms.ComboBox cb_week7;
        private System.Windows.Forms.ComboBox cb_week6;
        private System.Windows.Forms.ComboBox cb_week5;
        private System.Windows.Forms.TextBox tb_minute8;
        private System.Windows.Forms.TextBox tb_minute7;
        private System.Windows.Forms.TextBox tb_minute6;
        private System.Windows.Forms.TextBox tb_minute5;
        private System.Windows.Forms.TextBox tb_hour8;
        private System.Windows.Forms.TextBox tb_hour7;
        private System.Windows.Forms.TextBox tb_hour6;
        private System.Windows.Forms.TextBox tb_hour5;
        private System.Windows.Forms.CheckBox cb_effect6;
        private System.Windows.Forms.CheckBox cb_effect7;
        private System.Windows.Forms.CheckBox cb_effect8;
        private System.Windows.Forms.CheckBox cb_effect5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cb_action1;
        private System.Windows.Forms.ComboBox cb_action2;
        private System.Windows.Forms.ComboBox cb_action3;
        private System.Windows.Forms.ComboBox cb_action4;
        private System.Windows.Forms.ComboBox cb_action5;
        private System.Windows.Forms.ComboBox cb_action6;
        private System.Windows.Forms.ComboBox cb_action7;
        private System.Windows.Forms.ComboBox cb_action8;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
