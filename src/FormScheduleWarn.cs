/*
 * Confirmation dialog that lists the outlet numbers in NoList, followed by a configured warning
 * text. On confirm it raises IsConfirm, which the constructor wires to CallIsConfirm of the open
 * FormScheduleSetting, so that form must be open when this one is created. The caller must set
 * NoList before the form loads, because Load iterates it. Both buttons close and dispose the
 * dialog; only confirm raises the event.
 */
using System;
using FromReadModelTestTool.Handle;
using System.Collections.Generic;
using System.Windows.Forms;
namespace RebootbleTapTool
{
    public class FormScheduleWarn : Form
    {
        #region == メンバ ==
        private List<string> _noList;
        #endregion == メンバ ==

        #region == プロパティ ==

        #region == NoList ==
        /// <summary>
        /// アウトレットNo
        /// </summary>
        public List<string> NoList
        {
            get
            {
                return this._noList;
            }

            set
            {
                this._noList = value;
            }
        }
        #endregion == NoList ==
        #endregion  == プロパティ ==

        #region == IsConfirmHandler ==
        /// <summary>
        /// 購読する
        /// </summary>
        public delegate void IsConfirmHandler();
        #endregion == IsConfirmHandler ==

        #region == IsConfirm ==
        /// <summary>
        /// 購読する
        /// </summary>
        public event IsConfirmHandler IsConfirm;
        #endregion == IsConfirm ==

        /// <summary>
        /// 購読する
        /// </summary>
        private void SubscriptionOnSetOutletData()
        {
            FormScheduleSetting FormScheduleSettingSub =
                (FormScheduleSetting)System.Windows.Forms.Application.OpenForms["FormScheduleSetting"]; //親Formのスレッドを取得
            // The cast assumes the open form named "FormScheduleSetting" is of that type. The
            // subscription binds to that instance.
            IsConfirm += new IsConfirmHandler(FormScheduleSettingSub.CallIsConfirm);
        }

        /// <summary>
        /// 受け取ります
        /// </summary>
        private void CallIsConfirm()
        {
            //呼出判定
            if (IsConfirm != null)
            {
                // Runs the parent's handler synchronously, before bt_isConfirm_Click closes this
                // form.
                IsConfirm();
            }
        }

        #region == FormScheduleWarn ==
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormScheduleWarn()
        {
            InitializeComponent();

            //購読する
            SubscriptionOnSetOutletData();
        }
        #endregion == FormScheduleWarn ==

        #region == FormScheduleWarn_Load ==
        /// <summary>
        /// 画面初期化
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void FormScheduleWarn_Load(object sender, EventArgs e)
        {
            CommandHandle.LoadFormMessage(this, false);

            string msgContent = null;
            // NoList has to be set before Load, because foreach over a null list throws.
            foreach (string outNo in this._noList)
            {
                string outStr = null;
                //「:」で分ける
                string[] outArray = outNo.Split(':');
                // Parts of an entry split on ':' are joined with "と" when there are exactly two
                // and with "、" otherwise. For example, "1:2" becomes "1と2", "1:2:3" becomes
                // "1、2、3", and "4" stays "4".
                foreach (string s in outArray)
                {
                    if (outArray.Length == 2)
                    {
                        if (outStr == null)
                        {
                            outStr = s;
                        }
                        else
                        {
                            outStr += "と" + s;
                        }
                    }
                    else
                    {
                        if (outStr == null)
                        {
                            outStr = s;
                        }
                        else
                        {
                            outStr += "、" + s;
                        }
                    }
                }
                
                // Entries are then joined with "、". For example, {"1:2", "5"} gives "1と2、5".
                if (msgContent == null)
                {
                    msgContent = outStr;
                }
                else
                {
                    msgContent += "、" + outStr;
                }
            }


            string msg = ConfigHandle.GetConfigValue("WARN_SCHEDULE_MESSAGE_CONTENT");
            // An empty NoList leaves msgContent null, and concatenating null with msg yields msg
            // alone.
            msgContent = msgContent + msg;
            this.lb_scheduleWarn.Text = msgContent;

        }
        #endregion == FormScheduleWarn_Load ==

        #region == bt_isConfirm_Click ==
        /// <summary>
        /// 確認ボタンをクリックしました
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void bt_isConfirm_Click(object sender, EventArgs e)
        {
            //データを受け取ります
            CallIsConfirm();
            // The event is raised before Close, so the parent acts while this form still exists.
            this.Close();
            this.Dispose();
        }
        #endregion == bt_isConfirm_Click ==

        #region == bt_isCancal_Click ==
        /// <summary>
        /// キャンセルボタンをクリックしました
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">イベント データ</param>
        private void bt_isCancal_Click(object sender, System.EventArgs e)
        {
            this.Close();
            this.Dispose();
        }
        #endregion == bt_isCancal_Click ==

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_scheduleWarn;
        private System.Windows.Forms.Button bt_isConfirm;
        private System.Windows.Forms.Button bt_isCancal;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormScheduleWarn));
            this.lb_scheduleWarn = new System.Windows.Forms.Label();
            this.bt_isConfirm = new System.Windows.Forms.Button();
            this.bt_isCancal = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_scheduleWarn
            // 
            this.lb_scheduleWarn.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lb_scheduleWarn.Location = new System.Drawing.Point(13, 13);
            this.lb_scheduleWarn.Name = "lb_scheduleWarn";
            this.lb_scheduleWarn.Size = new System.Drawing.Size(348, 61);
            this.lb_scheduleWarn.TabIndex = 0;
            this.lb_scheduleWarn.Text = "label1";
            // 
            // bt_isConfirm
            // 
            this.bt_isConfirm.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_isConfirm.Location = new System.Drawing.Point(49, 97);
            this.bt_isConfirm.Name = "bt_isConfirm";
            this.bt_isConfirm.Size = new System.Drawing.Size(100, 35);
            this.bt_isConfirm.TabIndex = 0;
            this.bt_isConfirm.Text = "LABEL_CONFIRM";
            this.bt_isConfirm.UseVisualStyleBackColor = true;
            this.bt_isConfirm.Click += new System.EventHandler(this.bt_isConfirm_Click);
            // 
            // bt_isCancal
            // 
            this.bt_isCancal.Font = new System.Drawing.Font("Meiryo UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bt_isCancal.Location = new System.Drawing.Point(224, 97);
            this.bt_isCancal.Name = "bt_isCancal";
            this.bt_isCancal.Size = new System.Drawing.Size(100, 35);
            this.bt_isCancal.TabIndex = 1;
            this.bt_isCancal.Text = "LABEL_CANCE";
            this.bt_isCancal.UseVisualStyleBackColor = true;
            this.bt_isCancal.Click += new System.EventHandler(this.bt_isCancal_Click);
            // 
            // FormScheduleWarn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 144);
            this.Controls.Add(this.bt_isCancal);
            this.Controls.Add(this.bt_isConfirm);
            this.Controls.Add(this.lb_scheduleWarn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormScheduleWarn";
            this.Text = "TITLE_SCHEDULE_WARN";
            this.Load += new System.EventHandler(this.FormScheduleWarn_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
