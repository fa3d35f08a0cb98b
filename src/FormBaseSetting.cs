/*
 * Loads the base settings from two config sections (SYSTEM_BASE and NTP_IP_ADDRESS), shows them
 * for editing, then validates the input and writes it back. The sections are read into "KEY=VALUE"
 * strings and spread over the controls on load. Save runs CheckData, then SetPageInfoToConfig,
 * then fires SetBaseData so FormToolPanel is told the file changed. Validation errors appear in
 * lb_message, and a parked System.Threading.Timer clears them after a configured delay.
 * ProcessCmdKey turns Enter and the arrow keys into Tab navigation, except for Enter while focus
 * is on the save or cancel button.
 */
using FromReadModelTestTool.Handle;
using FromReadModelTestTool.Reader;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

using static FromReadModelTestTool.Handle.AxUtil;
using static FromReadModelTestTool.Handle.CommandHandle;
using static FromReadModelTestTool.Handle.ConfigHandle;
using static FromReadModelTestTool.Reader.ConfigReader;

namespace RebootbleTapTool
{
     /// <summary>
     /// 基本設定画面
     /// </summary>
     public partial class FormBaseSetting : System.Windows.Forms.Form
     {
          /// <summary>
          /// 端末名最大最小メッセージ
          /// </summary>
          private string equipmentMessage = GetMessage("MESSAGES_MAX_INPUT", new object[] { GetMessage("LABEL_EQUIPMENTNAME", true), "12", GetMessage("LABEL_FULL_ANGLE", true) }, true);

          /// <summary>
          /// NTPサーバー未記入メッセージ
          /// </summary>
          private string ntpSeverMessage = GetMessage("MESSAGES_INPUT_MISS", new object[] { GetMessage("LABEL_SERVER_ADDRESS", true) }, true);

          /// <summary>
          /// 日付未記入メッセージ
          /// </summary>
          private string dateMessage = GetMessage("MESSAGES_INPUT_MISS", new object[] { GetMessage("LABEL_PC_TIME", true) }, true);

          /// <summary>
          /// 端末名最大長
          /// </summary>
          private int equipmentNameLength = 24;

          /// <summary>
          /// 出力ログフラグ
          /// </summary>
          private bool outputLogFlag;

          /// <summary>
          /// メッセージ刷新タイマー
          /// </summary>
          private System.Threading.Timer tm_msgTimer;

          /// <summary>
          /// メッセージ刷新間隔
          /// </summary>
          private int tm_msg_interval;

          /// <summary>
          /// pc日付
          /// </summary>
          private string oldPcDateTime = "";

          /// <summary>
          /// Raised once per successful save with page flag "1", baseInfoFlag false and the
          /// BaseSetting config file path; the constructor subscribes FormToolPanel.SetDataByFile
          /// to it.
          /// </summary>
          public event SetBaseDataHandler SetBaseData;

          public delegate void SetBaseDataHandler(string pageFlg, bool baseInfoFlag, string fileName);

          /// <summary>
          /// メッセージの動的更新を図るハンドル
          /// </summary>
          public delegate void MonitorMessageHandler(string msg);

          /// <summary>
          /// 画面のSubscription情報を取得する
          /// </summary>
          private void SubscriptionOnSetBaseData()
          {
               // Requires an open form named "FormToolPanel"; the lookup is by form name, so
               // without one fp is null and binding its method fails during construction.
               FormToolPanel fp = Application.OpenForms["FormToolPanel"] as FormToolPanel;
               this.SetBaseData += new SetBaseDataHandler(fp.SetDataByFile);
          }

          /// <summary>
          /// SBOX設定完了通知
          /// </summary>
          /// <param name="pageFlg">SBOX画面フラグ</param>
         /// <param name="baseInfoFlag">ファイルがベースファイル以外のフラグ</param>
         /// <param name="fileName">ベースファイル名</param>
          private void CallSetBaseData(string pageFlg, bool baseInfoFlag, string fileName)
          {
               // The event field is null when nothing is subscribed, so invoking it without this
               // check would throw.
               if (SetBaseData != null)
                    this.SetBaseData(pageFlg, baseInfoFlag, fileName);
          }

