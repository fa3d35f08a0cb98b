using System;

namespace RebootbleTapTool
{
    partial class FormBaseSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBaseSetting));
            this.bt_save = new System.Windows.Forms.Button();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.gb_timeSetting = new System.Windows.Forms.GroupBox();
            this.tb_pcDateTime = new System.Windows.Forms.Label();
            this.lb_serverAddress = new System.Windows.Forms.Label();
            this.tb_serverAddress = new System.Windows.Forms.TextBox();
            this.bt_pcDateTime = new System.Windows.Forms.Button();
            this.gb_deviceSetting = new System.Windows.Forms.GroupBox();
            this.tb_equipmentMac = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_equipmentName = new System.Windows.Forms.TextBox();
            this.lb_equipmentName = new System.Windows.Forms.Label();
            this.lb_message = new System.Windows.Forms.Label();
            this.gb_timeSetting.SuspendLayout();
            this.gb_deviceSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_save
            // 
            this.bt_save.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_save.Location = new System.Drawing.Point(230, 263);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(105, 40);
            this.bt_save.TabIndex = 3;
            this.bt_save.Text = "LABEL_SETTING";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            this.bt_save.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_save.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // bt_cancel
            // 
            this.bt_cancel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_cancel.Location = new System.Drawing.Point(361, 263);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(105, 40);
            this.bt_cancel.TabIndex = 4;
            this.bt_cancel.Text = "LABEL_CANCE";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            this.bt_cancel.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_cancel.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // gb_timeSetting
            // 
            this.gb_timeSetting.Controls.Add(this.tb_pcDateTime);
            this.gb_timeSetting.Controls.Add(this.lb_serverAddress);
            this.gb_timeSetting.Controls.Add(this.tb_serverAddress);
            this.gb_timeSetting.Controls.Add(this.bt_pcDateTime);
            this.gb_timeSetting.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.gb_timeSetting.Location = new System.Drawing.Point(13, 13);
            this.gb_timeSetting.Name = "gb_timeSetting";
            this.gb_timeSetting.Size = new System.Drawing.Size(456, 105);
            this.gb_timeSetting.TabIndex = 0;
            this.gb_timeSetting.TabStop = false;
            this.gb_timeSetting.Text = "LABEL_TIME_SETTING";
            // 
            // tb_pcDateTime
            // 
            this.tb_pcDateTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_pcDateTime.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_pcDateTime.Location = new System.Drawing.Point(161, 26);
            this.tb_pcDateTime.Name = "tb_pcDateTime";
            this.tb_pcDateTime.Size = new System.Drawing.Size(271, 27);
            this.tb_pcDateTime.TabIndex = 15;
            this.tb_pcDateTime.Text = "label2";
            this.tb_pcDateTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_serverAddress
            // 
            this.lb_serverAddress.AutoSize = true;
            this.lb_serverAddress.Location = new System.Drawing.Point(18, 71);
            this.lb_serverAddress.Name = "lb_serverAddress";
            this.lb_serverAddress.Size = new System.Drawing.Size(201, 19);
            this.lb_serverAddress.TabIndex = 3;
            this.lb_serverAddress.Text = "LABEL_SERVER_ADDRESS";
            // 
            // tb_serverAddress
            // 
            this.tb_serverAddress.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_serverAddress.Location = new System.Drawing.Point(161, 68);
            this.tb_serverAddress.Name = "tb_serverAddress";
            this.tb_serverAddress.Size = new System.Drawing.Size(271, 27);
            this.tb_serverAddress.TabIndex = 1;
            this.tb_serverAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bt_pcDateTime
            // 
            this.bt_pcDateTime.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_pcDateTime.Location = new System.Drawing.Point(17, 22);
            this.bt_pcDateTime.Name = "bt_pcDateTime";
            this.bt_pcDateTime.Size = new System.Drawing.Size(109, 31);
            this.bt_pcDateTime.TabIndex = 0;
            this.bt_pcDateTime.Text = "LABEL_PC_DATE_TIME";
            this.bt_pcDateTime.UseVisualStyleBackColor = true;
            this.bt_pcDateTime.Click += new System.EventHandler(this.bt_pcDateTime_Click);
            // 
            // gb_deviceSetting
            // 
            this.gb_deviceSetting.Controls.Add(this.tb_equipmentMac);
            this.gb_deviceSetting.Controls.Add(this.label1);
            this.gb_deviceSetting.Controls.Add(this.tb_equipmentName);
            this.gb_deviceSetting.Controls.Add(this.lb_equipmentName);
            this.gb_deviceSetting.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.gb_deviceSetting.Location = new System.Drawing.Point(13, 124);
            this.gb_deviceSetting.Name = "gb_deviceSetting";
            this.gb_deviceSetting.Size = new System.Drawing.Size(456, 106);
            this.gb_deviceSetting.TabIndex = 1;
            this.gb_deviceSetting.TabStop = false;
            this.gb_deviceSetting.Text = "LABEL_DEVICESETTING";
            // 
            // tb_equipmentMac
            // 
            this.tb_equipmentMac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_equipmentMac.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_equipmentMac.Location = new System.Drawing.Point(161, 65);
            this.tb_equipmentMac.Name = "tb_equipmentMac";
            this.tb_equipmentMac.Size = new System.Drawing.Size(271, 27);
            this.tb_equipmentMac.TabIndex = 6;
            this.tb_equipmentMac.Text = "label2";
            this.tb_equipmentMac.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 19);
            this.label1.TabIndex = 14;
            this.label1.Text = "LABEL_EQUIPMENT_MAC";
            // 
            // tb_equipmentName
            // 
            this.tb_equipmentName.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_equipmentName.Location = new System.Drawing.Point(161, 25);
            this.tb_equipmentName.MaxLength = 24;
            this.tb_equipmentName.Name = "tb_equipmentName";
            this.tb_equipmentName.Size = new System.Drawing.Size(271, 27);
            this.tb_equipmentName.TabIndex = 2;
            this.tb_equipmentName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lb_equipmentName
            // 
            this.lb_equipmentName.AutoSize = true;
            this.lb_equipmentName.Location = new System.Drawing.Point(63, 28);
            this.lb_equipmentName.Name = "lb_equipmentName";
            this.lb_equipmentName.Size = new System.Drawing.Size(193, 19);
            this.lb_equipmentName.TabIndex = 9;
            this.lb_equipmentName.Text = "LABEL_EQUIPMENTNAME";
            // 
            // lb_message
            // 
            this.lb_message.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_message.ForeColor = System.Drawing.Color.Red;
            this.lb_message.Location = new System.Drawing.Point(16, 256);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(208, 48);
            this.lb_message.TabIndex = 5;
            // 
            // FormBaseSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 325);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.gb_deviceSetting);
            this.Controls.Add(this.gb_timeSetting);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBaseSetting";
            this.Text = "TITLE_BASE_SETTING";
            this.Load += new System.EventHandler(this.FormBaseSetting_Load);
            this.gb_timeSetting.ResumeLayout(false);
            this.gb_timeSetting.PerformLayout();
            this.gb_deviceSetting.ResumeLayout(false);
            this.gb_deviceSetting.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.GroupBox gb_timeSetting;
        private System.Windows.Forms.Button bt_pcDateTime;
        private System.Windows.Forms.TextBox tb_serverAddress;
        private System.Windows.Forms.Label lb_serverAddress;
        private System.Windows.Forms.GroupBox gb_deviceSetting;
        private System.Windows.Forms.TextBox tb_equipmentName;
        private System.Windows.Forms.Label lb_equipmentName;
        private System.Windows.Forms.Label lb_message;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label tb_equipmentMac;
        private System.Windows.Forms.Label tb_pcDateTime;
    }
}
