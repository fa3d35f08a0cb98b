/*
 * Shows a progress window centred over a caller's form, disables that form while the window is
 * open, and updates the bar from any thread by marshalling calls onto the window's UI thread.
 * ShowProgreeBarFrm creates or reuses the shared ProgressBarFrm. It picks the standard bar with a
 * percentage label or the custom bar from the PROGRESS_BAR_STYLE setting, then starts a thread
 * that makes one SetProgreessBarValues call. Callers advance the bar with SetProgreessBarValues
 * and SetMaxValue, and ClosePProgreeBarFrm disposes the window and re-enables the parent. All
 * state is static, so one progress window is shared by every caller.
 */
namespace RebootbleTapTool
{
    using FromReadModelTestTool.Handle;
    using System;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    
    public class ProgreeeBarUtil
    {
        /// <summary>
        /// Holds the most recent thread from StartThread; each call replaces it.
        /// </summary>
        private static Thread thread;
        /// <summary>
        /// Gates SetProgreessBarValues: set true only after Show succeeds, and reset to false on
        /// close or on any exception in show or close.
        /// </summary>
        private static bool formIsShow;
        /// <summary>
        /// The form disabled while progress shows; ClosePProgreeBarFrm re-enables it.
        /// </summary>
        private static Form parentForm;
        private static ProgressBarFrm progressBarFrm;
        /// <summary>
        /// Parsed once when the class is first used; a missing or non-numeric setting makes
        /// int.Parse throw inside the type initializer.
        /// </summary>
        private static int progressBarStyle = int.Parse(ConfigHandle.GetConfigValue("PROGRESS_BAR_STYLE"));

        public static void ClosePProgreeBarFrm()
        {
            try
            {
                if (progressBarFrm != null)
                {
                    progressBarFrm.Close();
                    progressBarFrm.Dispose();
                }
                // Cleared even when already null, so the next show builds a fresh window.
                progressBarFrm = null;
                // If no show happened yet, parentForm is null and this throws; the catch still
                // resets formIsShow.
                parentForm.Enabled = true;
                parentForm.Activate();
                formIsShow = false;
            }
            catch (Exception exception)
            {
                formIsShow = false;
                CommandHandle.WriteConsoleLog("CloseForm Exception : " + exception.StackTrace + "\n" + exception.Message, false);
            }
        }

        /// <summary>
        /// Needs at least three comma-separated decimal parts, e.g. "6,176,37" gives
        /// Color(6,176,37); extra parts are ignored and values outside 0–255 make FromArgb throw.
        /// </summary>
        private static Color GetColor(string[] colorArray)
        {
            return Color.FromArgb(int.Parse(colorArray[0]), int.Parse(colorArray[1]), int.Parse(colorArray[2]));
        }

        /// <summary>
        /// Unlike SetProgreessBarValues, this checks neither formIsShow nor null, so calling it
        /// with no window throws. Off-thread calls are queued with BeginInvoke and re-enter here on
        /// the UI thread.
        /// </summary>
        public static void SetMaxValue(int maxNumber)
        {
            if (progressBarFrm.InvokeRequired)
            {
                SetMaxNumber method = new SetMaxNumber(ProgreeeBarUtil.SetMaxValue);
                progressBarFrm.BeginInvoke(method, new object[] { maxNumber });
            }
            else if (progressBarStyle == Constants.PROGRESS_BAR_STYLE_ORIGIN)
            {
                progressBarFrm.progressBar1.Maximum = maxNumber;
            }
            else
            {
                progressBarFrm.ucProgressBar1.Maximum = maxNumber;
            }
        }

        /// <summary>
        /// A null argument performs one step; otherwise values must be an object[] holding the new
        /// value and the label text.
        /// </summary>
        public static void SetProgreessBarValues(object values = null)
        {
            if (formIsShow && (progressBarFrm != null))
            {
                try
                {
                    // BeginInvoke returns at once; the queued re-entry repeats the formIsShow
                    // check, so it does nothing if the window was closed in between.
                    if (progressBarFrm.InvokeRequired)
                    {
                        SetValue method = new SetValue(ProgreeeBarUtil.SetProgreessBarValues);
                        progressBarFrm.BeginInvoke(method, new object[] { values });
                    }
                    else
                    {
                        if (values == null)
                        {
                            if (progressBarStyle == Constants.PROGRESS_BAR_STYLE_ORIGIN)
                            {
                                progressBarFrm.progressBar1.PerformStep();
                                // Percentage truncates toward zero, e.g. Value 7 of Maximum 9
                                // gives 77. A Maximum of 0 shows 0.
                                int percent = progressBarFrm.progressBar1.Maximum == 0 ? 0 : (int)(((double)progressBarFrm.progressBar1.Value / progressBarFrm.progressBar1.Maximum) * 100.0);
                                // Pads the label to a steady width: 5 gives "   5%", 42 gives "
                                // 42%", 100 gives "100%".
                                string padding = "";
                                if (percent < 10)
                                {
                                    padding = "   ";
                                }
                                else if (percent < 100)
                                {
                                    padding = "  ";
                                }
                                progressBarFrm.label1.Text = padding + percent + "%";
                                // Turns green from 80 upward, so 77 stays grey.
                                if (percent < 80)
                                {
                                    progressBarFrm.label1.BackColor = Color.FromArgb(230, 230, 230);
                                }
                                else
                                {
                                    progressBarFrm.label1.BackColor = Color.FromArgb(6, 176, 37);
                                }
                            }
                            else
                            {
                                progressBarFrm.ucProgressBar1.PerformStep();
                            }
                        }
                        else
                        {
                            // A non-array argument leaves objArray null. That exception, and a
                            // value outside the bar's range, is caught below and logged with the
                            // invoke message. In the custom style the label text is read but never
                            // shown.
                            object[] objArray = values as object[];
                            int value = Convert.ToInt32(objArray[0]);
                            string labelText = objArray[1].ToString();
                            if (progressBarStyle == Constants.PROGRESS_BAR_STYLE_ORIGIN)
                            {
                                progressBarFrm.progressBar1.Value = value;
                                progressBarFrm.label1.Text = labelText;
                            }
                            else
                            {
                                progressBarFrm.ucProgressBar1.Value = value;
                            }
                        }
                        // Pumps pending messages so the bar repaints even while the UI thread is
                        // busy with the caller's work.
                        Application.DoEvents();
                    }
                }
                catch (Exception)
                {
                    CommandHandle.WriteConsoleLog("progressBarFrm.Invoke invalid.", false);
                }
            }
        }