          /// <summary>
          /// 現在フォーカスを持っている対象
          /// </summary>
          private string currentFocusTarget = null;

          /// <summary>
          /// 無視リスト
          /// </summary>
          private List<string> focusIgnoreList = new List<string>(new string[] { "bt_save", "bt_cancel" });

          /// <summary>
          /// コンストラクタ
          /// </summary>
          public FormBaseSetting()
          {
               // Controls must exist before anything else touches them; subscribing here means
               // each instance subscribes exactly once.
               InitializeComponent();
               SubscriptionOnSetBaseData();
          }

          /// <summary>
          /// キャンセルイベント
          /// </summary>
          /// <param name="sender"></param>
          /// <param name="e"></param>
          private void bt_cancel_Click(object sender, EventArgs e)
          {
               // The designer's Dispose also disposes tm_msgTimer, so closing here stops any
               // pending message-clear callback.
               Close();
               Dispose();
          }

          /// <summary>
          /// 初期ロード
          /// </summary>
          /// <param name="sender"></param>
          /// <param name="e"></param>
          private void FormBaseSetting_Load(object sender, EventArgs e)
          {
               LoadFormMessage(this, false);
               bt_save.Enabled = true;
               // MSG_REFRESH_TIME is the delay in milliseconds before a shown message is cleared;
               // int.Parse throws if the config value is missing or not an integer.
               int Interval = int.Parse(GetConfigValue("MSG_REFRESH_TIME"));
               tm_msg_interval = Interval;

               TimerCallback tmcb = new TimerCallback(DoClearMsg);
               // The timer is created parked. It runs only once SetMessage restarts it, and then
               // clears the message after MSG_REFRESH_TIME milliseconds.
               this.tm_msgTimer = new System.Threading.Timer(tmcb, null, -1, this.tm_msg_interval);

               // Entries from both sections are combined first, then spread onto the controls by
               // SetPageInfo.
               string[] itms = GetPageInfoByConfig();
               // bool.Parse accepts "true" or "false" in any letter case and throws on anything
               // else.
               this.outputLogFlag = bool.Parse(GetConfigValue("COMMAND_LOG_EXPORT"));
               this.SetPageInfo(itms);

          }

          /// <summary>
          /// ファイル情報を初期化する
          /// </summary>
          /// <returns>配列</returns>
          private string[] GetPageInfoByConfig()
          {
               // Both sections come from the same BaseSetting file; the SYSTEM_BASE entries are
               // placed before the NTP_IP_ADDRESS entries in the returned array.
               string delcareName1 = "SYSTEM_BASE";
               string[] sbrcItems1 = ConfigReader.GetAllItems(GetConfigFile("BaseSetting"), delcareName1);
               string delcareName4 = "NTP_IP_ADDRESS";
               string[] sbrcItems2 = ConfigReader.GetAllItems(GetConfigFile("BaseSetting"), delcareName4);
               string[] items = new string[sbrcItems1.Length + sbrcItems2.Length];
               sbrcItems1.CopyTo(items, 0);
               sbrcItems2.CopyTo(items, sbrcItems1.Length);
               return items;
          }

