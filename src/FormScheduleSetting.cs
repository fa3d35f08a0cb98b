/*
 * Loads up to eight schedule rows from the "SCHEDULE" section of the ScheduleSetting config file
 * into this dialog, checks them, and writes them back. Each row has an enable flag, outlet,
 * weekday, hour, minute and action. On Load, SetPageInfo matches each stored key=value item to a
 * control and sets it through the Set*Value helpers. On the setting button, CheckData range-checks
 * every hour and minute box, then CheckDateTimeRepeat looks for enabled rows that share outlet,
 * weekday and time, and only a true isConfirm lets the click continue. SetPageInfoToConfig then
 * turns the controls back into config strings through the Get*Value helpers and writes them, and
 * the SetScheduleData event passes the file path to the FormToolPanel window subscribed in the
 * constructor. Error messages appear in lb_message and a thread-pool timer clears them a
 * configured number of milliseconds after the latest one.
 */
using FromReadModelTestTool.Handle;
using FromReadModelTestTool.Reader;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RebootbleTapTool
{
    public partial class FormScheduleSetting : Form
    {
        /// <summary>
        /// Shared signature for SetMessage and SetEmptyMessage, so either can queue itself onto the
        /// label's UI thread through BeginInvoke with the same string argument.
        /// </summary>
        public delegate void MonitorMessageHandler(string msg);

        /// <summary>
        /// スケジュール設定のイベント
        /// </summary>
        public event SetScheduleDataHandler SetScheduleData;

        /// <summary>
        /// スケジュール設定のデリゲート
        /// </summary>
        /// <param name="pageFlg">画面フラグ</param>
        /// <param name="baseInfoFlag">基本設定フラグ</param>
        /// <param name="fileName">ファイル名</param>
        public delegate void SetScheduleDataHandler(string pageFlg, bool baseInfoFlag, string fileName);

        /// <summary>
        /// スケジュール設定の購読
        /// </summary>
        private void SubscriptionOnSetScheduleData()
        {
            // The parent window is looked up by form name among the application's open forms; the
            // `as` cast yields null when no open form has that name or it is not a FormToolPanel,
            // so this dialog must be constructed while that window is open.
            FormToolPanel parentWindow = Application.OpenForms["FormToolPanel"] as FormToolPanel;
            // Each dialog instance subscribes its own event once, so the parent's handler runs
            // once for each successful setting click on this instance.
            SetScheduleData += new SetScheduleDataHandler(parentWindow.SetDataByFile);
        }

        /// <summary>
        /// スケジュール設定を呼び出し
        /// </summary>
        /// <param name="pageFlg">画面フラグ</param>
        /// <param name="baseInfoFlag">基本設定フラグ</param>
        /// <param name="fileName">ファイル名</param>
        private void CallSetScheduleData(string pageFlg, bool baseInfoFlag, string fileName)
        {
            // With no subscriber the event field is null and raising it is skipped silently;
            // nothing reports that the parent was not told.
            if (SetScheduleData != null)
            {
                // The three arguments pass through unchanged from bt_setting_Click.
                SetScheduleData(pageFlg, baseInfoFlag, fileName);
            }
        }

        /// <summary>
        /// 時間
        /// </summary>
        private string HOUR_MESSAGE = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE",
                new object[] { CommandHandle.GetMessage("LABEL_HOUR", true),
                "0", "23", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);

        /// <summary>
        /// 分
        /// </summary>
        private string MINUTE_MESSAGE = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE",
                new object[] { CommandHandle.GetMessage("LABEL_MINUTES", true),
                "0", "59", CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true);

        /// <summary>
        /// メッセージタイマー
        /// </summary>
        private System.Threading.Timer tm_msgTimer;

        /// <summary>
        /// メッセージ出力間隔(ミリ秒)
        /// </summary>
        private int tm_msg_interval;

        /// <summary>
        /// フォーカス制御用リスト
        /// </summary>
        private List<string> focusIgnoreList = new List<string>() {
            "bt_save",
            "bt_setting",
            "bt_cancel",
        };

        /// <summary>
        /// フォーカス
        /// </summary>
        private string currentFocusTarget;

        /// <summary>
        /// Setting_Click確認済
        /// </summary>
        private bool isConfirm;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormScheduleSetting()
        {
            // Controls must exist before the event subscription and before the Load handler fills
            // them from the config file.
            InitializeComponent();

            // Subscribing in the constructor guarantees the parent is attached before the user can
            // press the setting button.
            this.SubscriptionOnSetScheduleData();
        }

        /// <summary>
        /// 設定ボタン
        /// </summary>
        /// <param name="sender">参照項目</param>
        /// <param name="e">イベント</param>
        private void bt_setting_Click(object sender, EventArgs e)
        {
            // CheckData shows its own message (and for range errors focuses the offending box), so
            // on false this handler simply leaves the dialog open for correction.
            if (this.CheckData())
            {
                // Disabling the whole form stops further clicks and edits while the config is
                // written and the parent's handler runs synchronously.
                this.Enabled = false;
                // The file is written before the event is raised, so the handler receives the path
                // of a file that already holds the new values; "5" and false are passed as the
                // page flag and base-info flag.
                SetPageInfoToConfig();

                //スケジュール設定
                CallSetScheduleData("5", false, ConfigReader.GetConfigFile("ScheduleSetting"));

                // Close runs before Dispose so normal closing events fire first.
                this.Close();
                // Dispose also disposes tm_msgTimer through the designer's Dispose override, which
                // stops any pending clear-message callback from being scheduled again.
                this.Dispose();
            }
        }

        /// <summary>
        /// データチェック
        /// </summary>
        /// <returns>データ妥当性チェック結果</returns>
        private bool CheckData()
        {
            //テキストボックスの全角半角チェック
            if (CommandHandle.CheckTextBoxIsFullHalfAngle(this, null) != null)
            {
                // The width check runs over this whole form before any range check; any non-null
                // result fails validation with a message naming half-width numbers, and unlike the
                // range failures below no box is focused.
                this.SetMessage(CommandHandle.GetMessage("MESSAGES_CURRENT_INPUT",
                    new object[] { CommandHandle.GetMessage("LABEL_HALF_NUMBER", true) }, true));
                // Failing here skips both the per-row range checks and the duplicate check.
                return false;
            }

            //時間
            if (!CommandHandle.CheckDataRange(this.tb_hour1.Text, 0, 23))
            {
                // Rows are checked in order 1 to 8, hour before minute, and the first failure
                // wins: with tb_hour1 "7" and tb_minute1 "75", validation stops at minute 1 with
                // MINUTE_MESSAGE even if row 8 is also wrong. All eight rows are checked whether
                // or not their enable box is ticked.
                this.SetMessage(HOUR_MESSAGE);
                // Focus moves to the failing box so the user can correct it directly; SetMessage
                // has already restarted the timer that clears the message.
                this.tb_hour1.Focus();
                return false;
            }

            //分
            if (!CommandHandle.CheckDataRange(this.tb_minute1.Text, 0, 59))
            {
                // Minutes use the 0–59 range that MINUTE_MESSAGE describes.
                this.SetMessage(MINUTE_MESSAGE);
                this.tb_minute1.Focus();
                return false;
            }

            //時間
            if (!CommandHandle.CheckDataRange(this.tb_hour2.Text, 0, 23))
            {
                this.SetMessage(HOUR_MESSAGE);
                this.tb_hour2.Focus();
                return false;
            }

            //分
            if (!CommandHandle.CheckDataRange(this.tb_minute2.Text, 0, 59))
            {
                this.SetMessage(MINUTE_MESSAGE);
                this.tb_minute2.Focus();
                return false;
            }

            //時間
            if (!CommandHandle.CheckDataRange(this.tb_hour3.Text, 0, 23))
            {
                this.SetMessage(HOUR_MESSAGE);
                this.tb_hour3.Focus();
                return false;
            }

            //分
            if (!CommandHandle.CheckDataRange(this.tb_minute3.Text, 0, 59))
            {
                this.SetMessage(MINUTE_MESSAGE);
                this.tb_minute3.Focus();
                return false;
            }

            //時間
            if (!CommandHandle.CheckDataRange(this.tb_hour4.Text, 0, 23))
            {
                this.SetMessage(HOUR_MESSAGE);
                this.tb_hour4.Focus();
                return false;
            }

            //分
            if (!CommandHandle.CheckDataRange(this.tb_minute4.Text, 0, 59))
            {
                this.SetMessage(MINUTE_MESSAGE);
                this.tb_minute4.Focus();
                return false;
            }

            //時間
            if (!CommandHandle.CheckDataRange(this.tb_hour5.Text, 0, 23))
            {
                // Rows 5 to 8 follow the same hour-then-minute pattern as rows 1 to 4.
                this.SetMessage(HOUR_MESSAGE);
                this.tb_hour5.Focus();
                return false;
            }

            //分
            if (!CommandHandle.CheckDataRange(this.tb_minute5.Text, 0, 59))
            {
                this.SetMessage(MINUTE_MESSAGE);
                this.tb_minute5.Focus();
                return false;
            }

            //時間
            if (!CommandHandle.CheckDataRange(this.tb_hour6.Text, 0, 23))
            {
                this.SetMessage(HOUR_MESSAGE);
                this.tb_hour6.Focus();
                return false;
            }

            //分
            if (!CommandHandle.CheckDataRange(this.tb_minute6.Text, 0, 59))
            {
                this.SetMessage(MINUTE_MESSAGE);
                this.tb_minute6.Focus();
                return false;
            }

            //時間
            if (!CommandHandle.CheckDataRange(this.tb_hour7.Text, 0, 23))
            {
                this.SetMessage(HOUR_MESSAGE);
                this.tb_hour7.Focus();
                return false;
            }

            //分
            if (!CommandHandle.CheckDataRange(this.tb_minute7.Text, 0, 59))
            {
                this.SetMessage(MINUTE_MESSAGE);
                this.tb_minute7.Focus();
                return false;
            }

            //時間
            if (!CommandHandle.CheckDataRange(this.tb_hour8.Text, 0, 23))
            {
                this.SetMessage(HOUR_MESSAGE);
                this.tb_hour8.Focus();
                return false;
            }

            //分
            if (!CommandHandle.CheckDataRange(this.tb_minute8.Text, 0, 59))
            {
                this.SetMessage(MINUTE_MESSAGE);
                this.tb_minute8.Focus();
                return false;
            }

            //データ重複性チェック
            CheckDateTimeRepeat();
            // CheckDateTimeRepeat sets isConfirm only when no duplicates are found; when it shows
            // the warning dialog it leaves the flag untouched, so the result then depends on
            // whether CallIsConfirm was called or an earlier check already set it. Nothing in this
            // class sets the flag back to false, so once true it stays true for this dialog
            // instance.
            if (!isConfirm)
            {
                return false;
            }

            // Reaching here means all sixteen time boxes passed their range checks and the enabled
            // rows are either distinct or confirmed.
            return true;
        }

        /// <summary>
        /// データ重複性チェック
        /// </summary>
        private void CheckDateTimeRepeat()
        {
            //NO.1のデータ
            string[] currentData1 = new string[2] { "NO.1", GetOutletSelectValue(cb_outlet1.SelectedIndex) + "|" + GetWeekSelectValue(cb_week1.SelectedIndex)
                + "|" + int.Parse(tb_hour1.Text) + "|" + int.Parse(tb_minute1.Text)};
            //NO.2のデータ
            string[] currentData2 = new string[2] { "NO.2", GetOutletSelectValue(cb_outlet2.SelectedIndex) + "|" + GetWeekSelectValue(cb_week2.SelectedIndex)
                + "|" + int.Parse(tb_hour2.Text) + "|" + int.Parse(tb_minute2.Text)};
            //NO.3のデータ
            string[] currentData3 = new string[2] { "NO.3", GetOutletSelectValue(cb_outlet3.SelectedIndex) + "|" + GetWeekSelectValue(cb_week3.SelectedIndex)
                + "|" + int.Parse(tb_hour3.Text) + "|" + int.Parse(tb_minute3.Text)};
            //NO.4のデータ
            string[] currentData4 = new string[2] { "NO.4", GetOutletSelectValue(cb_outlet4.SelectedIndex) + "|" + GetWeekSelectValue(cb_week4.SelectedIndex)
                + "|" + int.Parse(tb_hour4.Text) + "|" + int.Parse(tb_minute4.Text)};
            //NO.5のデータ
            string[] currentData5 = new string[2] { "NO.5", GetOutletSelectValue(cb_outlet5.SelectedIndex) + "|" + GetWeekSelectValue(cb_week5.SelectedIndex)
                + "|" + int.Parse(tb_hour5.Text) + "|" + int.Parse(tb_minute5.Text)};
            //NO.6のデータ
            string[] currentData6 = new string[2] { "NO.6", GetOutletSelectValue(cb_outlet6.SelectedIndex) + "|" + GetWeekSelectValue(cb_week6.SelectedIndex)
                + "|" + int.Parse(tb_hour6.Text) + "|" + int.Parse(tb_minute6.Text)};
            //NO.7のデータ
            string[] currentData7 = new string[2] { "NO.7", GetOutletSelectValue(cb_outlet7.SelectedIndex) + "|" + GetWeekSelectValue(cb_week7.SelectedIndex)
                + "|" + int.Parse(tb_hour7.Text) + "|" + int.Parse(tb_minute7.Text)};
            //NO.8のデータ
            string[] currentData8 = new string[2] { "NO.8", GetOutletSelectValue(cb_outlet8.SelectedIndex) + "|" + GetWeekSelectValue(cb_week8.SelectedIndex)
                + "|" + int.Parse(tb_hour8.Text) + "|" + int.Parse(tb_minute8.Text)};

            // Each row was turned into a pair of label and key, the key being
            // outlet|weekday|hour|minute from the same helpers used when saving. int.Parse drops
            // leading zeros, so "08" and "8" give the same key: outlet index 1, weekday index 2,
            // "08", "05" becomes "1|2|8|5". The action is not in the key, so rows that differ only
            // by action count as duplicates.
            List<string[]> currentDataList = new List<string[]>();
            // Only ticked rows take part, so a disabled row with the same key as an enabled one is
            // never reported.
            if (this.cb_effect1.Checked)
            {
                currentDataList.Add(currentData1);
            }
            if (this.cb_effect2.Checked)
            {
                currentDataList.Add(currentData2);
            }
            if (this.cb_effect3.Checked)
            {
                currentDataList.Add(currentData3);
            }
            if (this.cb_effect4.Checked)
            {
                currentDataList.Add(currentData4);
            }
            if (this.cb_effect5.Checked)
            {
                currentDataList.Add(currentData5);
            }
            if (this.cb_effect6.Checked)
            {
                currentDataList.Add(currentData6);
            }
            if (this.cb_effect7.Checked)
            {
                currentDataList.Add(currentData7);
            }
            if (this.cb_effect8.Checked)
            {
                currentDataList.Add(currentData8);
            }
            // DataCompare returns one string per group of equal keys, e.g. "NO.2:NO.6"; an empty
            // list means every enabled row is distinct.
            List<string> resultList = DataCompare(currentDataList);
            // Any group at all opens the warning dialog instead of confirming.
            if (resultList.Count > 0)
            {
                //スケジュール設定警告画面
                FormScheduleWarn scheduleWarnForm = new FormScheduleWarn();
                // The warning form is tracked in FormToolPanel.showForms for as long as it is open
                // and removed once ShowDialog returns.
                FormToolPanel.showForms.Add(scheduleWarnForm);
                // NoList receives the group strings so the warning form can list the clashing
                // rows.
                scheduleWarnForm.NoList = resultList;

                //親ウィンドウの真ん中に表示する
                Point parent = new Point();
                // Centres the warning over this dialog: with Location.X 100, Width 640 and a
                // warning width of 300, X = 100 + (640 − 300) / 2 = 270; integer division drops
                // any half pixel, and a wider warning gives a negative offset.
                parent.X = this.Location.X + (this.Width - scheduleWarnForm.Width) / 2;
                parent.Y = this.Location.Y + (this.Height - scheduleWarnForm.Height) / 2;
                scheduleWarnForm.Location = parent;
                // Manual start position makes the form honour the Location computed above instead
                // of a system-chosen one.
                scheduleWarnForm.StartPosition = FormStartPosition.Manual;
                // ShowDialog blocks this method until the warning closes; passing this makes the
                // warning modal to this dialog.
                scheduleWarnForm.ShowDialog(this);
                FormToolPanel.showForms.Remove(scheduleWarnForm);
                // Returning here skips the confirmation below, leaving isConfirm to whatever
                // happened while the dialog was open.
                return;
            }
            // No duplicates among enabled rows, including the cases of zero or one enabled row,
            // confirms the data.
            isConfirm = true;
        }

        /// <summary>
        /// 直接にSetting_Click()イベント
        /// </summary>
        public void CallIsConfirm()
        {
            // Public way to confirm without the duplicate check; because CheckData reads isConfirm
            // only after CheckDateTimeRepeat returns, a call made while the warning dialog is open
            // takes effect for the same click.
            isConfirm = true;
        }

        /// <summary>
        /// 重複チェック結果
        /// </summary>
        /// <param name="list">データリスト</param>
        /// <returns>重複チェック結果</returns>
        private List<string> DataCompare(List<string[]> list)
        {
            // Groups entries with equal keys into strings of labels joined by ':', first
            // occurrence leading. Trace: NO.1 "0|0|8|30", NO.2 "1|2|9|0", NO.3 "0|0|8|30", NO.5
            // "0|0|8|30" gives the single entry "NO.1:NO.3:NO.5". An empty or all-distinct list
            // gives an empty result.
            List<string> resultList = new List<string>();
            for (int i = 0; i < list.Count; i++)
            {
                //リストにすでに存在したか判定
                if (isContains(resultList, list[i][0]))
                {
                    // An entry already named in an earlier group is skipped, so in the trace NO.3
                    // and NO.5 do not start groups of their own and no group is reported twice.
                    continue;
                }
                string no = null;
                // Only later entries are compared, so each pair is examined once, from its earlier
                // member.
                for (int j = i + 1; j < list.Count; j++)
                {
                    // String == compares the text of the two keys, not references.
                    if (list[i][1] == list[j][1])
                    {
                        // The first match starts the group with both labels; later matches only
                        // append their own label.
                        if (no == null)
                        {
                            no = list[i][0] + ":" + list[j][0];
                        }
                        else
                        {
                            no = no + ":" + list[j][0];
                        }
                    }
                }
                //重複してNoがあったら
                if (no != null)
                {
                    // An entry with no later match contributes nothing to the result.
                    resultList.Add(no);
                }
            }
            return resultList;
        }

        /// <summary>
        /// Listにデータ存在したかの判定
        /// </summary>
        /// <param name="list">判定されたリスト</param>
        /// <param name="str">指定されたデータ</param>
        /// <returns>判定結果</returns>
        private bool isContains(List<string> list, string str)
        {
            // Membership is a substring test via IndexOf rather than a whole-label comparison;
            // with the labels NO.1 to NO.8 no label is contained in another, so a hit means the
            // label is part of that group.
            foreach (var item in list)
            {
                if (item.IndexOf(str) >= 0)
                {
                    return true;
                }
            }
            // An empty list, as on the first iteration of DataCompare, always gives false.
            return false;
        }

        /// <summary>
        /// 画面情報を取得
        /// </summary>
        private void SetPageInfoToConfig()
        {
            // Collects forty keys, five per row for rows 1 to 8, then writes them all;
            // Dictionary.Add throws on a repeated key, so every key name here must stay unique.
            Dictionary<string, string> dict = new Dictionary<string, string>();
           
            //有効/無効
            string effect1 = GetEffectCheckBoxValue(this.cb_effect1.Checked);
            // Enabled rows are stored as "01" and disabled ones as "00".
            dict.Add("SCHEDULE_SET1_ENABLE", effect1);
            string effect2 = GetEffectCheckBoxValue(this.cb_effect2.Checked);
            dict.Add("SCHEDULE_SET2_ENABLE", effect2);
            string effect3 = GetEffectCheckBoxValue(this.cb_effect3.Checked);
            dict.Add("SCHEDULE_SET3_ENABLE", effect3);
            string effect4 = GetEffectCheckBoxValue(this.cb_effect4.Checked);
            dict.Add("SCHEDULE_SET4_ENABLE", effect4);
            string effect5 = GetEffectCheckBoxValue(this.cb_effect5.Checked);
            dict.Add("SCHEDULE_SET5_ENABLE", effect5);
            string effect6 = GetEffectCheckBoxValue(this.cb_effect6.Checked);
            dict.Add("SCHEDULE_SET6_ENABLE", effect6);
            string effect7 = GetEffectCheckBoxValue(this.cb_effect7.Checked);
            dict.Add("SCHEDULE_SET7_ENABLE", effect7);
            string effect8 = GetEffectCheckBoxValue(this.cb_effect8.Checked);
            dict.Add("SCHEDULE_SET8_ENABLE", effect8);
            //アウトレット
            string outlet1 = GetOutletSelectValue(cb_outlet1.SelectedIndex);
            // Outlet combo indexes become "0", "1" or "2" through GetOutletSelectValue.
            dict.Add("SCHEDULE_SET1_POWER_NO", outlet1);
            string outlet2 = GetOutletSelectValue(cb_outlet2.SelectedIndex);
            dict.Add("SCHEDULE_SET2_POWER_NO", outlet2);
            string outlet3 = GetOutletSelectValue(cb_outlet3.SelectedIndex);
            dict.Add("SCHEDULE_SET3_POWER_NO", outlet3);
            string outlet4 = GetOutletSelectValue(cb_outlet4.SelectedIndex);
            dict.Add("SCHEDULE_SET4_POWER_NO", outlet4);
            string outlet5 = GetOutletSelectValue(cb_outlet5.SelectedIndex);
            dict.Add("SCHEDULE_SET5_POWER_NO", outlet5);
            string outlet6 = GetOutletSelectValue(cb_outlet6.SelectedIndex);
            dict.Add("SCHEDULE_SET6_POWER_NO", outlet6);
            string outlet7 = GetOutletSelectValue(cb_outlet7.SelectedIndex);
            dict.Add("SCHEDULE_SET7_POWER_NO", outlet7);
            string outlet8 = GetOutletSelectValue(cb_outlet8.SelectedIndex);
            dict.Add("SCHEDULE_SET8_POWER_NO", outlet8);
            //曜日
            string week1 = GetWeekSelectValue(cb_week1.SelectedIndex);
            // The weekday index is stored as its own digit through GetWeekSelectValue.
            dict.Add("SCHEDULE_SET1_WEEK", week1);
            string week2 = GetWeekSelectValue(cb_week2.SelectedIndex);
            dict.Add("SCHEDULE_SET2_WEEK", week2);
            string week3 = GetWeekSelectValue(cb_week3.SelectedIndex);
            dict.Add("SCHEDULE_SET3_WEEK", week3);
            string week4 = GetWeekSelectValue(cb_week4.SelectedIndex);
            dict.Add("SCHEDULE_SET4_WEEK", week4);
            string week5 = GetWeekSelectValue(cb_week5.SelectedIndex);
            dict.Add("SCHEDULE_SET5_WEEK", week5);
            string week6 = GetWeekSelectValue(cb_week6.SelectedIndex);
            dict.Add("SCHEDULE_SET6_WEEK", week6);
            string week7 = GetWeekSelectValue(cb_week7.SelectedIndex);
            dict.Add("SCHEDULE_SET7_WEEK", week7);
            string week8 = GetWeekSelectValue(cb_week8.SelectedIndex);
            dict.Add("SCHEDULE_SET8_WEEK", week8);
            //時刻
            dict.Add("SCHEDULE_SET1_HOUR", tb_hour1.Text);
            // Hours and minutes are saved exactly as typed, so "08" stays "08", unlike the
            // duplicate key, which parses them to integers.
            dict.Add("SCHEDULE_SET2_HOUR", tb_hour2.Text);
            dict.Add("SCHEDULE_SET3_HOUR", tb_hour3.Text);
            dict.Add("SCHEDULE_SET4_HOUR", tb_hour4.Text);
            dict.Add("SCHEDULE_SET5_HOUR", tb_hour5.Text);
            dict.Add("SCHEDULE_SET6_HOUR", tb_hour6.Text);
            dict.Add("SCHEDULE_SET7_HOUR", tb_hour7.Text);
            dict.Add("SCHEDULE_SET8_HOUR", tb_hour8.Text);
            dict.Add("SCHEDULE_SET1_MINUTE", tb_minute1.Text);
            dict.Add("SCHEDULE_SET2_MINUTE", tb_minute2.Text);
            dict.Add("SCHEDULE_SET3_MINUTE", tb_minute3.Text);
            dict.Add("SCHEDULE_SET4_MINUTE", tb_minute4.Text);
            dict.Add("SCHEDULE_SET5_MINUTE", tb_minute5.Text);
            dict.Add("SCHEDULE_SET6_MINUTE", tb_minute6.Text);
            dict.Add("SCHEDULE_SET7_MINUTE", tb_minute7.Text);
            dict.Add("SCHEDULE_SET8_MINUTE", tb_minute8.Text);
            //動作
            string action1 = GetActionSelectValue(cb_action1.SelectedIndex);
            // Action indexes are stored reversed: index 0 becomes "2", 1 becomes "1", 2 becomes
            // "0".
            dict.Add("SCHEDULE_SET1_ACTION", action1);
            string action2 = GetActionSelectValue(cb_action2.SelectedIndex);
            dict.Add("SCHEDULE_SET2_ACTION", action2);
            string action3 = GetActionSelectValue(cb_action3.SelectedIndex);
            dict.Add("SCHEDULE_SET3_ACTION", action3);
            string action4 = GetActionSelectValue(cb_action4.SelectedIndex);
            dict.Add("SCHEDULE_SET4_ACTION", action4);
            string action5 = GetActionSelectValue(cb_action5.SelectedIndex);
            dict.Add("SCHEDULE_SET5_ACTION", action5);
            string action6 = GetActionSelectValue(cb_action6.SelectedIndex);
            dict.Add("SCHEDULE_SET6_ACTION", action6);
            string action7 = GetActionSelectValue(cb_action7.SelectedIndex);
            dict.Add("SCHEDULE_SET7_ACTION", action7);
            string action8 = GetActionSelectValue(cb_action8.SelectedIndex);
            dict.Add("SCHEDULE_SET8_ACTION", action8);

            // Each key is written separately to the "SCHEDULE" section, and the file path is
            // looked up again for every write.
            foreach (string curKey in dict.Keys)
            {
                string value = AxUtil.GetItemValueForDictionary(curKey, dict);
                ConfigReader.WriteValue(ConfigReader.GetConfigFile("ScheduleSetting"), "SCHEDULE", curKey, value);
            }
        }

        /// <summary>
        /// 有効/無効
        /// </summary>
        /// <param name="effect">有効/無効値</param>
        /// <returns>変換後の有効/無効</returns>
        private string GetEffectCheckBoxValue(bool effect)
        {
            // Produces the two-character form saved in the *_ENABLE keys.
            string effectValue;
            if (effect == true)
            {
                effectValue = "01";
            }
            else
            {
                effectValue = "00";
            }
            return effectValue;
        }

        /// <summary>
        /// アウトレット
        /// </summary>
        /// <param name="selectIndex">アウトレット</param>
        /// <returns>変換後のアウトレットValue値</returns>
        private string GetOutletSelectValue(int selectIndex)
        {
            string outletKey;
            // Indexes 0 and 1 map to the same digit; every other index, including −1 when nothing
            // is selected, falls through to "2".
            if (selectIndex.Equals(0))
            {
                outletKey = "0";
            }
            else if (selectIndex.Equals(1))
            {
                outletKey = "1";
            }
            else
            {
                outletKey = "2";
            }
            return outletKey;
        }

        /// <summary>
        /// 動作
        /// </summary>
        /// <param name="selectIndex">動作</param>
        /// <returns>変換後の動作Value値</returns>
        private string GetActionSelectValue(int selectIndex)
        {
            string actionKey;
            // Reversed mapping that follows the combo's item order: index 0 gives "2", 1 gives
            // "1", and anything else, including 2 or −1, gives "0". SetActionSelectValue undoes
            // it.
            if (selectIndex.Equals(0))
            {
                actionKey = "2";
            }
            else if (selectIndex.Equals(1))
            {
                actionKey = "1";
            }
            else
            {
                actionKey = "0";
            }
            return actionKey;
        }

        /// <summary>
        /// 曜日
        /// </summary>
        /// <param name="selectIndex">曜日</param>
        /// <returns>変換後の曜日Value値</returns>
        private string GetWeekSelectValue(int selectIndex)
        {
            string weekKey;
            // Indexes 0 to 7 become the matching digit; anything else, which covers the ninth item
            // at index 8 and −1 with no selection, gives "8", so every real item is stored as its
            // own index.
            if (selectIndex.Equals(0))
            {
                weekKey = "0";
            }
            else if (selectIndex.Equals(1))
            {
                weekKey = "1";
            }
            else if (selectIndex.Equals(2))
            {
                weekKey = "2";
            }
            else if (selectIndex.Equals(3))
            {
                weekKey = "3";
            }
            else if (selectIndex.Equals(4))
            {
                weekKey = "4";
            }
            else if (selectIndex.Equals(5))
            {
                weekKey = "5";
            }
            else if (selectIndex.Equals(6))
            {
                weekKey = "6";
            }
            else if (selectIndex.Equals(7))
            {
                weekKey = "7";
            }
            else
            {
                weekKey = "8";
            }
            return weekKey;
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender">参照項目</param>
        /// <param name="e">イベント</param>
        private void bt_cancel_Click(object sender, EventArgs e)
        {
            // Closes without writing the config or raising SetScheduleData, so all edits on the
            // dialog are discarded.
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        /// <param name="sender">参照項目</param>
        /// <param name="e">イベント</param>
        private void FormScheduleSetting_Load(object sender, EventArgs e)
        {
            // Runs before the config values are loaded so control texts are set up first.
            CommandHandle.LoadFormMessage(this, false);

            //メッセージを初期
            int interval = int.Parse(ConfigHandle.GetConfigValue("MSG_REFRESH_TIME"));
            // The configured value, parsed as an integer of milliseconds, is kept for
            // NewThreadMsg, which uses it as both due time and period; int.Parse throws if the
            // text is not an integer.
            tm_msg_interval = interval;
            // DoClearMsg runs on a thread-pool thread, not the UI thread, which is why clearing
            // goes through SetEmptyMessage.
            System.Threading.TimerCallback cbMsg = new System.Threading.TimerCallback(DoClearMsg);
            tm_msgTimer = new System.Threading.Timer(cbMsg, null, System.Threading.Timeout.Infinite, tm_msg_interval);
            // The timer is created stopped. Only NewThreadMsg arms it, after a message has been
            // shown.

            string section = "SCHEDULE";
            // Items come back as key=value strings, the form SetPageInfo splits.
            string[] items = ConfigReader.GetAllItems(ConfigReader.GetConfigFile("ScheduleSetting"), section);
            // Controls not named by any item keep their designer state: unchecked, no selection,
            // empty text.
            this.SetPageInfo(items);
        }

        /// <summary>
        /// 画面情報を設置
        /// </summary>
        /// <param name="items">iniファイルのデータ</param>
        private void SetPageInfo(string[] items)
        {
            // Each item is matched against the forty known keys and unknown keys are ignored;
            // "SCHEDULE_SET1_HOUR=08" sets tb_hour1 to "08".
            for (int i = 0; i < items.Length; i++)
            {
                string splitKeyValue = "=";
                // Splitting on '=' takes the text between the first and second '=' as the value,
                // so any later '=' and what follows it are dropped.
                string[] props = items[i].Split(splitKeyValue.ToCharArray());
                // Key matching is exact and case-sensitive, so a key in another case is ignored.
                if (props[0].Equals("SCHEDULE_SET1_ENABLE"))
                {
                    SetEffectCheckBoxValue(props[1], this.cb_effect1);
                }
                else if (props[0].Equals("SCHEDULE_SET2_ENABLE"))
                {
                    SetEffectCheckBoxValue(props[1], this.cb_effect2);
                }
                else if (props[0].Equals("SCHEDULE_SET3_ENABLE"))
                {
                    SetEffectCheckBoxValue(props[1], this.cb_effect3);
                }
                else if (props[0].Equals("SCHEDULE_SET4_ENABLE"))
                {
                    SetEffectCheckBoxValue(props[1], this.cb_effect4);
                }
                else if (props[0].Equals("SCHEDULE_SET5_ENABLE"))
                {
                    SetEffectCheckBoxValue(props[1], this.cb_effect5);
                }
                else if (props[0].Equals("SCHEDULE_SET6_ENABLE"))
                {
                    SetEffectCheckBoxValue(props[1], this.cb_effect6);
                }
                else if (props[0].Equals("SCHEDULE_SET7_ENABLE"))
                {
                    SetEffectCheckBoxValue(props[1], this.cb_effect7);
                }
                else if (props[0].Equals("SCHEDULE_SET8_ENABLE"))
                {
                    SetEffectCheckBoxValue(props[1], this.cb_effect8);
                }
                else if (props[0].Equals("SCHEDULE_SET1_POWER_NO"))
                {
                    SetOutletSelectValue(props[1], cb_outlet1);
                }
                else if (props[0].Equals("SCHEDULE_SET2_POWER_NO"))
                {
                    SetOutletSelectValue(props[1], cb_outlet2);
                }
                else if (props[0].Equals("SCHEDULE_SET3_POWER_NO"))
                {
                    SetOutletSelectValue(props[1], cb_outlet3);
                }
                else if (props[0].Equals("SCHEDULE_SET4_POWER_NO"))
                {
                    SetOutletSelectValue(props[1], cb_outlet4);
                }
                else if (props[0].Equals("SCHEDULE_SET5_POWER_NO"))
                {
                    SetOutletSelectValue(props[1], cb_outlet5);
                }
                else if (props[0].Equals("SCHEDULE_SET6_POWER_NO"))
                {
                    SetOutletSelectValue(props[1], cb_outlet6);
                }
                else if (props[0].Equals("SCHEDULE_SET7_POWER_NO"))
                {
                    SetOutletSelectValue(props[1], cb_outlet7);
                }
                else if (props[0].Equals("SCHEDULE_SET8_POWER_NO"))
                {
                    SetOutletSelectValue(props[1], cb_outlet8);
                }
                else if (props[0].Equals("SCHEDULE_SET1_WEEK"))
                {
                    SetWeekSelectValue(props[1], cb_week1);
                }
                else if (props[0].Equals("SCHEDULE_SET2_WEEK"))
                {
                    SetWeekSelectValue(props[1], cb_week2);
                }
                else if (props[0].Equals("SCHEDULE_SET3_WEEK"))
                {
                    SetWeekSelectValue(props[1], cb_week3);
                }
                else if (props[0].Equals("SCHEDULE_SET4_WEEK"))
                {
                    SetWeekSelectValue(props[1], cb_week4);
                }
                else if (props[0].Equals("SCHEDULE_SET5_WEEK"))
                {
                    SetWeekSelectValue(props[1], cb_week5);
                }
                else if (props[0].Equals("SCHEDULE_SET6_WEEK"))
                {
                    SetWeekSelectValue(props[1], cb_week6);
                }
                else if (props[0].Equals("SCHEDULE_SET7_WEEK"))
                {
                    SetWeekSelectValue(props[1], cb_week7);
                }
                else if (props[0].Equals("SCHEDULE_SET8_WEEK"))
                {
                    SetWeekSelectValue(props[1], cb_week8);
                }
                else if (props[0].Equals("SCHEDULE_SET1_HOUR"))
                {
                    this.tb_hour1.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET2_HOUR"))
                {
                    this.tb_hour2.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET3_HOUR"))
                {
                    this.tb_hour3.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET4_HOUR"))
                {
                    this.tb_hour4.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET5_HOUR"))
                {
                    this.tb_hour5.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET6_HOUR"))
                {
                    this.tb_hour6.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET7_HOUR"))
                {
                    this.tb_hour7.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET8_HOUR"))
                {
                    this.tb_hour8.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET1_MINUTE"))
                {
                    this.tb_minute1.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET2_MINUTE"))
                {
                    this.tb_minute2.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET3_MINUTE"))
                {
                    this.tb_minute3.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET4_MINUTE"))
                {
                    this.tb_minute4.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET5_MINUTE"))
                {
                    this.tb_minute5.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET6_MINUTE"))
                {
                    this.tb_minute6.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET7_MINUTE"))
                {
                    this.tb_minute7.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET8_MINUTE"))
                {
                    this.tb_minute8.Text = props[1];
                }
                else if (props[0].Equals("SCHEDULE_SET1_ACTION"))
                {
                    SetActionSelectValue(props[1], this.cb_action1);
                }
                else if (props[0].Equals("SCHEDULE_SET2_ACTION"))
                {
                    SetActionSelectValue(props[1], this.cb_action2);
                }
                else if (props[0].Equals("SCHEDULE_SET3_ACTION"))
                {
                    SetActionSelectValue(props[1], this.cb_action3);
                }
                else if (props[0].Equals("SCHEDULE_SET4_ACTION"))
                {
                    SetActionSelectValue(props[1], this.cb_action4);
                }
                else if (props[0].Equals("SCHEDULE_SET5_ACTION"))
                {
                    SetActionSelectValue(props[1], this.cb_action5);
                }
                else if (props[0].Equals("SCHEDULE_SET6_ACTION"))
                {
                    SetActionSelectValue(props[1], this.cb_action6);
                }
                else if (props[0].Equals("SCHEDULE_SET7_ACTION"))
                {
                    SetActionSelectValue(props[1], this.cb_action7);
                }
                else if (props[0].Equals("SCHEDULE_SET8_ACTION"))
                {
                    SetActionSelectValue(props[1], this.cb_action8);
                }
            }
        }

        /// <summary>
        /// 曜日
        /// </summary>
        /// <param name="value">曜日value</param>
        /// <param name="week">コンボボックス</param>
        private void SetWeekSelectValue(string value, ComboBox week)
        {
            // Only "0" to "8" select an item, at the same index; any other text leaves the current
            // selection unchanged.
            if (value.Equals("0"))
            {
                week.SelectedIndex = 0;
            }
            else if (value.Equals("1"))
            {
                week.SelectedIndex = 1;
            }
            else if (value.Equals("2"))
            {
                week.SelectedIndex = 2;
            }
            else if (value.Equals("3"))
            {
                week.SelectedIndex = 3;
            }
            else if (value.Equals("4"))
            {
                week.SelectedIndex = 4;
            }
            else if (value.Equals("5"))
            {
                week.SelectedIndex = 5;
            }
            else if (value.Equals("6"))
            {
                week.SelectedIndex = 6;
            }
            else if (value.Equals("7"))
            {
                week.SelectedIndex = 7;
            }
            else if (value.Equals("8"))
            {
                week.SelectedIndex = 8;
            }
        }

        /// <summary>
        /// アウトレット
        /// </summary>
        /// <param name="value">アウトレットvalue</param>
        /// <param name="outlet">コンボボックス</param>
        private void SetOutletSelectValue(string value, ComboBox outlet)
        {
            // "0" to "2" select the same index; other text leaves the selection unchanged.
            if (value.Equals("0"))
            {
                outlet.SelectedIndex = 0;
            }
            else if (value.Equals("1"))
            {
                outlet.SelectedIndex = 1;
            }
            else if (value.Equals("2"))
            {
                outlet.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// 動作
        /// </summary>
        /// <param name="value">動作value</param>
        /// <param name="action">コンボボックス</param>
        private void SetActionSelectValue(string value, ComboBox action)
        {
            // Inverse of GetActionSelectValue: "2" selects index 0, "1" index 1, "0" index 2;
            // other text changes nothing.
            if (value.Equals("2"))
            {
                action.SelectedIndex = 0;
            }
            else if (value.Equals("1"))
            {
                action.SelectedIndex = 1;
            }
            else if (value.Equals("0"))
            {
                action.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// 有効/無効
        /// </summary>
        /// <param name="value">有効/無効value</param>
        /// <param name="effect">チェックボックス</param>
        private void SetEffectCheckBoxValue(string value, CheckBox effect)
        {
            // Exactly "0" unchecks and exactly "1" checks; any other text leaves the box as it is.
            if (value.Equals("0"))
            {
                effect.Checked = false;
            }
            else if (value.Equals("1"))
            {
                effect.Checked = true;
            }
        }

        #region メッセージ

        /// <summary>
        /// メッセージ
        /// </summary>
        /// <param name="msg">メッセージ表示</param>
        private void SetMessage(string msg)
        {
            // From another thread the call is re-queued onto the label's thread with BeginInvoke;
            // on the UI thread the text is set directly.
            if (this.lb_message.InvokeRequired == true)
            {
                MonitorMessageHandler mmh = new MonitorMessageHandler(SetMessage);
                this.lb_message.BeginInvoke(mmh, msg);
            }
            else
            {
                this.lb_message.Text = msg;
            }

            // The timer restarts on every message, so the label clears tm_msg_interval ms after
            // the latest one: with 3000, a second error two seconds after the first still stays a
            // full three seconds.
            NewThreadMsg();
        }

        /// <summary>
        /// メッセージタイマー設定
        /// </summary>
        private void NewThreadMsg()
        {
            // Passing the interval as both due time and period starts the countdown from now and
            // replaces any earlier one.
            tm_msgTimer.Change(tm_msg_interval, tm_msg_interval);
        }

        /// <summary>
        /// メッセージクリア
        /// </summary>
        /// <param name="oTp">メッセージ</param>
        private void DoClearMsg(Object oTp)
        {
            // Fires on a thread-pool thread once the due time passes.
            SetEmptyMessage("");
            // Stopping the timer after one clear keeps the period from firing again until the next
            // SetMessage.
            tm_msgTimer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
        }

        /// <summary>
        /// メッセージ出力
        /// </summary>
        /// <param name="msg">出力文言</param>
        private void SetEmptyMessage(string msg)
        {
            // The callback can fire after the form has closed; a disposed label is left alone.
            if (this.lb_message.IsDisposed)
            {
                return;
            }
            if (this.lb_message.InvokeRequired == true)
            {
                // BeginInvoke queues the update on the label's thread and returns at once, so the
                // timer thread does not wait for the UI.
                MonitorMessageHandler mmh = new MonitorMessageHandler(SetEmptyMessage);
                this.lb_message.BeginInvoke(mmh, msg);
            }
            else
            {
                this.lb_message.Text = msg;
            }
        }

        #endregion

        #region フォーカス

        /// <summary>
        /// 矢印キー制御
        /// </summary>
        /// <param name="msg">Aspect Object</param>
        /// <param name="keyData">キーコード</param>
        /// <returns>制御戻り値</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Masking with KeyCode drops modifiers, so Shift+Down behaves like Down.
            Keys key = (keyData & Keys.KeyCode);
            // Down, and Enter unless focus is on a control in focusIgnoreList, move focus forward;
            // Enter on those buttons falls through so the button handles it.
            if (key == Keys.Down || (key == Keys.Enter && !this.isIgnore()))
            {
                // SendKeys posts a Tab keystroke; returning true marks the original key handled.
                SendKeys.Send("{Tab}");
                return true;
            }
            else if (key == Keys.Up)
            {
                // "+{Tab}" is Shift+Tab, moving focus backwards.
                SendKeys.Send("+{Tab}");
                return true;
            }

            // All other keys, and Enter on a listed button, get default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 除外対象の制御
        /// </summary>
        /// <returns>除外対象判定結果</returns>
        private bool isIgnore()
        {
            // Null means none of the tracked buttons currently has focus.
            if (this.currentFocusTarget == null)
            {
                return false;
            }
            // Matching is by control Name; only bt_setting and bt_cancel wire the enter and leave
            // handlers, so currentFocusTarget holds one of those names or null.
            if (this.focusIgnoreList.IndexOf(this.currentFocusTarget) < 0)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region フォーカス例外

        /// <summary>
        /// フォーカスインイベント
        /// </summary>
        /// <param name="sender">参照項目</param>
        /// <param name="e">イベント</param>
        private void focusIgnore_Enter(object sender, EventArgs e)
        {
            // Records the name of the button gaining focus for isIgnore.
            this.currentFocusTarget = ((Control)sender).Name; ;
        }

        /// <summary>
        /// フォーカスアウトイベント
        /// </summary>
        /// <param name="sender">参照項目</param>
        /// <param name="e">イベント</param>
        private void focusIgnore_Leave(object sender, EventArgs e)
        {
            // Clearing on leave lets Enter move focus again once the buttons lose focus.
            this.currentFocusTarget = null;
        }

        #endregion
    }
}
