/*
 * Edits the MONITOR_HEARTBEAT section of the heartbeat monitor config file through a fixed dialog.
 * On Load, each "key=value" item from that section is parsed into the radio buttons, the action
 * combo box and the text boxes. On the setting button, CheckData runs its checks in a fixed order
 * and stops at the first failure. If all pass, SetPageInfoToConfig writes every field back to the
 * file, and the SetHeartbeatData event hands the file path to the open tool panel. Error text goes
 * to lb_message, and a thread-pool timer clears it after MSG_REFRESH_TIME milliseconds by
 * marshalling back to the UI thread.
 */
using FromReadModelTestTool;
using FromReadModelTestTool.Handle;
using FromReadModelTestTool.Reader;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RebootbleTapTool
{
    public class FormHeartbeatSetting : Form
    {
        //送信内容入力値の最大長
        private const int SEND_CONTENT_MAX_LENGTH = 16;
        //送信内容入力値の最小長
        private const int SEND_CONTENT_MIN_LENGTH = 1;

        // メッセージ表示用タイマー
        private System.Threading.Timer tm_msgTimer;
        //メッセージ表示時間
        private int tm_msg_interval;

        //現在のフォーカス対象
        private String currentFocusTarget = null;

        private IContainer components = null;
        private Label lb_heartbeatMonitor;
        private RadioButton rb_heartbeatEffect;
        private RadioButton rb_heartbeatInvaild;
        private Label lb_sendIpAdress;
        private TextBox tb_sendIpAdress;
        private Label lb_targetPort;
        private TextBox tb_targetPort;
        private Label lb_localPort;
        private TextBox tb_localPort;
        private Label lb_restartTime;
        private TextBox tb_restartTime;
        private Label lb_sendInterval;
        private TextBox tb_sendInterval;
        private Label lb_timeoutCount;
        private TextBox tb_timeoutCount;
        private Label lb_sendContent;
        private TextBox tb_sendContent;
        private Label lb_receiveContent;
        private TextBox tb_receiveContent;
        private Button bt_setting;
        private Button bt_cancel;
        private Label lb_message;
        private Label lb_action;
        private ComboBox cb_action;
        private GroupBox groupBox1;

        //送信IPアドレスフォーマットエラーのメッセージ記録者
        String sendIpMessage = CommandHandle.GetMessage("MESSAGES_INPUT_MISS", new object[] { CommandHandle.GetMessage("LABEL_SENDIPADRESS", true) });

        //対象ポート範囲エラーのメッセージ記録者
        String targetPortMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_SENDPORT", true), "0", "65535",
            CommandHandle.GetMessage("LABEL_HALF_NUMBER", true)});

        //受信ポート範囲エラーのメッセージ記録者
        String localPortMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_RECEIVEPORT", true), "0", "65535",
            CommandHandle.GetMessage("LABEL_HALF_NUMBER", true)});

        //送信時間間隔範囲エラーのメッセージ記録者
        String dataRangeMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_SENDINTERVAL", true), "10", "99",
            CommandHandle.GetMessage("LABEL_HALF_NUMBER", true)});

        //時間範囲エラーのメッセージ記録者
        String timeRangeMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_REBOOTTIME", true), "1", "99",
            CommandHandle.GetMessage("LABEL_HALF_NUMBER", true)});

        //返信時間範囲エラーのメッセージ記録者
        String timeOutRangeMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_TIMEOUTCOUNT", true), "1", "99",
            CommandHandle.GetMessage("LABEL_HALF_NUMBER", true)});

        //受信内容全角文字エラーのメッセージ記録者
        String receiveContentMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_RECEIVECONTENT", true), "1", "16",
            CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true)});

        //送信内容全角文字エラーのメッセージ記録者
        String sendContentMessage = CommandHandle.GetMessage("MESSAGES_INPUT_RANGE", new object[] { CommandHandle.GetMessage("LABEL_SENDCONTENT", true), "1", "16",
            CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true)});

        //ショートカットキーは直接なるべきでないリスト
        List<string> focusIgnoreList = new List<string> { "bt_setting", "bt_cancel" };


        //结果を反映するためのデリゲード
        public delegate void MonitorMessageHandler(String msg);

        //通知する対象ウィンドウ
        public delegate void SetHeartbeatDataHandler(String pageFlg, bool baseInfoFlag, String fileName);

        /// <summary>
        /// Subscribed only by the constructor, and raised once per successful save, after the
        /// config file has been written.
        /// </summary>
        public event SetHeartbeatDataHandler SetHeartbeatData;

        /// <summary>
        /// The tool panel must already be open. Application.OpenForms finds it by its Name
        /// "FormToolPanel", and if no such form is open, formTop is null and building the handler
        /// throws.
        /// </summary>
        private void SubscriptionOnSetHeartbeatData()
        {
            FormToolPanel formTop = (FormToolPanel)Application.OpenForms["FormToolPanel"];
            this.SetHeartbeatData += new SetHeartbeatDataHandler(formTop.SetDataByFile);
        }

        /// <summary>
        /// With no subscribers the event field is null, so the check keeps the raise from throwing.
        /// </summary>
        private void CallSetHeartbeatData(String pageFlg, bool baseInfoFlag, String fileName)
        {
            if (SetHeartbeatData != null)
            {
                SetHeartbeatData(pageFlg, baseInfoFlag, fileName);

            }
        }

        /// <summary>
        /// The controls are created before subscribing, so each new dialog instance adds its own
        /// handler to the tool panel's notification.
        /// </summary>
        public FormHeartbeatSetting()
        {
            this.InitializeComponent();
            this.SubscriptionOnSetHeartbeatData();
        }

        //	キャンセルボタンをクリック
        private void bt_cancel_Click(object sender, EventArgs e)
        {
            // Closing then disposing also disposes the message timer through the Dispose override
            // below. The button's DialogResult is Cancel, which a ShowDialog caller receives.
            this.Close();
            this.Dispose();
        }

        //	設定ボタンをクリック
        private void bt_setting_Click(object sender, EventArgs e)
        {
            // Nothing is written unless every check passes, so a rejected input leaves the config
            // file unchanged.
            if (this.CheckData())
            {
                // The form is disabled so no further edits or clicks land while the values are
                // being written and the tool panel is notified.
                this.Enabled = false;
                this.SetPageInfoToConfig();
                this.lb_message.Text = "";
                // The tool panel gets the same config file path that SetPageInfoToConfig has just
                // written to, along with the flags passed here.
                this.CallSetHeartbeatData("4", false, ConfigReader.GetConfigFile("HeartbeatMonitorSetting"));
                // The result is set before Close so that a ShowDialog caller sees OK rather than
                // the default result.
                this.DialogResult = DialogResult.OK;
                this.Close();
                this.Dispose();
            }
        }

        /// <summary>
        /// パラメータをチェック
        /// </summary>
        /// <returns>チェック結果有効:ture　無効:false</returns>
        private Boolean CheckData()
        {
            // The width check covers the whole form before any field check. Unlike the later
            // checks, it shows a message but moves no focus to the offending control it returns.
            Control useHalfAngleText = CommandHandle.CheckTextBoxIsFullHalfAngle(this);
            if (useHalfAngleText != null)
            {
                this.SetMessage(CommandHandle.GetMessage("MESSAGES_CURRENT_INPUT",
                    new object[] { CommandHandle.GetMessage("LABEL_HALF_ALPHABET_NUMBER", true) }));
                return false;
            }

            // Checks run in this order: IP, target port, local port, restart time, send interval,
            // timeout count, receive content, send content. Only the first failure is shown and
            // focused. For example, a valid IP with target port "70000" fails the 0..65535 check,
            // shows targetPortMessage and focuses tb_targetPort. The local port is never checked
            // in that case.
            if (!CommandHandle.CheckIpAddress(tb_sendIpAdress.Text))
            {
                this.SetMessage(sendIpMessage);
                tb_sendIpAdress.Focus();
                return false;
            }
            if (!CommandHandle.CheckDataRange(tb_targetPort.Text, 0, 65535))
            {
                this.SetMessage(targetPortMessage);
                tb_targetPort.Focus();
                return false;
            }
            if (!CommandHandle.CheckDataRange(tb_localPort.Text, 0, 65535))
            {
                this.SetMessage(localPortMessage);
                tb_localPort.Focus();
                return false;
            }
            if (!CommandHandle.CheckDataRange(tb_restartTime.Text, 1, 99))
            {
                this.SetMessage(timeRangeMessage);
                tb_restartTime.Focus();
                return false;
            }
            // The send interval has a higher floor than the other time fields: "9" passes the
            // 1..99 range used for the restart time but fails here.
            if (!CommandHandle.CheckDataRange(tb_sendInterval.Text, 10, 99))
            {
                this.SetMessage(dataRangeMessage);
                tb_sendInterval.Focus();
                return false;
            }
            if (!CommandHandle.CheckDataRange(tb_timeoutCount.Text, 1, 99))
            {
                this.SetMessage(timeOutRangeMessage);
                tb_timeoutCount.Focus();
                return false;
            }

            // With a minimum of 1, an empty receive or send content fails. Both boxes also have
            // MaxLength 16 in the designer, matching SEND_CONTENT_MAX_LENGTH.
            if (!CommandHandle.CheckByteRange(tb_receiveContent, SEND_CONTENT_MIN_LENGTH, SEND_CONTENT_MAX_LENGTH))
            {
                this.SetMessage(receiveContentMessage);
                tb_receiveContent.Focus();
                return false;
            }

            if (!CommandHandle.CheckByteRange(tb_sendContent, SEND_CONTENT_MIN_LENGTH, SEND_CONTENT_MAX_LENGTH))
            {
                this.SetMessage(sendContentMessage);
                tb_sendContent.Focus();
                return false;
            }

            return true;

        }

        //验证成功设置参数值到配置项文件中
        private void SetPageInfoToConfig()
        {
            Dictionary<String, String> paramInfo = new Dictionary<String, String>();
            String enable;
            // "0" is written whenever the enable button is not checked, including when neither
            // radio button is checked.
            if (rb_heartbeatEffect.Checked)
            {
                enable = "1";
            }
            else
            {
                enable = "0";
            }
            paramInfo.Add("MONITOR_HEARTBEAT_ENABLE", enable);

            String action;
            // The combo index is mapped to the stored action code, the reverse of
            // SetOutletSelectValue used on load.
            action = this.GetOutletSelectValue(this.cb_action.SelectedIndex);

            paramInfo.Add("MONITOR_HEARTBEAT_ACTION", action);
            paramInfo.Add("MONITOR_HEARTBEAT_LOCAL_PORT", this.tb_localPort.Text);
            paramInfo.Add("MONITOR_HEARTBEAT_TARGET_IP", this.tb_sendIpAdress.Text);
            paramInfo.Add("MONITOR_HEARTBEAT_TARGET_PORT", this.tb_targetPort.Text);
            paramInfo.Add("MONITOR_HEARTBEAT_WAIT_RESTART_TIME", this.tb_restartTime.Text);
            paramInfo.Add("MONITOR_HEARTBEAT_SEND_INTERVAL", this.tb_sendInterval.Text);
            paramInfo.Add("MONITOR_HEARTBEAT_NOACK_COUNT", this.tb_timeoutCount.Text);

            paramInfo.Add("MONITOR_HEARTBEAT_RECEIVE_CONTENT", this.tb_receiveContent.Text);
            // The computed length is stored next to each content string. SetPageInfo does not read
            // these length keys back, so they are recomputed on every save.
            paramInfo.Add("MONITOR_HEARTBEAT_RECEIVE_CONTENT_LENGTH", CommandHandle.GetTexBytesLength(this.tb_receiveContent.Text));
            paramInfo.Add("MONITOR_HEARTBEAT_SEND_CONTENT", this.tb_sendContent.Text);
            paramInfo.Add("MONITOR_HEARTBEAT_SEND_CONTENT_LENGTH", CommandHandle.GetTexBytesLength(this.tb_sendContent.Text));

            // Each entry is written as its own key in the MONITOR_HEARTBEAT section of the
            // heartbeat config file, the same file and section that FormHeartbeatSetting_Load
            // reads.
            foreach (String key in paramInfo.Keys)
            {
                String value = AxUtil.GetItemValueForDictionary(key, paramInfo);
                ConfigReader.WriteValue(ConfigReader.GetConfigFile("HeartbeatMonitorSetting"), "MONITOR_HEARTBEAT", key, value);
            }

        }

        //リブート動作を取得
        private String GetOutletSelectValue(int selectIndex)
        {
            // Indexes 0 and 1 map to "0" and "1", and every other index maps to "2". This includes
            // -1 when nothing is selected, so a dialog opened without a stored action saves "2".
            String outletCode;
            if (selectIndex.Equals(0))
            {
                outletCode = "0";
            }
            else if (selectIndex.Equals(1))
            {
                outletCode = "1";
            }
            else
            {
                outletCode = "2";
            }
            return outletCode;
        }

        private void FormHeartbeatSetting_Load(object sender, EventArgs e)
        {
            CommandHandle.LoadFormMessage(this);

            string interval = ConfigHandle.GetConfigValue("MSG_REFRESH_TIME");
            // The refresh time must parse as an integer, or int.Parse throws and the form's Load
            // fails. The value is in milliseconds and serves as both due time and period when
            // SetMessage arms the timer.
            tm_msg_interval = int.Parse(interval);
            // メッセージ表示用タイマー
            TimerCallback msgTimerDelegate = new TimerCallback(DoClearMsg);
            // The timer is created parked at Infinite, so no clearing runs until SetMessage arms
            // it.
            tm_msgTimer = new System.Threading.Timer(msgTimerDelegate, null, Timeout.Infinite, tm_msg_interval);

            String sectionName = "MONITOR_HEARTBEAT";
            // The items come back as strings of the form "key=value" and are matched by key in
            // SetPageInfo.
            String[] pairedItmes = ConfigReader.GetAllItems(ConfigReader.GetConfigFile("HeartbeatMonitorSetting"), sectionName);
            this.SetPageInfo(pairedItmes);

        }

        /// <summary>
        /// Keys it does not know, such as the *_LENGTH entries, are skipped. A key that appears
        /// twice leaves the later value in its control. Items are applied in the order returned, so
        /// the controls show the last value read for each key.
        /// </summary>
        private void SetPageInfo(String[] items)
        {
            foreach (String item in items)
            {
                // Everything after the first '=' is used as the value. A matched key with no '='
                // makes keyValue[1] throw.
                String[] keyValue = item.Split(new char[] { '=' }, 2);
                if (keyValue[0].Equals("MONITOR_HEARTBEAT_ENABLE"))
                {
                    // Values other than "1" and "0" leave both radio buttons as they were set in
                    // the designer.
                    if (keyValue[1].Equals("1"))
                    {
                        this.rb_heartbeatEffect.Checked = true;
                    }
                    else if (keyValue[1].Equals("0"))
                    {
                        this.rb_heartbeatInvaild.Checked = true;
                    }

                }
                else if (keyValue[0].Equals("MONITOR_HEARTBEAT_ACTION"))
                {
                    this.SetOutletSelectValue(keyValue[1], this.cb_action);

                }
                else if (keyValue[0].Equals("MONITOR_HEARTBEAT_TARGET_IP"))
                {
                    this.tb_sendIpAdress.Text = keyValue[1];

                }
                else if (keyValue[0].Equals("MONITOR_HEARTBEAT_TARGET_PORT"))
                {
                    this.tb_targetPort.Text = keyValue[1];

                }
                else if (keyValue[0].Equals("MONITOR_HEARTBEAT_LOCAL_PORT"))
                {
                    this.tb_localPort.Text = keyValue[1];

                }
                else if (keyValue[0].Equals("MONITOR_HEARTBEAT_WAIT_RESTART_TIME"))
                {
                    this.tb_restartTime.Text = keyValue[1];

                }
                else if (keyValue[0].Equals("MONITOR_HEARTBEAT_SEND_INTERVAL"))
                {
                    this.tb_sendInterval.Text = keyValue[1];

                }
                else if (keyValue[0].Equals("MONITOR_HEARTBEAT_NOACK_COUNT"))
                {
                    this.tb_timeoutCount.Text = keyValue[1];

                }
                else if (keyValue[0].Equals("MONITOR_HEARTBEAT_SEND_CONTENT"))
                {
                    this.tb_sendContent.Text = keyValue[1];

                }
                else if (keyValue[0].Equals("MONITOR_HEARTBEAT_RECEIVE_CONTENT"))
                {
                    this.tb_receiveContent.Text = keyValue[1];

                }
            }
        }

        // リブート動作を処理
        private void SetOutletSelectValue(String value, ComboBox outlet)
        {
            // Any value other than "0", "1" or "2" leaves the selection unchanged. In a fresh
            // dialog that is -1, which GetOutletSelectValue then saves as "2".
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
        //ガイドメッセージを表示 
        private void SetMessage(String msg)
        {
            // When called off the UI thread, the method reposts itself with BeginInvoke and
            // returns without waiting. The label is then set later on the UI thread, and the timer
            // is rearmed in both calls.
            if (this.lb_message.InvokeRequired)
            {
                MonitorMessageHandler mm_msg = new MonitorMessageHandler(this.SetMessage);
                this.lb_message.BeginInvoke(mm_msg, new object[] { msg });
            }
            else
            {
                this.lb_message.Text = msg;
            }
            // The timer is restarted on every message, so each message stays visible for a full
            // interval from its latest display.
            this.NewThreadMsg();
        }

        //一定時間の経った後にメッセージをクリアするタイマーを起動
        private void NewThreadMsg()
        {
            // The due time starts the countdown again. The period only matters if clearing has not
            // parked the timer yet, because DoClearMsg stops it after the first fire.
            this.tm_msgTimer.Change(this.tm_msg_interval, this.tm_msg_interval);
        }

        /// <summary>
        /// メッセージをクリア
        /// </summary>
        ///
        private void DoClearMsg(Object oTp)
        {
            // This runs on a thread-pool thread, so the label update goes through SetEmptyMessage,
            // which marshals to the UI thread. The timer is then parked until the next SetMessage.
            this.SetEmptyMessage("");
            this.tm_msgTimer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// 空メッセージを表示 
        /// </summary>
        ///
        private void SetEmptyMessage(String msg)
        {
            // If the form was closed before the timer fired, the label is already disposed and is
            // left alone.
            if (this.lb_message.IsDisposed)
            {
                return;
            }
            if (this.lb_message.InvokeRequired)
            {
                MonitorMessageHandler mm_msg = new MonitorMessageHandler(this.SetEmptyMessage);
                this.lb_message.BeginInvoke(mm_msg, new object[] { msg });
            }
            else
            {
                this.lb_message.Text = msg;
            }
        }

        /// <summary>
        /// This is true only while focus is on bt_setting or bt_cancel. Those are the only controls
        /// wired to focusIgnore_Enter and focusIgnore_Leave.
        /// </summary>
        private bool isIgnore()
        {
            if (currentFocusTarget == null)
            {
                return false;
            }

            if (focusIgnoreList.IndexOf(currentFocusTarget) >= 0)
            {
                return true;
            }
            return false;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Masking with KeyCode drops the modifier bits, so Shift+Down or Ctrl+Return are
            // treated the same as Down or Return.
            Keys key = keyData & Keys.KeyCode;

            // Return moves focus like Tab except on the two buttons. There the key falls through
            // to base processing, so it reaches the focused button instead of moving focus.
            if (key.Equals(Keys.Down) || (key.Equals(Keys.Return) && !this.isIgnore()))
            {
                // SendKeys queues the Tab for normal processing, and returning true marks the
                // original key as handled.
                System.Windows.Forms.SendKeys.Send("{Tab}");
                return true;
            }
            else if (key.Equals(Keys.Up))
            {
                // "+{Tab}" is Shift+Tab, so Up walks the tab order backwards.
                System.Windows.Forms.SendKeys.Send("+{Tab}");
                return true;
            }


            return base.ProcessCmdKey(ref msg, keyData);

        }

        private void focusIgnore_Enter(object sender, EventArgs e)
        {
            // The control's Name is stored so isIgnore can compare it against focusIgnoreList.
            currentFocusTarget = ((Control)sender).Name;
        }

        private void focusIgnore_Leave(object sender, EventArgs e)
        {
            currentFocusTarget = null;
        }

        /// <summary>
        /// The message timer is disposed along with the components. After this, a callback that was
        /// already queued only reaches SetEmptyMessage, which checks IsDisposed.
        /// </summary>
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

        /// <summary>
        /// The TabIndex values set the focus order used by Tab, Up, Down and Return: enable radios,
        /// action, local port, IP, target port, restart time, interval, timeout count, receive
        /// content, send content, then the buttons. This differs from the order in which CheckData
        /// reports errors.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormHeartbeatSetting));
            this.lb_heartbeatMonitor = new Label();
            this.rb_heartbeatEffect = new RadioButton();
            this.rb_heartbeatInvaild = new RadioButton();
            this.lb_sendIpAdress = new Label();
            this.tb_sendIpAdress = new TextBox();
            this.lb_targetPort = new Label();
            this.tb_targetPort = new TextBox();
            this.lb_localPort = new Label();
            this.tb_localPort = new TextBox();
            this.lb_restartTime = new Label();
            this.tb_restartTime = new TextBox();
            this.lb_sendInterval = new Label();
            this.tb_sendInterval = new TextBox();
            this.lb_timeoutCount = new Label();
            this.tb_timeoutCount = new TextBox();
            this.lb_sendContent = new Label();
            this.tb_sendContent = new TextBox();
            this.lb_receiveContent = new Label();
            this.tb_receiveContent = new TextBox();
            this.bt_setting = new Button();
            this.bt_cancel = new Button();
            this.lb_message = new Label();
            this.lb_action = new Label();
            this.cb_action = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_heartbeatMonitor
            // 
            this.lb_heartbeatMonitor.AutoSize = true;
            this.lb_heartbeatMonitor.Font = new Font("Meiryo UI", 11.25F);
            this.lb_heartbeatMonitor.Location = new Point(47, 23);
            this.lb_heartbeatMonitor.Name = "lb_heartbeatMonitor";
            this.lb_heartbeatMonitor.Size = new Size(151, 19);
            this.lb_heartbeatMonitor.TabIndex = 0;
            this.lb_heartbeatMonitor.Text = "LABEL_HEARTBEAT";
            // 
            // rb_heartbeatEffect
            // 
            this.rb_heartbeatEffect.AutoSize = false;
            this.rb_heartbeatEffect.Font = new Font("Meiryo UI", 11.25F);
            this.rb_heartbeatEffect.Location = new Point(216, 23);
            this.rb_heartbeatEffect.Name = "rb_heartbeatEffect";
            this.rb_heartbeatEffect.Size = new Size(60, 23);
            this.rb_heartbeatEffect.TabIndex = 0;
            this.rb_heartbeatEffect.TabStop = true;
            this.rb_heartbeatEffect.Text = "LABEL_EFFECT";
            this.rb_heartbeatEffect.UseVisualStyleBackColor = true;
            // 
            // rb_heartbeatInvaild
            // 
            this.rb_heartbeatInvaild.AutoSize = true;
            this.rb_heartbeatInvaild.Font = new Font("Meiryo UI", 11.25F);
            this.rb_heartbeatInvaild.Location = new Point(323, 23);
            this.rb_heartbeatInvaild.Name = "rb_heartbeatInvaild";
            this.rb_heartbeatInvaild.Size = new Size(143, 23);
            this.rb_heartbeatInvaild.TabIndex = 1;
            this.rb_heartbeatInvaild.TabStop = true;
            this.rb_heartbeatInvaild.Text = "LABEL_INVALID";
            this.rb_heartbeatInvaild.UseVisualStyleBackColor = true;
            // 
            // lb_sendIpAdress
            // 
            this.lb_sendIpAdress.AutoSize = true;
            this.lb_sendIpAdress.Font = new Font("Meiryo UI", 11.25F);
            this.lb_sendIpAdress.Location = new Point(48, 137);
            this.lb_sendIpAdress.Name = "lb_sendIpAdress";
            this.lb_sendIpAdress.Size = new Size(179, 19);
            this.lb_sendIpAdress.TabIndex = 3;
            this.lb_sendIpAdress.Text = "LABEL_SENDIPADRESS";
            // 
            // tb_sendIpAdress
            // 
            this.tb_sendIpAdress.Font = new Font("Meiryo UI", 11.25F);
            this.tb_sendIpAdress.Location = new Point(203, 132);
            this.tb_sendIpAdress.Name = "tb_sendIpAdress";
            this.tb_sendIpAdress.Size = new Size(225, 27);
            this.tb_sendIpAdress.TabIndex = 4;
            this.tb_sendIpAdress.TextAlign = HorizontalAlignment.Center;
            // 
            // lb_targetPort
            // 
            this.lb_targetPort.AutoSize = true;
            this.lb_targetPort.Font = new Font("Meiryo UI", 11.25F);
            this.lb_targetPort.Location = new Point(56, 175);
            this.lb_targetPort.Name = "lb_targetPort";
            this.lb_targetPort.Size = new Size(144, 19);
            this.lb_targetPort.TabIndex = 5;
            this.lb_targetPort.Text = "LABEL_SENDPORT";
            // 
            // tb_targetPort
            // 
            this.tb_targetPort.Font = new Font("Meiryo UI", 11.25F);
            this.tb_targetPort.Location = new Point(203, 170);
            this.tb_targetPort.Name = "tb_targetPort";
            this.tb_targetPort.Size = new Size(225, 27);
            this.tb_targetPort.TabIndex = 5;
            this.tb_targetPort.TextAlign = HorizontalAlignment.Center;
            // 
            // lb_localPort
            // 
            this.lb_localPort.AutoSize = true;
            this.lb_localPort.Font = new Font("Meiryo UI", 11.25F);
            this.lb_localPort.Location = new Point(54, 99);
            this.lb_localPort.Name = "lb_localPort";
            this.lb_localPort.Size = new Size(166, 19);
            this.lb_localPort.TabIndex = 7;
            this.lb_localPort.Text = "LABEL_RECEIVEPORT";
            // 
            // tb_localPort
            // 
            this.tb_localPort.Font = new Font("Meiryo UI", 11.25F);
            this.tb_localPort.Location = new Point(203, 94);
            this.tb_localPort.Name = "tb_localPort";
            this.tb_localPort.Size = new Size(225, 27);
            this.tb_localPort.TabIndex = 3;
            this.tb_localPort.TextAlign = HorizontalAlignment.Center;
            // 
            // lb_restartTime
            // 
            this.lb_restartTime.AutoSize = true;
            this.lb_restartTime.Font = new Font("Meiryo UI", 11.25F);
            this.lb_restartTime.Location = new Point(45, 213);
            this.lb_restartTime.Name = "lb_restartTime";
            this.lb_restartTime.Size = new Size(161, 19);
            this.lb_restartTime.TabIndex = 9;
            this.lb_restartTime.Text = "LABEL_REBOOTTIME";
            // 
            // tb_restartTime
            // 
            this.tb_restartTime.Font = new Font("Meiryo UI", 11.25F);
            this.tb_restartTime.Location = new Point(203, 208);
            this.tb_restartTime.Name = "tb_restartTime";
            this.tb_restartTime.Size = new Size(225, 27);
            this.tb_restartTime.TabIndex = 6;
            this.tb_restartTime.TextAlign = HorizontalAlignment.Center;
            // 
            // lb_sendInterval
            // 
            this.lb_sendInterval.AutoSize = true;
            this.lb_sendInterval.Font = new Font("Meiryo UI", 11.25F);
            this.lb_sendInterval.Location = new Point(44, 251);
            this.lb_sendInterval.Name = "lb_sendInterval";
            this.lb_sendInterval.Size = new Size(178, 19);
            this.lb_sendInterval.TabIndex = 11;
            this.lb_sendInterval.Text = "LABEL_SENDINTERVAL";
            // 
            // tb_sendInterval
            // 
            this.tb_sendInterval.Font = new Font("Meiryo UI", 11.25F);
            this.tb_sendInterval.Location = new Point(203, 246);
            this.tb_sendInterval.Name = "tb_sendInterval";
            this.tb_sendInterval.Size = new Size(225, 27);
            this.tb_sendInterval.TabIndex = 7;
            this.tb_sendInterval.TextAlign = HorizontalAlignment.Center;
            // 
            // lb_timeoutCount
            // 
            this.lb_timeoutCount.AutoSize = true;
            this.lb_timeoutCount.Font = new Font("Meiryo UI", 11.25F);
            this.lb_timeoutCount.Location = new Point(33, 289);
            this.lb_timeoutCount.Name = "lb_timeoutCount";
            this.lb_timeoutCount.Size = new Size(185, 19);
            this.lb_timeoutCount.TabIndex = 13;
            this.lb_timeoutCount.Text = "LABEL_TIMEOUTCOUNT";
            // 
            // tb_timeoutCount
            // 
            this.tb_timeoutCount.Font = new Font("Meiryo UI", 11.25F);
            this.tb_timeoutCount.Location = new Point(203, 284);
            this.tb_timeoutCount.Name = "tb_timeoutCount";
            this.tb_timeoutCount.Size = new Size(225, 27);
            this.tb_timeoutCount.TabIndex = 8;
            this.tb_timeoutCount.TextAlign = HorizontalAlignment.Center;
            // 
            // lb_sendContent
            // 
            this.lb_sendContent.AutoSize = true;
            this.lb_sendContent.Font = new Font("Meiryo UI", 11.25F);
            this.lb_sendContent.Location = new Point(40, 365);
            this.lb_sendContent.Name = "lb_sendContent";
            this.lb_sendContent.Size = new Size(176, 19);
            this.lb_sendContent.TabIndex = 17;
            this.lb_sendContent.Text = "LABEL_SENDCONTENT";
            // 
            // tb_sendContent
            // 
            this.tb_sendContent.Font = new Font("Meiryo UI", 11.25F);
            this.tb_sendContent.Location = new Point(203, 360);
            this.tb_sendContent.MaxLength = 16;
            this.tb_sendContent.Name = "tb_sendContent";
            this.tb_sendContent.Size = new Size(225, 27);
            this.tb_sendContent.TabIndex = 10;
            this.tb_sendContent.TextAlign = HorizontalAlignment.Center;
            // 
            // lb_receiveContent
            // 
            this.lb_receiveContent.AutoSize = true;
            this.lb_receiveContent.Font = new Font("Meiryo UI", 11.25F);
            this.lb_receiveContent.Location = new Point(39, 327);
            this.lb_receiveContent.Name = "lb_receiveContent";
            this.lb_receiveContent.Size = new Size(198, 19);
            this.lb_receiveContent.TabIndex = 19;
            this.lb_receiveContent.Text = "LABEL_RECEIVECONTENT";
            // 
            // tb_receiveContent
            // 
            this.tb_receiveContent.Font = new Font("Meiryo UI", 11.25F);
            this.tb_receiveContent.Location = new Point(203, 322);
            this.tb_receiveContent.MaxLength = 16;
            this.tb_receiveContent.Name = "tb_receiveContent";
            this.tb_receiveContent.Size = new Size(225, 27);
            this.tb_receiveContent.TabIndex = 9;
            this.tb_receiveContent.TextAlign = HorizontalAlignment.Center;
            // 
            // bt_setting
            // 
            this.bt_setting.Font = new Font("Meiryo UI", 11.25F);
            this.bt_setting.Location = new Point(239, 449);
            this.bt_setting.Name = "bt_setting";
            this.bt_setting.Size = new Size(105, 40);
            this.bt_setting.TabIndex = 11;
            this.bt_setting.Text = "LABEL_SETTING";
            this.bt_setting.UseVisualStyleBackColor = true;
            this.bt_setting.Click += new EventHandler(this.bt_setting_Click);
            this.bt_setting.Enter += new EventHandler(this.focusIgnore_Enter);
            this.bt_setting.Leave += new EventHandler(this.focusIgnore_Leave);
            // 
            // bt_cancel
            // 
            this.bt_cancel.DialogResult = DialogResult.Cancel;
            this.bt_cancel.Font = new Font("Meiryo UI", 11.25F);
            this.bt_cancel.Location = new Point(369, 449);
            this.bt_cancel.Name = "bt_cancel";
            this.bt_cancel.Size = new Size(105, 40);
            this.bt_cancel.TabIndex = 12;
            this.bt_cancel.Text = "LABEL_CANCE";
            this.bt_cancel.UseVisualStyleBackColor = true;
            this.bt_cancel.Click += new EventHandler(this.bt_cancel_Click);
            this.bt_cancel.Enter += new EventHandler(this.focusIgnore_Enter);
            this.bt_cancel.Leave += new EventHandler(this.focusIgnore_Leave);
            // 
            // lb_message
            // 
            this.lb_message.Font = new Font("Meiryo UI", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lb_message.ForeColor = Color.Red;
            this.lb_message.Location = new Point(12, 449);
            this.lb_message.Name = "lb_message";
            this.lb_message.Size = new Size(219, 48);
            this.lb_message.TabIndex = 23;
            // 
            // lb_action
            // 
            this.lb_action.AutoSize = true;
            this.lb_action.Font = new Font("Meiryo UI", 11.25F);
            this.lb_action.Location = new Point(67, 61);
            this.lb_action.Name = "lb_action";
            this.lb_action.Size = new Size(121, 19);
            this.lb_action.TabIndex = 24;
            this.lb_action.Text = "LABEL_ACTION";
            // 
            // cb_action
            // 
            this.cb_action.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_action.Font = new Font("Meiryo UI", 11.25F);
            this.cb_action.FormattingEnabled = true;
            this.cb_action.Items.AddRange(new object[] {
            "                無動作",
            "                リブート",
            "             メール通知"});
            this.cb_action.Location = new Point(203, 56);
            this.cb_action.Name = "cb_action";
            this.cb_action.Size = new Size(225, 27);
            this.cb_action.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_heartbeatMonitor);
            this.groupBox1.Controls.Add(this.cb_action);
            this.groupBox1.Controls.Add(this.rb_heartbeatEffect);
            this.groupBox1.Controls.Add(this.lb_action);
            this.groupBox1.Controls.Add(this.rb_heartbeatInvaild);
            this.groupBox1.Controls.Add(this.lb_sendIpAdress);
            this.groupBox1.Controls.Add(this.tb_sendIpAdress);
            this.groupBox1.Controls.Add(this.lb_targetPort);
            this.groupBox1.Controls.Add(this.tb_receiveContent);
            this.groupBox1.Controls.Add(this.tb_targetPort);
            this.groupBox1.Controls.Add(this.lb_receiveContent);
            this.groupBox1.Controls.Add(this.lb_localPort);
            this.groupBox1.Controls.Add(this.tb_sendContent);
            this.groupBox1.Controls.Add(this.tb_localPort);
            this.groupBox1.Controls.Add(this.lb_sendContent);
            this.groupBox1.Controls.Add(this.lb_restartTime);
            this.groupBox1.Controls.Add(this.tb_timeoutCount);
            this.groupBox1.Controls.Add(this.tb_restartTime);
            this.groupBox1.Controls.Add(this.lb_timeoutCount);
            this.groupBox1.Controls.Add(this.lb_sendInterval);
            this.groupBox1.Controls.Add(this.tb_sendInterval);
            this.groupBox1.Font = new Font("Meiryo UI", 11.25F);
            this.groupBox1.Location = new Point(15, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(459, 413);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // FormHeartbeatSetting
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(489, 519);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lb_message);
            this.Controls.Add(this.bt_cancel);
            this.Controls.Add(this.bt_setting);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormHeartbeatSetting";
            this.Text = "TITLE_HEARTBEAT_SETTING";
            this.Load += new EventHandler(this.FormHeartbeatSetting_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