          /// <summary>
          /// 画面制御
          /// </summary>
          /// <param name="items">配列</param>
          private void SetPageInfo(string[] items)
          {
               string SYSTEM_BASE_YEAR = null;
               string SYSTEM_BASE_MONTH = null;
               string SYSTEM_BASE_DAY = null;
               string SYSTEM_BASE_HOUR = null;
               string SYSTEM_BASE_MINUTE = null;
               string SYSTEM_BASE_SECOND = null;
               string NTP_IP_ADDRESS_TYPE = null;
               string NTP_IP_ADDRESS = null;
               string NTP_IP_ADDRESS_DOMAIN_NAME = null;

               // Keys not listed are ignored, and if a key appears twice the later entry wins.
               foreach (string item in items)
               {
                    // Everything after the first '=' is kept as the value.
                    string[] contents = item.Split(new char[] { '=' }, 2);
                    if (contents[0].Equals("SYSTEM_BASE_YEAR"))
                    {
                         SYSTEM_BASE_YEAR = contents[1];
                    }
                    else if (contents[0].Equals("SYSTEM_BASE_MONTH"))
                    {
                         SYSTEM_BASE_MONTH = contents[1];
                    }
                    else if (contents[0].Equals("SYSTEM_BASE_DAY"))
                    {
                         SYSTEM_BASE_DAY = contents[1];
                    }
                    else if (contents[0].Equals("SYSTEM_BASE_HOUR"))
                    {
                         SYSTEM_BASE_HOUR = contents[1];
                    }
                    else if (contents[0].Equals("SYSTEM_BASE_MINUTE"))
                    {
                         SYSTEM_BASE_MINUTE = contents[1];
                    }
                    else if (contents[0].Equals("SYSTEM_BASE_SECOND"))
                    {
                         SYSTEM_BASE_SECOND = contents[1];
                    }
                    else if (contents[0].Equals("SYSTEM_BASE_MAC"))
                    {
                         tb_equipmentMac.Text = contents[1];
                    }
                    else if (contents[0].Equals("SYSTEM_BASE_DEVICENAME"))
                    {
                         tb_equipmentName.Text = contents[1];
                    }
                    else if (contents[0].Equals("NTP_IP_ADDRESS_TYPE"))
                    {
                         NTP_IP_ADDRESS_TYPE = contents[1];
                    }
                    else if (contents[0].Equals("NTP_IP_ADDRESS"))
                    {
                         NTP_IP_ADDRESS = contents[1];
                    }
                    else if (contents[0].Equals("NTP_IP_ADDRESS_DOMAIN_NAME"))
                    {
                         NTP_IP_ADDRESS_DOMAIN_NAME = contents[1];
                    }
               }
               // Type "0" shows the stored IP address; any other value, including a missing entry
               // (null), shows the domain name instead.
               if ("0".Equals(NTP_IP_ADDRESS_TYPE))
               {
                    tb_serverAddress.Text = NTP_IP_ADDRESS;
               }
               else
               {
                    tb_serverAddress.Text = NTP_IP_ADDRESS_DOMAIN_NAME;
               }


               // The config keeps only a two-digit year, so the first two digits of the current
               // year are put in front of it. For example, with a current year of 2025, year "24",
               // month "3" and day "5", the text becomes "2024/03/05" followed by the padded time.
               tb_pcDateTime.Text
                    = DateTime.Now.Year.ToString().Substring(0,2)
                    + SYSTEM_BASE_YEAR + "/"
                    + SuppleZeroByDate(SYSTEM_BASE_MONTH)  + "/"
                    + SuppleZeroByDate(SYSTEM_BASE_DAY) + " "
                    + SuppleZeroByDate(SYSTEM_BASE_HOUR) + ":"
                    + SuppleZeroByDate(SYSTEM_BASE_MINUTE) + ":"
                    + SuppleZeroByDate(SYSTEM_BASE_SECOND);
               // Snapshot of the loaded value; SetPageInfoToConfig compares against it to tell
               // whether the user changed the date and time.
               this.oldPcDateTime = tb_pcDateTime.Text;
          }

          /// <summary>
          /// Pads values below 10 to two digits by reparsing, so "3" and "003" both become "03",
          /// while values of 10 or more such as "12" are returned unchanged; non-numeric text makes
          /// int.Parse throw.
          /// </summary>
          private string SuppleZeroByDate(string time)
          {
               string times = null;
               if (int.Parse(time) < 10)
               {
                    times = "0" +int.Parse(time);
               }
               else
               {
                    return time;
               }
               return times;
          }
          

          /// <summary>
          /// 保存イベント
          /// </summary>
          /// <param name="sender"></param>
          /// <param name="e"></param>
          private void bt_save_Click(object sender, EventArgs e)
          {
               // Nothing is written unless every check passes; on failure the form stays open
               // showing the message.
               if (this.CheckData())
               {
                    // Disabling the form first keeps further clicks from starting another save
                    // while the config is being written.
                    this.Enabled = false;
                    this.SetPageInfoToConfig();
                    lb_message.Text = "";
                    // Raised only after all values are written to the config file.
                    CallSetBaseData("1", false, GetConfigFile("BaseSetting"));
                    Close();
                    Dispose();
               }
          }

