/*
 * Borderless form holding two alternative progress displays: the standard ProgressBar with a label
 * beside it, and an UpProgressBar that covers the same area. Both are given the same range and
 * step, so either can be driven alike.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RebootbleTapTool
{
    /// <summary>
    /// 処理中の進捗バー画面（ProgreeeBarUtilが表示・更新する）
    /// </summary>
    public class ProgressBarFrm : Form
    {
        public ProgressBar progressBar1;
        public Label label1;
        public UpProgressBar ucProgressBar1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="minNum">最小値</param>
        /// <param name="maxNum">最大値</param>
        /// <param name="step">1回の増分</param>
        /// <param name="style">表示方式（0:標準、他:カスタマイズ）</param>
        public ProgressBarFrm(int minNum, int maxNum, int step, int style)
        {
            InitializeComponent();
            progressBar1.Minimum = minNum;
            progressBar1.Maximum = maxNum;
            progressBar1.Step = step;
            ucProgressBar1.Minimum = minNum;
            ucProgressBar1.Maximum = maxNum;
            ucProgressBar1.Step = step;
            // Only PROGRESS_BAR_STYLE_ORIGIN shows the standard bar and label; any other style
            // shows UpProgressBar in their place.
            progressBar1.Visible = style == Constants.PROGRESS_BAR_STYLE_ORIGIN;
            label1.Visible = style == Constants.PROGRESS_BAR_STYLE_ORIGIN;
            ucProgressBar1.Visible = style != Constants.PROGRESS_BAR_STYLE_ORIGIN;
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.ucProgressBar1 = new RebootbleTapTool.UpProgressBar();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 23);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
            this.label1.Location = new System.Drawing.Point(318, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 23);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucProgressBar1
            // 
            this.ucProgressBar1.Location = new System.Drawing.Point(12, 12);
            this.ucProgressBar1.Name = "ucProgressBar1";
            this.ucProgressBar1.Size = new System.Drawing.Size(356, 23);
            // 
            // ProgressBarFrm
            // 
            this.ClientSize = new System.Drawing.Size(380, 47);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ucProgressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProgressBarFrm";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
        }
    }
}
