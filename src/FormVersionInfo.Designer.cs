namespace RebootbleTapTool
{
    partial class FormVersionInfo
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVersionInfo));
            this.lb_versionInfo = new System.Windows.Forms.Label();
            this.bt_close = new System.Windows.Forms.Button();
            this.lb_version = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lb_versionInfo
            // 
            this.lb_versionInfo.AutoSize = true;
            this.lb_versionInfo.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.lb_versionInfo.Location = new System.Drawing.Point(22, 18);
            this.lb_versionInfo.Name = "lb_versionInfo";
            this.lb_versionInfo.Size = new System.Drawing.Size(0, 19);
            this.lb_versionInfo.TabIndex = 0;
            // 
            // bt_close
            // 
            this.bt_close.Font = new System.Drawing.Font("Meiryo UI", 11.25F);
            this.bt_close.Location = new System.Drawing.Point(106, 53);
            this.bt_close.Name = "bt_close";
            this.bt_close.Size = new System.Drawing.Size(105, 35);
            this.bt_close.TabIndex = 1;
            this.bt_close.Text = "LABEL_CLOSE";
            this.bt_close.UseVisualStyleBackColor = true;
            this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
            // 
            // lb_version
            // 
            this.lb_version.AutoSize = true;
            this.lb_version.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_version.Location = new System.Drawing.Point(227, 21);
            this.lb_version.Name = "lb_version";
            this.lb_version.Size = new System.Drawing.Size(39, 16);
            this.lb_version.TabIndex = 2;
            this.lb_version.Text = "Ver.";
            // 
            // FormVersionInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 100);
            this.Controls.Add(this.lb_version);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.lb_versionInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormVersionInfo";
            this.Text = "TITLE_VERSION_INFO";
            this.Load += new System.EventHandler(this.FormVersionInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_versionInfo;
        private System.Windows.Forms.Button bt_close;
        private System.Windows.Forms.Label lb_version;
    }
}