          /// <summary>
          /// 入力チェック
          /// </summary>
          /// <returns>true, false</returns>
          private bool CheckData()
          {
               // CheckTextBoxIsFullHalfAngle returns non-null when a listed text box fails its
               // character check; that case is reported with the half-width alphanumeric message.
               ArrayList textboxToBeCheckedList = new ArrayList();
               textboxToBeCheckedList.Add("tb_equipmentName");
               if (CheckTextBoxIsFullHalfAngle(this, textboxToBeCheckedList) != null)
               {
                    this.SetMessage(GetMessage("MESSAGES_CURRENT_INPUT", new object[] { GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }, true));
                    return false;
               }

               DateTime selectedDateTime;
               // Checks run in a fixed order and the first failure sets its message and stops, so
               // only one error is shown at a time.
               if(!DateTime.TryParse(tb_pcDateTime.Text, out selectedDateTime)){
                    this.SetMessage(dateMessage);
                    tb_pcDateTime.Focus();
                    return false;
               }else
               {
                    // Rewriting the text in this fixed layout is what lets SetPageInfoToConfig and
                    // GetWeekByDateTime split it by position and separator.
                    tb_pcDateTime.Text = selectedDateTime.ToString("yyyy/MM/dd HH:mm:ss");
               }

               // An empty address passes this check. Otherwise the text must be an IP address
               // itself or be turned into one by GetIpAddress.
               if (!tb_serverAddress.Text.Equals("")
                    && !CheckIpAddress(tb_serverAddress.Text)
                    && !CheckIpAddress(GetIpAddress(tb_serverAddress.Text)))
               {
                    this.SetMessage(ntpSeverMessage);
                    tb_serverAddress.Focus();
                    return false;
               }

               // equipmentNameLength (24) matches the text box MaxLength set in the designer and
               // is passed to CheckByte as the limit.
               if (!CheckByte(tb_equipmentName, equipmentNameLength))
               {
                    SetMessage(equipmentMessage);
                    tb_equipmentName.Focus();
                    return false;
               }
               return true;
          }