        /// <summary>
        /// A null parentFrm shows nothing and leaves formIsShow false.
        /// </summary>
        public static void ShowProgreeBarFrm(Form parentFrm, int minNum, int maxNum, int step)
        {
            try
            {
                parentForm = parentFrm;
                if (parentForm != null)
                {
                    // An existing window is reused, so minNum, maxNum and step from this call are
                    // then ignored.
                    if (progressBarFrm == null)
                    {
                        progressBarFrm = new ProgressBarFrm(minNum, maxNum, step, progressBarStyle);
                    }
                    if (progressBarStyle == Constants.PROGRESS_BAR_STYLE_ORIGIN)
                    {
                        progressBarFrm.ucProgressBar1.Visible = false;
                        progressBarFrm.progressBar1.Visible = true;
                        progressBarFrm.label1.Visible = true;
                    }
                    else
                    {
                        progressBarFrm.ucProgressBar1.Visible = true;
                        progressBarFrm.progressBar1.Visible = false;
                        progressBarFrm.label1.Visible = false;
                        // With the outer frame set to none, the control blends into the default
                        // background and the frame width setting is not read.
                        if (int.Parse(ConfigHandle.GetConfigValue("PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME")) == Constants.PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME_NONE)
                        {
                            progressBarFrm.ucProgressBar1.BackColor = SystemColors.Control;
                        }
                        else
                        {
                            string[] colorArray = ConfigHandle.GetConfigValue("PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME_COLOR").Split(new char[] { ',' });
                            progressBarFrm.ucProgressBar1.BackColor = GetColor(colorArray);
                            progressBarFrm.ucProgressBar1.OuterFrameWidth = int.Parse(ConfigHandle.GetConfigValue("PROGRESS_BAR_CUSTOMIZE_OUTER_FRAME_WIDTH"));
                        }
                        progressBarFrm.ucProgressBar1.SolidColor = GetColor(ConfigHandle.GetConfigValue("PROGRESS_BAR_CUSTOMIZE_PROGRESS_COLOR").Split(new char[] { ',' }));
                        progressBarFrm.ucProgressBar1.TroughColor = GetColor(ConfigHandle.GetConfigValue("PROGRESS_BAR_CUSTOMIZE_BACKGROUND_COLOR").Split(new char[] { ',' }));
                    }
                    // Centres on the parent, e.g. parent X 100, width 800 and window width 400
                    // give X 300.
                    Point point = new Point {
                        X = parentForm.Location.X + ((parentForm.Width - progressBarFrm.Width) / 2),
                        Y = parentForm.Location.Y + ((parentForm.Height - progressBarFrm.Height) / 2)
                    };
                    progressBarFrm.Location = point;
                    // Manual start position makes Show honour the Location set above.
                    progressBarFrm.StartPosition = FormStartPosition.Manual;
                    progressBarFrm.Show(parentForm);
                    Application.DoEvents();
                    // Disables the parent so the user cannot work in it until ClosePProgreeBarFrm
                    // re-enables it.
                    parentForm.Enabled = false;
                    formIsShow = true;
                    // The new thread calls SetProgreessBarValues with null off the UI thread, so
                    // it is marshalled and advances the bar by one step.
                    StartThread();
                }
                else
                {
                    formIsShow = false;
                }
            }
            catch (Exception exception)
            {
                formIsShow = false;
                CommandHandle.WriteConsoleLog("CloseForm Exception : " + exception.StackTrace + "\n" + exception.Message, false);
            }
        }

        /// <summary>
        /// Background threads do not keep the process alive at exit.
        /// </summary>
        public static void StartThread()
        {
            thread = new Thread(new ParameterizedThreadStart(ProgreeeBarUtil.SetProgreessBarValues)){
                IsBackground = true
            };
            thread.Start();
        }

        /// <summary>
        /// Delegate types that match the update methods so they can be passed to BeginInvoke.
        /// </summary>
        private delegate void SetValue(object value);

        private delegate void SetMaxNumber(int maxNumber);
    }
}
