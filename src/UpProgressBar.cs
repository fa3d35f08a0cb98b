/*
 * Replaces the stock progress bar drawing with custom painting. The constructor turns on user
 * painting, and OnPaint then fills the trough, fills a part proportional to Value over Maximum,
 * and draws the percentage near the centre. The colour, font and frame properties only store
 * values that OnPaint reads on each repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace RebootbleTapTool
{
    public class UpProgressBar : ProgressBar
    {

        /// <summary>
        /// 进度条的颜色
        /// </summary>
        private Color solidColor = new Color();
        public Color SolidColor
        {
            get { return this.solidColor; }
            set { this.solidColor = value; }
        }

        /// <summary>
        /// 进度条的字体
        /// </summary>
        private Font solidFont = new Font(FontFamily.GenericSerif,11);
        public Font SolidFont
        {
            get { return this.solidFont; }
            set { this.solidFont = value; }
        }

        /// <summary>
        /// 进度条的边框
        /// </summary>
        private int frameWidth = new int();
        public int FrameWidth
        {
            get { return this.frameWidth; }
            set { this.frameWidth = value; }
        }

        /// <summary>
        /// 外枠の幅（FrameWidthと同じ値）
        /// </summary>
        public int OuterFrameWidth
        {
            get { return this.FrameWidth; }
            set { this.FrameWidth = value; }
        }

        /// <summary>
        /// 進捗が届いていない部分の色
        /// </summary>
        private Color troughColor = Color.White;
        public Color TroughColor
        {
            get { return this.troughColor; }
            set { this.troughColor = value; }
        }

        /// <summary>
        /// 新的进度条的构造函数
        /// </summary>
        public UpProgressBar()
        {
            //由控件自行绘制
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }

        /// <summary>
        /// 重新显示新的进度条
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            //要画进度条
            SolidBrush brush = null;
            //获得进度条的Bounds
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            rect.Height = rect.Height - frameWidth;
            // The filled width scales the control width by Value/Maximum and then subtracts the
            // frame; a 200-pixel bar at Value 50 of Maximum 100 with frameWidth 4 fills 96 pixels.
            rect.Width = (int)((rect.Width * (((double)Value) / Maximum))) - frameWidth;
            using (SolidBrush trough = new SolidBrush(troughColor))
            {
                // The trough spans the full inner width, inset by half the frame, and is painted
                // before the bar so the bar covers its left part.
                e.Graphics.FillRectangle(trough, frameWidth / 2, frameWidth / 2, this.Width - frameWidth, rect.Height);
            }
            brush = new SolidBrush(solidColor);
            e.Graphics.FillRectangle(brush, frameWidth / 2, frameWidth / 2, rect.Width, rect.Height);
            brush.Dispose();
          
            //居中显示text
            Rectangle rectText = ClientRectangle;

            // The "0%" format multiplies the ratio by 100 and rounds it to a whole percent, so
            // 0.456 gives "46%".
            string text = string.Format("{0:0%}", ((double)Value) / Maximum);

            int valueJust = 0;
            // Only the exact text "100%" moves the label six pixels further left.
            if (text.Equals("100%"))
            {
                valueJust = 6;
            }
            SizeF sizeText = e.Graphics.MeasureString(text, SolidFont);

            // Centres the measured string in the client area, then nudges it 4 pixels right and 2
            // pixels down.
            PointF textPoint = new PointF(rectText.Width/2 - sizeText.Width/2 + 4 - valueJust,
                rectText.Height/2 - sizeText.Height/2 +2);
            
            e.Graphics.DrawString(text, SolidFont, Brushes.Black, textPoint);
            
            base.OnPaint(e);
        }
    }
}