          /// <summary>
          /// 情報を取得して保存する
          /// </summary>
          private void SetPageInfoToConfig()
          {
               // Depends on the "yyyy/MM/dd HH:mm:ss" text written by CheckData: one space
               // separates the date from the time, '/' separates the date parts and ':' separates
               // the time parts.
               string[] pcDateTiem = tb_pcDateTime.Text.Split(' ');
               string pcDate = pcDateTiem[0];
               string pcTimes = pcDateTiem[1];

               string[] PcDate = pcDate.Split('/');
               string[] PcTime = pcTimes.Split(':');


               Dictionary<string, string> baseInfoDict = new Dictionary<string, string>();
               // When the text still equals the loaded snapshot, every date and time field is
               // written as "00" and the week as "0" instead of the displayed values.
               if (!tb_pcDateTime.Text.Equals(oldPcDateTime))
               {
                    // Keeps only the last two digits of the four-digit year, the reverse of the
                    // century prefix added on load.
                    baseInfoDict.Add("SYSTEM_BASE_YEAR", PcDate[0].Substring(2, 2));
                    baseInfoDict.Add("SYSTEM_BASE_MONTH", PcDate[1]);
                    baseInfoDict.Add("SYSTEM_BASE_DAY", PcDate[2]);
                    baseInfoDict.Add("SYSTEM_BASE_HOUR", PcTime[0]);
                    baseInfoDict.Add("SYSTEM_BASE_MINUTE", PcTime[1]);
                    baseInfoDict.Add("SYSTEM_BASE_SECOND", PcTime[2]);
                    string week = GetWeekByDateTime(tb_pcDateTime.Text);
                    baseInfoDict.Add("SYSTEM_BASE_WEEK", week);
               }
               else
               {
                    baseInfoDict.Add("SYSTEM_BASE_YEAR", "00");
                    baseInfoDict.Add("SYSTEM_BASE_MONTH", "00");
                    baseInfoDict.Add("SYSTEM_BASE_DAY", "00");
                    baseInfoDict.Add("SYSTEM_BASE_HOUR", "00");
                    baseInfoDict.Add("SYSTEM_BASE_MINUTE", "00");
                    baseInfoDict.Add("SYSTEM_BASE_SECOND", "00");
                    baseInfoDict.Add("SYSTEM_BASE_WEEK", "0");
               }
               
               baseInfoDict.Add("SYSTEM_BASE_DEVICENAME", tb_equipmentName.Text);
               // The length of the name as computed by GetTexBytesLength is stored next to it
               // under a separate key.
               baseInfoDict.Add("SYSTEM_BASE_DEVICENAME_LENGTH", GetTexBytesLength(tb_equipmentName.Text));



               Dictionary<string, string> ntpIpAddressDict = new Dictionary<string, string>();
               // A valid IP address is saved as type "0" with an empty domain. Any other text is
               // saved as type "1", keeping the text as the domain name and storing the address
               // GetIpAddress returns for it.
               if (CheckIpAddress(tb_serverAddress.Text))
               {
                    ntpIpAddressDict.Add("NTP_IP_ADDRESS", tb_serverAddress.Text);
                    ntpIpAddressDict.Add("NTP_IP_ADDRESS_TYPE", "0");
                    ntpIpAddressDict.Add("NTP_IP_ADDRESS_DOMAIN_LENGTH", "0");
                    ntpIpAddressDict.Add("NTP_IP_ADDRESS_DOMAIN_NAME", "");
               }
               else
               {
                    string ip_serverAddress;
                    if (tb_serverAddress.Text.Equals(""))
                    {
                         ip_serverAddress = "0.0.0.0";
                    }
                    else
                    {
                         ip_serverAddress = GetIpAddress(tb_serverAddress.Text);
                    }

                    ntpIpAddressDict.Add("NTP_IP_ADDRESS", ip_serverAddress);
                    ntpIpAddressDict.Add("NTP_IP_ADDRESS_TYPE", "1");
                    ntpIpAddressDict.Add("NTP_IP_ADDRESS_DOMAIN_LENGTH", GetTexBytesLength(tb_serverAddress.Text));
                    ntpIpAddressDict.Add("NTP_IP_ADDRESS_DOMAIN_NAME", tb_serverAddress.Text);
               }

               // Each key is written by its own WriteValue call into the section it was read from.
               foreach (string key in baseInfoDict.Keys)
               {
                    string itemValue = GetItemValueForDictionary(key, baseInfoDict);
                    ConfigReader.WriteValue(GetConfigFile("BaseSetting"), "SYSTEM_BASE", key, itemValue);
               }

               foreach (string key in ntpIpAddressDict.Keys)
               {
                    string itemValue = GetItemValueForDictionary(key, ntpIpAddressDict);
                    ConfigReader.WriteValue(GetConfigFile("BaseSetting"), "NTP_IP_ADDRESS", key, itemValue);
               }
          }

          /// <summary>
          /// Expects the "yyyy/MM/dd..." layout and reads the year, month and day from fixed
          /// character positions.
          /// </summary>
          private string GetWeekByDateTime(string date)
          {
               int year = int.Parse(date.Substring(0, 4));
               int month= int.Parse(date.Substring(5, 2));
               int day = int.Parse(date.Substring(8, 2));

               // January and February count as months 13 and 14 of the previous year, which the
               // formula below requires.
               if (month == 1 || month == 2)
               {
                    month += 12;
                    year--;
               }

               // Gives 1 for Monday through 7 for Sunday. For example, year 2024, month 3, day 1
               // gives 1 + 6 + 2 + 2024 + 506 - 20 + 5 = 2524; 2524 % 7 = 4, plus 1 gives "5"
               // (Friday).
               return ((day + 2 * month + 3 * (month + 1) / 5 + year + year / 4 - year / 100 + year / 400) % 7 + 1).ToString();
          }

          /// <summary>
          /// pc時刻取得
          /// </summary>
          /// <param name="sender"></param>
          /// <param name="e"></param>
          private void bt_pcDateTime_Click(object sender, EventArgs e)
          {
               // Uses the same layout that CheckData produces, so the value survives re-parsing
               // and splitting unchanged.
               tb_pcDateTime.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
          }

