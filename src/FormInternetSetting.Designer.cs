
namespace RebootbleTapTool
{
    partial class FormInternetSetting
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true、破棄しない場合は false です。</param>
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInternetSetting));
            this.rb_invalid = new System.Windows.Forms.RadioButton();
            this.rb_effective = new System.Windows.Forms.RadioButton();
            this.tb_dnsServerAddress = new System.Windows.Forms.TextBox();
            this.tb_defaultGateWay = new System.Windows.Forms.TextBox();
            this.tb_subNet = new System.Windows.Forms.TextBox();
            this.tb_ipPort = new System.Windows.Forms.TextBox();
            this.tb_ipAddress = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_DHCP = new System.Windows.Forms.Label();
            this.lb_ipAddress = new System.Windows.Forms.Label();
            this.lb_subNet = new System.Windows.Forms.Label();
            this.lb_defaultGateWay = new System.Windows.Forms.Label();
            this.lb_dnsServerAddress = new System.Windows.Forms.Label();
            this.bt_cancel = new System.Windows.Forms.Button();
            this.bt_save = new System.Windows.Forms.Button();
            this.lb_message = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_defaultGateWayLabel = new System.Windows.Forms.Label();
            this.tb_subNetLabel = new System.Windows.Forms.Label();
            this.tb_ipPortLabel = new System.Windows.Forms.Label();
            this.tb_ipAddressLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rb_invalid
            // 
            this.rb_invalid.AutoSize = true;
            this.rb_invalid.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.rb_invalid.Location = new System.Drawing.Point(271, 215);
            this.rb_invalid.Margin = new System.Windows.Forms.Padding(4);
            this.rb_invalid.Name = "rb_invalid";
            this.rb_invalid.Size = new System.Drawing.Size(143, 23);
            this.rb_invalid.TabIndex = 6;
            this.rb_invalid.TabStop = true;
            this.rb_invalid.Text = "LABEL_INVALID";
            this.rb_invalid.UseVisualStyleBackColor = true;
            // 
            // rb_effective
            // 
            this.rb_effective.AutoSize = true;
            this.rb_effective.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.rb_effective.Location = new System.Drawing.Point(163, 215);
            this.rb_effective.Margin = new System.Windows.Forms.Padding(4);
            this.rb_effective.Name = "rb_effective";
            this.rb_effective.Size = new System.Drawing.Size(137, 23);
            this.rb_effective.TabIndex = 5;
            this.rb_effective.TabStop = true;
            this.rb_effective.Text = "LABEL_EFFECT";
            this.rb_effective.UseVisualStyleBackColor = true;
            this.rb_effective.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // tb_dnsServerAddress
            // 
            this.tb_dnsServerAddress.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_dnsServerAddress.Location = new System.Drawing.Point(181, 176);
            this.tb_dnsServerAddress.Margin = new System.Windows.Forms.Padding(4);
            this.tb_dnsServerAddress.Name = "tb_dnsServerAddress";
            this.tb_dnsServerAddress.Size = new System.Drawing.Size(295, 27);
            this.tb_dnsServerAddress.TabIndex = 4;
            this.tb_dnsServerAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_defaultGateWay
            // 
            this.tb_defaultGateWay.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_defaultGateWay.Location = new System.Drawing.Point(181, 139);
            this.tb_defaultGateWay.Margin = new System.Windows.Forms.Padding(4);
            this.tb_defaultGateWay.Name = "tb_defaultGateWay";
            this.tb_defaultGateWay.Size = new System.Drawing.Size(295, 27);
            this.tb_defaultGateWay.TabIndex = 3;
            this.tb_defaultGateWay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_subNet
            // 
            this.tb_subNet.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_subNet.Location = new System.Drawing.Point(181, 102);
            this.tb_subNet.Margin = new System.Windows.Forms.Padding(4);
            this.tb_subNet.Name = "tb_subNet";
            this.tb_subNet.Size = new System.Drawing.Size(295, 27);
            this.tb_subNet.TabIndex = 2;
            this.tb_subNet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_ipPort
            // 
            this.tb_ipPort.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_ipPort.Location = new System.Drawing.Point(181, 65);
            this.tb_ipPort.Margin = new System.Windows.Forms.Padding(4);
            this.tb_ipPort.Name = "tb_ipPort";
            this.tb_ipPort.Size = new System.Drawing.Size(295, 27);
            this.tb_ipPort.TabIndex = 1;
            this.tb_ipPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_ipAddress
            // 
            this.tb_ipAddress.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.tb_ipAddress.Location = new System.Drawing.Point(181, 27);
            this.tb_ipAddress.Margin = new System.Windows.Forms.Padding(4);
            this.tb_ipAddress.Name = "tb_ipAddress";
            this.tb_ipAddress.Size = new System.Drawing.Size(295, 27);
            this.tb_ipAddress.TabIndex = 0;
            this.tb_ipAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.label1.Location = new System.Drawing.Point(46, 68);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 19);
            this.label1.TabIndex = 7;
            this.label1.Text = "LABEL_IP_PORT";
            // 
            // lb_DHCP
            // 
            this.lb_DHCP.AutoSize = true;
            this.lb_DHCP.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_DHCP.Location = new System.Drawing.Point(46, 215);
            this.lb_DHCP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_DHCP.Name = "lb_DHCP";
            this.lb_DHCP.Size = new System.Drawing.Size(104, 19);
            this.lb_DHCP.TabIndex = 8;
            this.lb_DHCP.Text = "LABEL_DHCP";
            // 
            // lb_ipAddress
            // 
            this.lb_ipAddress.AutoSize = true;
            this.lb_ipAddress.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_ipAddress.Location = new System.Drawing.Point(37, 30);
            this.lb_ipAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_ipAddress.Name = "lb_ipAddress";
            this.lb_ipAddress.Size = new System.Drawing.Size(149, 19);
            this.lb_ipAddress.TabIndex = 7;
            this.lb_ipAddress.Text = "LABEL_IPADDRESS";
            // 
            // lb_subNet
            // 
            this.lb_subNet.AutoSize = true;
            this.lb_subNet.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_subNet.Location = new System.Drawing.Point(27, 105);
            this.lb_subNet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_subNet.Name = "lb_subNet";
            this.lb_subNet.Size = new System.Drawing.Size(124, 19);
            this.lb_subNet.TabIndex = 6;
            this.lb_subNet.Text = "LABEL_SUBNET";
            // 
            // lb_defaultGateWay
            // 
            this.lb_defaultGateWay.AutoSize = true;
            this.lb_defaultGateWay.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_defaultGateWay.Location = new System.Drawing.Point(11, 142);
            this.lb_defaultGateWay.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_defaultGateWay.Name = "lb_defaultGateWay";
            this.lb_defaultGateWay.Size = new System.Drawing.Size(201, 19);
            this.lb_defaultGateWay.TabIndex = 5;
            this.lb_defaultGateWay.Text = "LABEL_DEFAULTGATEWAY";
            // 
            // lb_dnsServerAddress
            // 
            this.lb_dnsServerAddress.AutoSize = true;
            this.lb_dnsServerAddress.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_dnsServerAddress.Location = new System.Drawing.Point(7, 179);
            this.lb_dnsServerAddress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_dnsServerAddress.Name = "lb_dnsServerAddress";
            this.lb_dnsServerAddress.Size = new System.Drawing.Size(224, 19);
            this.lb_dnsServerAddress.TabIndex = 4;
            this.lb_dnsServerAddress.Text = "LABEL_DNSSERVERADDRESS";
            // 
            // bt_cancel
            // 
            this.bt_cancel.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_cancel.Location = new System.Drawing.Point(387, 313);
            this.bt_cancel.Margin = new System.Windows.Forms.Padding(4);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new System.Drawing.Size(105, 40);
            this.bt_cancel.TabIndex = 8;
            this.bt_cancel.Text = "LABEL_CANCE";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new System.EventHandler(this.bt_cancel_Click);
            this.bt_cancel.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_cancel.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // bt_save
            // 
            this.bt_save.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_save.Location = new System.Drawing.Point(239, 313);
            this.bt_save.Margin = new System.Windows.Forms.Padding(4);
            this.bt_save.Name = "bt_save";
            this.bt_save.Size = new System.Drawing.Size(105, 40);
            this.bt_save.TabIndex = 7;
            this.bt_save.Text = "LABEL_SETTING";
            this.bt_save.UseVisualStyleBackColor = true;
            this.bt_save.Click += new System.EventHandler(this.bt_save_Click);
            this.bt_save.Enter += new System.EventHandler(this.focusIgnore_Enter);
            this.bt_save.Leave += new System.EventHandler(this.focusIgnore_Leave);
            // 
            // lb_message
            // 
            this.lb_message.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_message.ForeColor = System.Drawing.Color.Red;
            this.lb_message.Location = new System.Drawing.Point(12, 295);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new System.Drawing.Size(208, 48);
            this.lb_message.TabIndex = 15;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_defaultGateWayLabel);
            this.groupBox1.Controls.Add(this.tb_subNetLabel);
            this.groupBox1.Controls.Add(this.tb_ipPortLabel);
            this.groupBox1.Controls.Add(this.tb_ipAddressLabel);
            this.groupBox1.Controls.Add(this.lb_ipAddress);
            this.groupBox1.Controls.Add(this.tb_ipAddress);
            this.groupBox1.Controls.Add(this.rb_invalid);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tb_ipPort);
            this.groupBox1.Controls.Add(this.rb_effective);
            this.groupBox1.Controls.Add(this.lb_subNet);
            this.groupBox1.Controls.Add(this.tb_subNet);
            this.groupBox1.Controls.Add(this.lb_DHCP);
            this.groupBox1.Controls.Add(this.tb_dnsServerAddress);
            this.groupBox1.Controls.Add(this.lb_defaultGateWay);
            this.groupBox1.Controls.Add(this.lb_dnsServerAddress);
            this.groupBox1.Controls.Add(this.tb_defaultGateWay);
            this.groupBox1.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.groupBox1.Location = new System.Drawing.Point(16, 17);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 263);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tb_defaultGateWayLabel
            // 
            this.tb_defaultGateWayLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_defaultGateWayLabel.Location = new System.Drawing.Point(181, 139);
            this.tb_defaultGateWayLabel.Name = "tb_defaultGateWayLabel";
            this.tb_defaultGateWayLabel.Size = new System.Drawing.Size(295, 27);
            this.tb_defaultGateWayLabel.TabIndex = 35;
            this.tb_defaultGateWayLabel.Text = "label4";
            this.tb_defaultGateWayLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_subNetLabel
            // 
            this.tb_subNetLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_subNetLabel.Location = new System.Drawing.Point(181, 102);
            this.tb_subNetLabel.Name = "tb_subNetLabel";
            this.tb_subNetLabel.Size = new System.Drawing.Size(295, 27);
            this.tb_subNetLabel.TabIndex = 34;
            this.tb_subNetLabel.Text = "label3";
            this.tb_subNetLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_ipPortLabel
            // 
            this.tb_ipPortLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ipPortLabel.Location = new System.Drawing.Point(181, 65);
            this.tb_ipPortLabel.Name = "tb_ipPortLabel";
            this.tb_ipPortLabel.Size = new System.Drawing.Size(295, 27);
            this.tb_ipPortLabel.TabIndex = 33;
            this.tb_ipPortLabel.Text = "label2";
            this.tb_ipPortLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_ipAddressLabel
            // 
            this.tb_ipAddressLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tb_ipAddressLabel.Location = new System.Drawing.Point(181, 27);
            this.tb_ipAddressLabel.Name = "tb_ipAddressLabel";
            this.tb_ipAddressLabel.Size = new System.Drawing.Size(295, 27);
            this.tb_ipAddressLabel.TabIndex = 32;
            this.tb_ipAddressLabel.Text = "label1";
            this.tb_ipAddressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormInternetSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(546, 373);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_save);
            this.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormInternetSetting";
            this.Text = "TITLE_INTERNET_SETTING";
            this.Load += new System.EventHandler(this.FormInternetSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.RadioButton rb_invalid;
        private System.Windows.Forms.RadioButton rb_effective;
        private System.Windows.Forms.TextBox tb_dnsServerAddress;
        private System.Windows.Forms.TextBox tb_defaultGateWay;
        private System.Windows.Forms.TextBox tb_subNet;
        private System.Windows.Forms.TextBox tb_ipPort;
        private System.Windows.Forms.TextBox tb_ipAddress;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_DHCP;
        private System.Windows.Forms.Label lb_ipAddress;
        private System.Windows.Forms.Label lb_subNet;
        private System.Windows.Forms.Label lb_defaultGateWay;
        private System.Windows.Forms.Label lb_dnsServerAddress;
        private System.Windows.Forms.Button bt_cancel;
        private System.Windows.Forms.Button bt_save;
        private System.Windows.Forms.Label lb_message;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label tb_ipAddressLabel;
        private System.Windows.Forms.Label tb_ipPortLabel;
        private System.Windows.Forms.Label tb_subNetLabel;
        private System.Windows.Forms.Label tb_defaultGateWayLabel;
    }
}
