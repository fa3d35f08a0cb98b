namespace RebootbleTapTool
{
    partial class FormToolPanel
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormToolPanel));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BaseSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InternetSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OutletSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PingSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HeartbeatSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ScheduleSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MailServerSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MailControlSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoginInfoSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lb_device = new System.Windows.Forms.Label();
            this.cb_ipList = new System.Windows.Forms.ComboBox();
            this.bt_search = new System.Windows.Forms.Button();
            this.bt_connect = new System.Windows.Forms.Button();
            this.bt_disconnect = new System.Windows.Forms.Button();
            this.lb_message = new System.Windows.Forms.Label();
            this.tc_main = new System.Windows.Forms.TabControl();
            this.tp_monitor = new System.Windows.Forms.TabPage();
            this.tp_log = new System.Windows.Forms.TabPage();
            this.gb_outlet = new System.Windows.Forms.GroupBox();
            this.lb_outletNo1 = new System.Windows.Forms.Label();
            this.lb_outletName1 = new System.Windows.Forms.Label();
            this.lb_outletState1 = new System.Windows.Forms.Label();
            this.bt_on1 = new System.Windows.Forms.Button();
            this.bt_off1 = new System.Windows.Forms.Button();
            this.bt_reboot1 = new System.Windows.Forms.Button();
            this.lb_outletNo2 = new System.Windows.Forms.Label();
            this.lb_outletName2 = new System.Windows.Forms.Label();
            this.lb_outletState2 = new System.Windows.Forms.Label();
            this.bt_on2 = new System.Windows.Forms.Button();
            this.bt_off2 = new System.Windows.Forms.Button();
            this.bt_reboot2 = new System.Windows.Forms.Button();
            this.gb_monitor = new System.Windows.Forms.GroupBox();
            this.lb_monitorType = new System.Windows.Forms.Label();
            this.lb_monitorStartTime = new System.Windows.Forms.Label();
            this.dgv_condition = new System.Windows.Forms.DataGridView();
            this.dgv_actionState = new System.Windows.Forms.DataGridView();
            this.dgv_ipState = new System.Windows.Forms.DataGridView();
            this.gb_log = new System.Windows.Forms.GroupBox();
            this.lst_log = new System.Windows.Forms.ListBox();
            this.bt_logUpdate = new System.Windows.Forms.Button();
            this.bt_logSave = new System.Windows.Forms.Button();
            this.bt_logClear = new System.Windows.Forms.Button();
            this.bt_softUpdate = new System.Windows.Forms.Button();
            this.lb_versionTitle = new System.Windows.Forms.Label();
            this.lb_version = new System.Windows.Forms.Label();
            this.tm_monitor = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Text = "MENU_FILE";
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.ExportToolStripMenuItem, this.ImportToolStripMenuItem });
            // 
            // ExportToolStripMenuItem
            // 
            this.ExportToolStripMenuItem.Name = "ExportToolStripMenuItem";
            this.ExportToolStripMenuItem.Text = "MENU_EXPORT";
            this.ExportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItem_Click);
            // 
            // ImportToolStripMenuItem
            // 
            this.ImportToolStripMenuItem.Name = "ImportToolStripMenuItem";
            this.ImportToolStripMenuItem.Text = "MENU_IMPORT";
            this.ImportToolStripMenuItem.Click += new System.EventHandler(this.ImportToolStripMenuItem_Click);
            // 
            // SettingToolStripMenuItem
            // 
            this.SettingToolStripMenuItem.Name = "SettingToolStripMenuItem";
            this.SettingToolStripMenuItem.Text = "MENU_SETTING";
            this.SettingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.BaseSettingToolStripMenuItem, this.InternetSettingToolStripMenuItem, this.OutletSettingToolStripMenuItem, this.PingSettingToolStripMenuItem, this.HeartbeatSettingToolStripMenuItem, this.ScheduleSettingToolStripMenuItem, this.MailServerSettingToolStripMenuItem, this.MailControlSettingToolStripMenuItem, this.LoginInfoSettingToolStripMenuItem });
            // 
            // BaseSettingToolStripMenuItem
            // 
            this.BaseSettingToolStripMenuItem.Name = "BaseSettingToolStripMenuItem";
            this.BaseSettingToolStripMenuItem.Text = "TITLE_BASE_SETTING";
            this.BaseSettingToolStripMenuItem.Tag = "1";
            this.BaseSettingToolStripMenuItem.Click += new System.EventHandler(this.SettingMenuItem_Click);
            // 
            // InternetSettingToolStripMenuItem
            // 
            this.InternetSettingToolStripMenuItem.Name = "InternetSettingToolStripMenuItem";
            this.InternetSettingToolStripMenuItem.Text = "TITLE_INTERNET_SETTING";
            this.InternetSettingToolStripMenuItem.Tag = "8";
            this.InternetSettingToolStripMenuItem.Click += new System.EventHandler(this.SettingMenuItem_Click);
            // 
            // OutletSettingToolStripMenuItem
            // 
            this.OutletSettingToolStripMenuItem.Name = "OutletSettingToolStripMenuItem";
            this.OutletSettingToolStripMenuItem.Text = "TITLE_OUTLET_SETTING";
            this.OutletSettingToolStripMenuItem.Tag = "2";
            this.OutletSettingToolStripMenuItem.Click += new System.EventHandler(this.SettingMenuItem_Click);
            // 
            // PingSettingToolStripMenuItem
            // 
            this.PingSettingToolStripMenuItem.Name = "PingSettingToolStripMenuItem";
            this.PingSettingToolStripMenuItem.Text = "TITLE_PING_SETTING";
            this.PingSettingToolStripMenuItem.Tag = "3";
            this.PingSettingToolStripMenuItem.Click += new System.EventHandler(this.SettingMenuItem_Click);
            // 
            // HeartbeatSettingToolStripMenuItem
            // 
            this.HeartbeatSettingToolStripMenuItem.Name = "HeartbeatSettingToolStripMenuItem";
            this.HeartbeatSettingToolStripMenuItem.Text = "TITLE_HEARTBEAT_SETTING";
            this.HeartbeatSettingToolStripMenuItem.Tag = "4";
            this.HeartbeatSettingToolStripMenuItem.Click += new System.EventHandler(this.SettingMenuItem_Click);
            // 
            // ScheduleSettingToolStripMenuItem
            // 
            this.ScheduleSettingToolStripMenuItem.Name = "ScheduleSettingToolStripMenuItem";
            this.ScheduleSettingToolStripMenuItem.Text = "TITLE_SCHEDULE_SETTING";
            this.ScheduleSettingToolStripMenuItem.Tag = "5";
            this.ScheduleSettingToolStripMenuItem.Click += new System.EventHandler(this.SettingMenuItem_Click);
            // 
            // MailServerSettingToolStripMenuItem
            // 
            this.MailServerSettingToolStripMenuItem.Name = "MailServerSettingToolStripMenuItem";
            this.MailServerSettingToolStripMenuItem.Text = "TITLE_MAIL_SERVER_SETTING";
            this.MailServerSettingToolStripMenuItem.Tag = "6";
            this.MailServerSettingToolStripMenuItem.Click += new System.EventHandler(this.SettingMenuItem_Click);
            // 
            // MailControlSettingToolStripMenuItem
            // 
            this.MailControlSettingToolStripMenuItem.Name = "MailControlSettingToolStripMenuItem";
            this.MailControlSettingToolStripMenuItem.Text = "TITLE_MAIL_CONTROL_SETTING";
            this.MailControlSettingToolStripMenuItem.Tag = "7";
            this.MailControlSettingToolStripMenuItem.Click += new System.EventHandler(this.SettingMenuItem_Click);
            // 
            // LoginInfoSettingToolStripMenuItem
            // 
            this.LoginInfoSettingToolStripMenuItem.Name = "LoginInfoSettingToolStripMenuItem";
            this.LoginInfoSettingToolStripMenuItem.Text = "TITLE_LOGIN_INFO_SETTING";
            this.LoginInfoSettingToolStripMenuItem.Click += new System.EventHandler(this.LoginInfoSettingToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Text = "MENU_HELP";
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.VersionToolStripMenuItem });
            // 
            // VersionToolStripMenuItem
            // 
            this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
            this.VersionToolStripMenuItem.Text = "TITLE_VERSION_INFO";
            this.VersionToolStripMenuItem.Click += new System.EventHandler(this.VersionToolStripMenuItem_Click);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.FileToolStripMenuItem, this.SettingToolStripMenuItem, this.HelpToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // lb_device
            // 
            this.lb_device.Location = new System.Drawing.Point(12, 40);
            this.lb_device.Name = "lb_device";
            this.lb_device.Size = new System.Drawing.Size(70, 23);
            this.lb_device.Text = "LABEL_DEVICE";
            this.lb_device.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_ipList
            // 
            this.cb_ipList.Location = new System.Drawing.Point(85, 40);
            this.cb_ipList.Name = "cb_ipList";
            this.cb_ipList.Size = new System.Drawing.Size(330, 23);
            // 
            // bt_search
            // 
            this.bt_search.Location = new System.Drawing.Point(425, 38);
            this.bt_search.Name = "bt_search";
            this.bt_search.Size = new System.Drawing.Size(90, 27);
            this.bt_search.Text = "LABEL_SEARCH";
            this.bt_search.Click += new System.EventHandler(this.bt_search_Click);
            // 
            // bt_connect
            // 
            this.bt_connect.Location = new System.Drawing.Point(520, 38);
            this.bt_connect.Name = "bt_connect";
            this.bt_connect.Size = new System.Drawing.Size(90, 27);
            this.bt_connect.Text = "LABEL_CONNECT";
            this.bt_connect.Click += new System.EventHandler(this.bt_connect_Click);
            // 
            // bt_disconnect
            // 
            this.bt_disconnect.Location = new System.Drawing.Point(615, 38);
            this.bt_disconnect.Name = "bt_disconnect";
            this.bt_disconnect.Size = new System.Drawing.Size(90, 27);
            this.bt_disconnect.Text = "LABEL_DISCONNECT";
            this.bt_disconnect.Click += new System.EventHandler(this.bt_disconnect_Click);
            // 
            // lb_message
            // 
            this.lb_message.Location = new System.Drawing.Point(12, 72);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(700, 40);
            this.lb_message.Text = "";
            this.lb_message.ForeColor = System.Drawing.Color.Red;
            // 
            // tc_main
            // 
            this.tc_main.Location = new System.Drawing.Point(12, 115);
            this.tc_main.Name = "tc_main";
            this.tc_main.Size = new System.Drawing.Size(700, 470);
            this.tc_main.Controls.Add(this.tp_monitor);
            this.tc_main.Controls.Add(this.tp_log);
            // 
            // tp_monitor
            // 
            this.tp_monitor.Location = new System.Drawing.Point(4, 24);
            this.tp_monitor.Name = "tp_monitor";
            this.tp_monitor.Size = new System.Drawing.Size(692, 442);
            this.tp_monitor.Controls.Add(this.gb_outlet);
            this.tp_monitor.Controls.Add(this.gb_monitor);
            // 
            // tp_log
            // 
            this.tp_log.Location = new System.Drawing.Point(4, 24);
            this.tp_log.Name = "tp_log";
            this.tp_log.Size = new System.Drawing.Size(692, 442);
            this.tp_log.Controls.Add(this.gb_log);
            // 
            // gb_outlet
            // 
            this.gb_outlet.Location = new System.Drawing.Point(6, 6);
            this.gb_outlet.Name = "gb_outlet";
            this.gb_outlet.Size = new System.Drawing.Size(678, 95);
            this.gb_outlet.Text = "LABEL_OUTLET";
            // 
            // lb_outletNo1
            // 
            this.lb_outletNo1.Location = new System.Drawing.Point(10, 24);
            this.lb_outletNo1.Name = "lb_outletNo1";
            this.lb_outletNo1.Size = new System.Drawing.Size(25, 20);
            this.lb_outletNo1.Text = "1";
            // 
            // lb_outletName1
            // 
            this.lb_outletName1.Location = new System.Drawing.Point(40, 24);
            this.lb_outletName1.Name = "lb_outletName1";
            this.lb_outletName1.Size = new System.Drawing.Size(200, 20);
            this.lb_outletName1.Text = "";
            // 
            // lb_outletState1
            // 
            this.lb_outletState1.Location = new System.Drawing.Point(250, 24);
            this.lb_outletState1.Name = "lb_outletState1";
            this.lb_outletState1.Size = new System.Drawing.Size(60, 20);
            this.lb_outletState1.Text = "";
            this.lb_outletState1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            // 
            // bt_on1
            // 
            this.bt_on1.Location = new System.Drawing.Point(330, 20);
            this.bt_on1.Name = "bt_on1";
            this.bt_on1.Size = new System.Drawing.Size(100, 28);
            this.bt_on1.Text = "LABEL_ON";
            this.bt_on1.Tag = "0,1";
            this.bt_on1.Click += new System.EventHandler(this.bt_outlet_Click);
            // 
            // bt_off1
            // 
            this.bt_off1.Location = new System.Drawing.Point(440, 20);
            this.bt_off1.Name = "bt_off1";
            this.bt_off1.Size = new System.Drawing.Size(100, 28);
            this.bt_off1.Text = "LABEL_OFF";
            this.bt_off1.Tag = "0,0";
            this.bt_off1.Click += new System.EventHandler(this.bt_outlet_Click);
            // 
            // bt_reboot1
            // 
            this.bt_reboot1.Location = new System.Drawing.Point(550, 20);
            this.bt_reboot1.Name = "bt_reboot1";
            this.bt_reboot1.Size = new System.Drawing.Size(100, 28);
            this.bt_reboot1.Text = "LABEL_REBOOT";
            this.bt_reboot1.Tag = "0,2";
            this.bt_reboot1.Click += new System.EventHandler(this.bt_outlet_Click);
            // 
            // lb_outletNo2
            // 
            this.lb_outletNo2.Location = new System.Drawing.Point(10, 59);
            this.lb_outletNo2.Name = "lb_outletNo2";
            this.lb_outletNo2.Size = new System.Drawing.Size(25, 20);
            this.lb_outletNo2.Text = "2";
            // 
            // lb_outletName2
            // 
            this.lb_outletName2.Location = new System.Drawing.Point(40, 59);
            this.lb_outletName2.Name = "lb_outletName2";
            this.lb_outletName2.Size = new System.Drawing.Size(200, 20);
            this.lb_outletName2.Text = "";
            // 
            // lb_outletState2
            // 
            this.lb_outletState2.Location = new System.Drawing.Point(250, 59);
            this.lb_outletState2.Name = "lb_outletState2";
            this.lb_outletState2.Size = new System.Drawing.Size(60, 20);
            this.lb_outletState2.Text = "";
            this.lb_outletState2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            // 
            // bt_on2
            // 
            this.bt_on2.Location = new System.Drawing.Point(330, 55);
            this.bt_on2.Name = "bt_on2";
            this.bt_on2.Size = new System.Drawing.Size(100, 28);
            this.bt_on2.Text = "LABEL_ON";
            this.bt_on2.Tag = "1,1";
            this.bt_on2.Click += new System.EventHandler(this.bt_outlet_Click);
            // 
            // bt_off2
            // 
            this.bt_off2.Location = new System.Drawing.Point(440, 55);
            this.bt_off2.Name = "bt_off2";
            this.bt_off2.Size = new System.Drawing.Size(100, 28);
            this.bt_off2.Text = "LABEL_OFF";
            this.bt_off2.Tag = "1,0";
            this.bt_off2.Click += new System.EventHandler(this.bt_outlet_Click);
            // 
            // bt_reboot2
            // 
            this.bt_reboot2.Location = new System.Drawing.Point(550, 55);
            this.bt_reboot2.Name = "bt_reboot2";
            this.bt_reboot2.Size = new System.Drawing.Size(100, 28);
            this.bt_reboot2.Text = "LABEL_REBOOT";
            this.bt_reboot2.Tag = "1,2";
            this.bt_reboot2.Click += new System.EventHandler(this.bt_outlet_Click);
            this.gb_outlet.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_outletNo1, this.lb_outletName1, this.lb_outletState1, this.bt_on1, this.bt_off1, this.bt_reboot1, this.lb_outletNo2, this.lb_outletName2, this.lb_outletState2, this.bt_on2, this.bt_off2, this.bt_reboot2 });
            // 
            // gb_monitor
            // 
            this.gb_monitor.Location = new System.Drawing.Point(6, 105);
            this.gb_monitor.Name = "gb_monitor";
            this.gb_monitor.Size = new System.Drawing.Size(678, 330);
            this.gb_monitor.Text = "LABEL_MONITOR";
            this.gb_monitor.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_monitorType, this.lb_monitorStartTime, this.dgv_condition, this.dgv_actionState, this.dgv_ipState });
            // 
            // lb_monitorType
            // 
            this.lb_monitorType.Location = new System.Drawing.Point(10, 20);
            this.lb_monitorType.Name = "lb_monitorType";
            this.lb_monitorType.Size = new System.Drawing.Size(200, 20);
            this.lb_monitorType.Text = "";
            // 
            // lb_monitorStartTime
            // 
            this.lb_monitorStartTime.Location = new System.Drawing.Point(220, 20);
            this.lb_monitorStartTime.Name = "lb_monitorStartTime";
            this.lb_monitorStartTime.Size = new System.Drawing.Size(440, 20);
            this.lb_monitorStartTime.Text = "";
            // 
            // dgv_condition
            // 
            this.dgv_condition.Location = new System.Drawing.Point(10, 45);
            this.dgv_condition.Name = "dgv_condition";
            this.dgv_condition.Size = new System.Drawing.Size(400, 75);
            this.dgv_condition.AllowUserToAddRows = false;
            this.dgv_condition.AllowUserToDeleteRows = false;
            this.dgv_condition.AllowUserToResizeRows = false;
            this.dgv_condition.ReadOnly = true;
            this.dgv_condition.RowHeadersVisible = false;
            this.dgv_condition.ColumnHeadersHeight = 22;
            this.dgv_condition.RowTemplate.Height = 20;
            this.dgv_condition.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_condition.Columns.Add("LABEL_SENDCOUNT", "LABEL_SENDCOUNT");
            this.dgv_condition.Columns.Add("LABEL_NOACKCOUNT", "LABEL_NOACKCOUNT");
            this.dgv_condition.Columns.Add("LABEL_ACTION_TYPE", "LABEL_ACTION_TYPE");
            this.dgv_condition.Columns.Add("LABEL_ACTION", "LABEL_ACTION");
            // 
            // dgv_actionState
            // 
            this.dgv_actionState.Location = new System.Drawing.Point(420, 45);
            this.dgv_actionState.Name = "dgv_actionState";
            this.dgv_actionState.Size = new System.Drawing.Size(250, 75);
            this.dgv_actionState.AllowUserToAddRows = false;
            this.dgv_actionState.AllowUserToDeleteRows = false;
            this.dgv_actionState.AllowUserToResizeRows = false;
            this.dgv_actionState.ReadOnly = true;
            this.dgv_actionState.RowHeadersVisible = false;
            this.dgv_actionState.ColumnHeadersHeight = 22;
            this.dgv_actionState.RowTemplate.Height = 20;
            this.dgv_actionState.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_actionState.Columns.Add("LABEL_OUTLET", "LABEL_OUTLET");
            this.dgv_actionState.Columns.Add("LABEL_REBOOT_EXECUTE_COUNT", "LABEL_REBOOT_EXECUTE_COUNT");
            this.dgv_actionState.Columns.Add("LABEL_MONITOR_COUNT", "LABEL_MONITOR_COUNT");
            // 
            // dgv_ipState
            // 
            this.dgv_ipState.Location = new System.Drawing.Point(10, 125);
            this.dgv_ipState.Name = "dgv_ipState";
            this.dgv_ipState.Size = new System.Drawing.Size(660, 195);
            this.dgv_ipState.AllowUserToAddRows = false;
            this.dgv_ipState.AllowUserToDeleteRows = false;
            this.dgv_ipState.AllowUserToResizeRows = false;
            this.dgv_ipState.ReadOnly = true;
            this.dgv_ipState.RowHeadersVisible = false;
            this.dgv_ipState.ColumnHeadersHeight = 22;
            this.dgv_ipState.RowTemplate.Height = 20;
            this.dgv_ipState.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_ipState.Columns.Add("LABEL_OUTLET", "LABEL_OUTLET");
            this.dgv_ipState.Columns.Add("LABEL_IPADDRESS", "LABEL_IPADDRESS");
            this.dgv_ipState.Columns.Add("LABEL_OUTLET_STATE", "LABEL_OUTLET_STATE");
            this.dgv_ipState.Columns.Add("LABEL_NOACKCOUNT", "LABEL_NOACKCOUNT");
            // 
            // gb_log
            // 
            this.gb_log.Location = new System.Drawing.Point(6, 6);
            this.gb_log.Name = "gb_log";
            this.gb_log.Size = new System.Drawing.Size(678, 430);
            this.gb_log.Text = "LABEL_EVENT";
            this.gb_log.Controls.AddRange(new System.Windows.Forms.Control[] { this.lst_log, this.bt_logUpdate, this.bt_logSave, this.bt_logClear, this.bt_softUpdate, this.lb_versionTitle, this.lb_version });
            // 
            // lst_log
            // 
            this.lst_log.Location = new System.Drawing.Point(10, 20);
            this.lst_log.Name = "lst_log";
            this.lst_log.Size = new System.Drawing.Size(520, 400);
            // 
            // bt_logUpdate
            // 
            this.bt_logUpdate.Location = new System.Drawing.Point(540, 20);
            this.bt_logUpdate.Name = "bt_logUpdate";
            this.bt_logUpdate.Size = new System.Drawing.Size(130, 30);
            this.bt_logUpdate.Text = "LABEL_LOG_UPDATE";
            this.bt_logUpdate.Click += new System.EventHandler(this.bt_logUpdate_Click);
            // 
            // bt_logSave
            // 
            this.bt_logSave.Location = new System.Drawing.Point(540, 55);
            this.bt_logSave.Name = "bt_logSave";
            this.bt_logSave.Size = new System.Drawing.Size(130, 30);
            this.bt_logSave.Text = "LABEL_LOG_SAVE";
            this.bt_logSave.Click += new System.EventHandler(this.bt_logSave_Click);
            // 
            // bt_logClear
            // 
            this.bt_logClear.Location = new System.Drawing.Point(540, 90);
            this.bt_logClear.Name = "bt_logClear";
            this.bt_logClear.Size = new System.Drawing.Size(130, 30);
            this.bt_logClear.Text = "LABEL_LOG_CLEAR";
            this.bt_logClear.Click += new System.EventHandler(this.bt_logClear_Click);
            // 
            // bt_softUpdate
            // 
            this.bt_softUpdate.Location = new System.Drawing.Point(540, 160);
            this.bt_softUpdate.Name = "bt_softUpdate";
            this.bt_softUpdate.Size = new System.Drawing.Size(130, 30);
            this.bt_softUpdate.Text = "LABEL_SOFT_UPDATE";
            this.bt_softUpdate.Click += new System.EventHandler(this.bt_softUpdate_Click);
            // 
            // lb_versionTitle
            // 
            this.lb_versionTitle.Location = new System.Drawing.Point(540, 195);
            this.lb_versionTitle.Name = "lb_versionTitle";
            this.lb_versionTitle.Size = new System.Drawing.Size(130, 20);
            this.lb_versionTitle.Text = "LABEL_VERSION";
            // 
            // lb_version
            // 
            this.lb_version.Location = new System.Drawing.Point(540, 215);
            this.lb_version.Name = "lb_version";
            this.lb_version.Size = new System.Drawing.Size(130, 20);
            this.lb_version.Text = "";
            this.tm_monitor.Tick += new System.EventHandler(this.tm_monitor_Tick);
            // 
            // FormToolPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 597);
            this.Controls.Add(this.tc_main);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.bt_disconnect);
            this.Controls.Add(this.bt_connect);
            this.Controls.Add(this.bt_search);
            this.Controls.Add(this.cb_ipList);
            this.Controls.Add(this.lb_device);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "FormToolPanel";
            this.Text = "TITLE_TOOL_PANEL";
            this.Load += new System.EventHandler(this.FormToolPanel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ImportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BaseSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InternetSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OutletSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem PingSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HeartbeatSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ScheduleSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MailServerSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MailControlSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LoginInfoSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem;
        private System.Windows.Forms.Label lb_device;
        private System.Windows.Forms.ComboBox cb_ipList;
        private System.Windows.Forms.Button bt_search;
        private System.Windows.Forms.Button bt_connect;
        private System.Windows.Forms.Button bt_disconnect;
        private System.Windows.Forms.Label lb_message;
        private System.Windows.Forms.TabControl tc_main;
        private System.Windows.Forms.TabPage tp_monitor;
        private System.Windows.Forms.TabPage tp_log;
        private System.Windows.Forms.GroupBox gb_outlet;
        private System.Windows.Forms.Label lb_outletNo1;
        private System.Windows.Forms.Label lb_outletName1;
        private System.Windows.Forms.Label lb_outletState1;
        private System.Windows.Forms.Button bt_on1;
        private System.Windows.Forms.Button bt_off1;
        private System.Windows.Forms.Button bt_reboot1;
        private System.Windows.Forms.Label lb_outletNo2;
        private System.Windows.Forms.Label lb_outletName2;
        private System.Windows.Forms.Label lb_outletState2;
        private System.Windows.Forms.Button bt_on2;
        private System.Windows.Forms.Button bt_off2;
        private System.Windows.Forms.Button bt_reboot2;
        private System.Windows.Forms.GroupBox gb_monitor;
        private System.Windows.Forms.Label lb_monitorType;
        private System.Windows.Forms.Label lb_monitorStartTime;
        private System.Windows.Forms.DataGridView dgv_condition;
        private System.Windows.Forms.DataGridView dgv_actionState;
        private System.Windows.Forms.DataGridView dgv_ipState;
        private System.Windows.Forms.GroupBox gb_log;
        private System.Windows.Forms.ListBox lst_log;
        private System.Windows.Forms.Button bt_logUpdate;
        private System.Windows.Forms.Button bt_logSave;
        private System.Windows.Forms.Button bt_logClear;
        private System.Windows.Forms.Button bt_softUpdate;
        private System.Windows.Forms.Label lb_versionTitle;
        private System.Windows.Forms.Label lb_version;
        private System.Windows.Forms.Timer tm_monitor;
    }
}