          /// <summary>
          /// データを表示する
          /// </summary>
          /// <param name="msg">表示するデータ</param>
          private void SetMessage(String msg)
          {
               // When called off the UI thread, the method posts itself to the label's thread with
               // BeginInvoke. The timer is restarted both here and again in that re-posted call.
               if (this.lb_message.InvokeRequired == false)
               {
                    this.lb_message.Text = msg;
               }
               else
               {
                    MonitorMessageHandler mmh = new MonitorMessageHandler(SetMessage);
                    this.lb_message.BeginInvoke(mmh, new object[] { msg });
               }
               NewThreadMsg();
          }

          /// <summary>
          /// メッセージ刷新
          /// </summary>
          private void NewThreadMsg()
          {
               // Each new message restarts the full countdown, so a later message is not cleared
               // early by an earlier one's timer.
               this.tm_msgTimer.Change(tm_msg_interval, tm_msg_interval);
          }

          /// <summary>
          /// メッセージ刷新間隔
          /// </summary>
          /// <param name="oTp"></param>
          private void DoClearMsg(Object oTp)
          {
               // Runs on a thread-pool thread, so SetEmptyMessage has to marshal the update onto
               // the UI thread.
               this.SetEmptyMessage("");
               // Parks the timer again after one firing, so the message is cleared once and not on
               // every period.
               this.tm_msgTimer.Change(-1, -1);
          }

          /// <summary>
          /// メッセージ空欄
          /// </summary>
          /// <param name="msg"></param>
          private void SetEmptyMessage(String msg)
          {
               if (this.lb_message.InvokeRequired == false)
               {
                    this.lb_message.Text = msg;
               }
               else if (!this.lb_message.IsDisposed)
               {
                    MonitorMessageHandler mmh = new MonitorMessageHandler(SetEmptyMessage);
                    this.lb_message.BeginInvoke(mmh, new object[] { msg });
               }
          }

          /// <summary>
          /// 現在フォーカスを持っているコントローラは無視リストに入っているかどうかを判断する
          /// </summary>
          /// <returns>true:入っている</returns>
          /// <returns>false:入っていない</returns>
          private bool isIgnore()
          {
               // currentFocusTarget is set only by the Enter and Leave handlers, so it is null
               // unless the save or cancel button has focus.
               if (this.currentFocusTarget == null)
               {
                    return false;
               }

               if (focusIgnoreList.IndexOf(this.currentFocusTarget) < 0)
               {
                    return false;
               }
               return true;

          }

          /// <summary>
          /// 主にエンタキーのイベントを識別する
          /// </summary>
          /// <param name="msg"></param>
          /// <param name="keyData"></param>
          /// <returns></returns>
          protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
          {
               // Masking with KeyCode drops the modifier bits, so Shift or Ctrl combined with
               // these keys is handled the same way.
               Keys keyCode = keyData & Keys.KeyCode;
               switch (keyCode)
               {
                    // Enter falls through to the Down case and moves focus like Tab. On the save
                    // or cancel button the guard fails, so Enter reaches base processing and can
                    // press that button.
                    case Keys.Return when !isIgnore():
                    case Keys.Down:
                         {
                              System.Windows.Forms.SendKeys.Send("{Tab}");

                              // Returning true marks the key as handled so the focused control
                              // never receives it.
                              return true;
                         }
                    case Keys.Up:
                         {
                              // "+{Tab}" is Shift+Tab in SendKeys notation and moves focus
                              // backward.
                              System.Windows.Forms.SendKeys.Send("+{Tab}");
                              return true;
                         }


               }

               return base.ProcessCmdKey(ref msg, keyData);
          }

          private void focusIgnore_Enter(object sender, EventArgs e)
          {
               // Wired only to bt_save and bt_cancel in the designer, and records the control's
               // Name for isIgnore to look up in focusIgnoreList.
               Control ctrl = (Control)sender;
               this.currentFocusTarget = ctrl.Name;
          }

          private void focusIgnore_Leave(object sender, EventArgs e)
          {
               this.currentFocusTarget = null;
          }
     }
     
}
