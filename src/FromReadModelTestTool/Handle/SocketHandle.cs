/*
 * Drives a TCP conversation with a device over one static Socket that every SocketHandle instance
 * shares. The constructor wires four events to the open FormToolPanel and stores the local bind
 * address and the "host:port" target. Connect opens the socket, and each command call builds hex
 * text through CommandHandle and goes through Request, which checks the link, reconnects when
 * needed and retries. RequestCore sends once, polls for one reply chunk and validates it in
 * CheckRequestResult, and GetCommandDataInfo slices the reply into named fields. Device log
 * reading has its own send and streaming receive path, and a static UDP multicast search finds
 * devices before any connection exists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using RebootbleTapTool;
using FromReadModelTestTool.Reader;

// Message日本語化対応_20190329_ST
// Message日本語化対応_20190329_ED

// Productionモード対応 2019/08/02 add-str
using FromReadModelTestTool;
// Productionモード対応 2019/08/02 add-end

namespace FromReadModelTestTool.Handle
{
    public class SocketHandle
    {
        #region 初期化

        /// <summary>
        /// Static, so every instance sends on the same socket: ConnectCore on any instance closes
        /// and replaces it, and Dispose on any instance sets it to null for all of them.
        /// </summary>
        private static Socket clientConnect = null;

        /// <summary>
        /// Local bind address built from domainIp with port 0. It is static like the socket, so the
        /// last constructor call that passes the endpoint checks sets it for all instances.
        /// </summary>
        private static IPEndPoint localEP = null;

        /// <summary>
        /// Target in "host:port" form, which ConnectCore splits at the first colon. It stays null
        /// when the constructor rejects its input.
        /// </summary>
        private string endPointInfo;

        /// <summary>
        /// Port 0 lets the operating system pick a free local port, both for the TCP bind and for
        /// the multicast sender in SendMulticast.
        /// </summary>
        private const int CLIENT_DEFAULT_PORT = 0;

        /// <summary>
        /// EditCommmandParameter encodes this in place of MONITOR_HEARTBEAT_RECEIVE_CONTENT when
        /// the config file leaves that value, its type or its length empty.
        /// </summary>
        private const string HEARTBEAT_RECEIVE_CONTENT_DEFAULT = "rHeartbeat";

        /// <summary>
        /// EditCommmandParameter encodes this in place of MONITOR_HEARTBEAT_SEND_CONTENT when the
        /// config file leaves that value, its type or its length empty.
        /// </summary>
        private const string HEARTBEAT_SEND_CONTENT_DEFAULT = "sHeartbeat";

        /// <summary>
        /// True makes ConnectCore parse the host part as a literal IP address. False passes it to
        /// Socket.Connect as a host name to be resolved.
        /// </summary>
        private bool isIpPortConnect;

        /// <summary>
        /// Reply timeout in milliseconds for RequestCore, compared with a counter that grows in
        /// CHECK_RECEIVE_INTERVAL steps. These static reads run once, at type initialization, so a
        /// missing or non-numeric value makes the first use of SocketHandle throw a
        /// TypeInitializationException.
        /// </summary>
        private static int receiveTime = int.Parse(ConfigHandle.GetConfigValue("RECEIVE_TIME"));

        /// <summary>
        /// Number of attempts Request makes when no reply state comes back or the state is BUSY.
        /// Software update frames ignore it and are sent once.
        /// </summary>
        private static int repeatedlyRequestCount = int.Parse(ConfigHandle.GetConfigValue("REPEATEDLY_REQUEST_COUNT"));

        /// <summary>
        /// Pause in milliseconds between those request attempts. Request skips it after the last
        /// attempt.
        /// </summary>
        private static int repeatedlyRequestIntervalTime = int.Parse(ConfigHandle.GetConfigValue("REPEATEDLY_REQUEST_INTERVAL_TIME"));

        /// <summary>
        /// Reply timeout that RequestCore uses instead of receiveTime when isSoftUpdateCommand
        /// matches the frame.
        /// </summary>
        private static int softUpdateReceiveTime = int.Parse(ConfigHandle.GetConfigValue("SOFT_UPDATE_RECEIVE_TIME"));

        /// <summary>
        /// Idle-time limit in milliseconds for ReceiveDeviceLog while the log is streaming in.
        /// </summary>
        private static int readLogReceiveTime = int.Parse(ConfigHandle.GetConfigValue("READ_LOG_RECEIVE_TIME"));

        /// <summary>
        /// Polling step in milliseconds for the TCP receive loops in RequestCore and
        /// ReceiveDeviceLog.
        /// </summary>
        private const int CHECK_RECEIVE_INTERVAL = 50;

        /// <summary>
        /// Delay in milliseconds that SetConfigInfo waits before each _SET. RepeatedlyConnect
        /// declares a local of the same name that hides this field.
        /// </summary>
        private static int intervalTime = int.Parse(ConfigHandle.GetConfigValue("INTERVAL_TIME"));

        /// <summary>
        /// Instance methods pass this to every WriteConsoleLog call. RequestReceiveToDataInfo and
        /// SystemAccount change it for the duration of one request and then restore it.
        /// </summary>
        private bool outputLogFlag;

        #region 切断入力処理 20181106 add-str

        /// <summary>
        /// Byte pattern that ReceiveDeviceLog searches for in the accumulated stream to find where
        /// the closing reply frame begins.
        /// </summary>
        private const string COMMAND_HEAD = "63 70";

        /// <summary>
        /// Data head that the closing read-log frame must carry at its bytes 6 and 7.
        /// </summary>
        private const string COMMAND_READ_LOG = "EF 84";

        #endregion 切断入力処理 20181106 add-end

        // ログ出力送信失敗 外部防止_20191216_ST
        private static Object flag = new Object();
        // ログ出力送信失敗 外部防止_20191216_ED

        #region 排他処理
        public static bool isRepeatedlyConnect = false;

        /// <summary>
        /// RequestCore sets this for one send and receive. A second RequestCore that sees it set
        /// waits 100 ms and reports a null state, which Request counts as a failed attempt.
        /// </summary>
        private static bool isInProcess = false;
        #endregion
        #endregion

        #region SubscriptionEvent

        #region OnDisconnect
        /// <summary>
        /// CallDisconnect raises this event, and the constructor attaches FormToolPanel.Disconnect
        /// to it.
        /// </summary>
        public delegate void DisconnectHandler(string msg);
        public event DisconnectHandler OnDisconnect;
        /// <summary>
        /// Looks the panel up by name in Application.OpenForms, so the subscription depends on a
        /// form named FormToolPanel being open when the handle is constructed.
        /// </summary>
        private void SubscriptionOnDisconnect()
        {
            RebootbleTapTool.FormToolPanel formToolPanel
                = System.Windows.Forms.Application.OpenForms["FormToolPanel"] as RebootbleTapTool.FormToolPanel;
            this.OnDisconnect += new DisconnectHandler(formToolPanel.Disconnect);
        }
        /// <summary>
        /// Raised with a localized message after a failed connection check in Request or
        /// RequestDeviceLog, and after a SYSTEM_INTERNET _SET in SetConfigInfo.
        /// </summary>
        public void CallDisconnect(string msg)
        {
            if (OnDisconnect != null)
            {
                OnDisconnect(msg);
            }
        }
        #endregion

        #region OnSetMessage
        public delegate void MessageHandler(string msg);
        public event MessageHandler OnSetMessage;
        private void SubscriptionOnSetMessage()
        {
            RebootbleTapTool.FormToolPanel formToolPanel
                = System.Windows.Forms.Application.OpenForms["FormToolPanel"] as RebootbleTapTool.FormToolPanel;
            this.OnSetMessage += new MessageHandler(formToolPanel.SetMessage);
        }
        /// <summary>
        /// Only the constructor calls this, to report an endpoint it cannot use.
        /// </summary>
        private void SetFormMessage(string msg)
        {
            if (OnSetMessage != null)
            {
                OnSetMessage(msg);
            }
        }
        #endregion

        #region RestartTmTimeoutEvent
        public delegate void TmTimeoutRestartHandler();
        public event TmTimeoutRestartHandler RestartTmTimeoutEvent;

        private void SubscriptionRestartTmTimeoutEvent()
        {
            RebootbleTapTool.FormToolPanel formToolPanel
                = System.Windows.Forms.Application.OpenForms["FormToolPanel"] as RebootbleTapTool.FormToolPanel;
            this.RestartTmTimeoutEvent += new TmTimeoutRestartHandler(formToolPanel.RestartTmTimeout);
        }
        /// <summary>
        /// Request raises this after a successful reply when artificial is true, which runs
        /// FormToolPanel.RestartTmTimeout. SystemAccount passes artificial false, so a login never
        /// raises it.
        /// </summary>
        public void CallRestartTmTimeoutEvent()
        {
            RestartTmTimeoutEvent?.Invoke();
        }

        #endregion

        #region GetMonitorSettingEvent
        public delegate void GetMonitorSettingHandler(string monitorSettingFlag);
        public event GetMonitorSettingHandler GetMonitorSettingEvent;

        private void SubscriptionGetMonitorSetting()
        {
            RebootbleTapTool.FormToolPanel formToolPanel
                = System.Windows.Forms.Application.OpenForms["FormToolPanel"] as RebootbleTapTool.FormToolPanel;
            this.GetMonitorSettingEvent += new GetMonitorSettingHandler(formToolPanel.GetMonitorSettingByAfresh);
        }
        /// <summary>
        /// Passes null to the handler, FormToolPanel.GetMonitorSettingByAfresh. CheckConnectState
        /// raises it only after a reconnect succeeds with monitorSettingFlag set.
        /// </summary>
        public void GetMonitorSetting()
        {
            if (GetMonitorSettingEvent != null)
            {
                GetMonitorSettingEvent(null);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Returns the "host:port" text as given to the constructor, or null when the constructor
        /// rejected it.
        /// </summary>
        public string EndPointInfo
        {
            get { return endPointInfo; }
        }

        // コンストラク時にログ出力指定を受け取るように修正 2019/08/20 add-str
        public void SetOutputLogFlag(bool outputLog)
        {
            // Takes effect on the next log call of this instance. RequestReceiveToDataInfo and
            // SystemAccount save this value and put it back after their request.
            outputLogFlag = outputLog;
        }
        // コンストラク時にログ出力指定を受け取るように修正 2019/08/20 add-end

        #region コンストラクタ
        public SocketHandle(string domainIp, string endPointInfo, bool isIpPortConnect)
        {
            // The events are wired before the endpoint checks, so SetFormMessage can already reach
            // the panel when the input is rejected.
            SubscriptionOnDisconnect();
            SubscriptionOnSetMessage();
            SubscriptionRestartTmTimeoutEvent();
            SubscriptionGetMonitorSetting();
            // Message日本語化対応_20190329_ST
            if (endPointInfo == null)
            {
                SetFormMessage(CommandHandle.GetMessage("MESSAGES_CHECK_IP_SELECT", true));
                return;
            }

            // Needs a colon after at least one character: "dev1:8080" passes, while ":8080" (index
            // 0) and "dev1" (index -1) are rejected. Only the colon's position is checked here;
            // ConnectCore still parses the port text and throws if it is not an integer.
            if (endPointInfo.IndexOf(":") <= 0)
            {
                SetFormMessage(CommandHandle.GetMessage("MESSAGES_CHECK_IP_SELECT", true));
                return;
            }
            // Message日本語化対応_20190329_ED

            // 構成情報からのDomainIPの取得に修正 2019/08/09 add-str
            localEP = new IPEndPoint(IPAddress.Parse(domainIp), CLIENT_DEFAULT_PORT);
            // 構成情報からのDomainIPの取得に修正 2019/08/09 add-end
            this.endPointInfo = endPointInfo;
            // On the rejected paths above, localEP keeps the value a previous instance set, and
            // isIpPortConnect stays false.
            this.isIpPortConnect = isIpPortConnect;
        }
        #endregion

        #region 基础方法

        #region 接続

        /// <summary>
        /// connect
        /// </summary>
        /// <returns></returns>
        public bool Connect()
        {
            // サーバへの接続開始を開始するまでにキャンセルした際のExceptionを回収 2019/08/20 add-str
            try
            {
                // ログ出力送信失敗 外部防止_20191216_ST
                lock (flag)
                {
                    // Locking the static flag object keeps two Connect calls from closing and
                    // rebuilding the shared socket at the same time. RepeatedlyConnect and Request
                    // do not take this lock.
                    ConnectCore();
                    // ログ出力送信失敗 外部防止_20191216_ED
                    ProgreeeBarUtil.SetProgreessBarValues(null);
                    // A direct connect that returns without throwing but leaves Connected false
                    // goes on to CheckConnectState, which runs the configured retries.
                    if (Connected())
                    {
                        CommandHandle.WriteConsoleLog("Socket connect succeed.", outputLogFlag);
                    }
                    else if (CheckConnectState("Connect"))
                    {
                        CommandHandle.WriteConsoleLog("Socket repeatedly connect succeed.", outputLogFlag);
                    }
                    else
                    {
                        CommandHandle.WriteConsoleLog("Socket connect failure.", outputLogFlag);
                    }
                    ProgreeeBarUtil.SetProgreessBarValues(null);
                    // The state is read again at the end, so the return value reflects the socket
                    // after any retries.
                    return Connected();
                    // ログ出力送信失敗 外部防止_20191216_ST
                }
                // ログ出力送信失敗 外部防止_20191216_ED
            }
            catch (Exception ex)
            {
                // A failing ConnectCore, such as a refused connection, lands here outside the lock
                // and still goes through the retry loop in CheckConnectState.
                CommandHandle.WriteConsoleLog("Socket connect exception : ", outputLogFlag);
                CommandHandle.WriteConsoleLog(ex.StackTrace + "\n" + ex.Message, outputLogFlag);
                ProgreeeBarUtil.SetProgreessBarValues(null);

                // 通信断から正常に戻ったとき、Socketインスタンスと実機側の通信状況が不整合になることが　2018/12/12 add-str
                if (CheckConnectState("Connect"))
                // 通信断から正常に戻ったとき、Socketインスタンスと実機側の通信状況が不整合になることが　2018/12/12 add-end
                {
                    CommandHandle.WriteConsoleLog("Socket repeatedly connect succeed.", outputLogFlag);
                    return true;
                }
                else
                {
                    CommandHandle.WriteConsoleLog("Socket connect failure.", outputLogFlag);
                    return false;
                }
            }
        }

        /// <summary>
        /// 接続Core
        /// </summary>
        private void ConnectCore()
        {
            // A socket left by an earlier or failed attempt is closed before it is replaced.
            if (clientConnect != null)
            {
                clientConnect.Close();
            }
            // Create a TCP/IP  socket.
            clientConnect = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Binding to localEP decides which local interface carries the connection, while port
            // 0 leaves the choice of port to the system.
            clientConnect.Bind(localEP);
            // The split is at the first colon: "dev1:8080" gives remoteIp "dev1" and remotePort
            // 8080. int.Parse throws FormatException for a non-numeric port, and Connect's catch
            // handles that.
            int indexOf = endPointInfo.IndexOf(":");
            string remoteIp = endPointInfo.Substring(0, indexOf);
            int remotePort = int.Parse(endPointInfo.Substring(indexOf + 1));
            // IPアドレス直接指定の場合とホスト名指定の場合で処理を分ける 2020/3/25 add-str
            if (isIpPortConnect)
            {
                // IPAddress.Parse throws FormatException when the host part is not an address
                // literal. The socket was created for InterNetwork.
                IPEndPoint remoteIpEndPoint = new IPEndPoint(IPAddress.Parse(remoteIp), remotePort);
                CommandHandle.WriteConsoleLog("Connection target<IP> : " + remoteIpEndPoint + ".", outputLogFlag);
                clientConnect.Connect(remoteIpEndPoint);
            }
            else
            {
                CommandHandle.WriteConsoleLog("Connection target<Host> : " + endPointInfo + ".", outputLogFlag);
                // This Socket.Connect overload resolves the host name before connecting.
                clientConnect.Connect(remoteIp, remotePort);
            }
            // IPアドレス直接指定の場合とホスト名指定の場合で処理を分ける 2020/3/25 add-end
        }

        /// <summary>
        /// repeatedly connect
        /// </summary>
        /// <returns></returns>
        private bool RepeatedlyConnect(string operating)
        {
            // 試行中に再度動作が発生し、上記の処理が走ってしまう恐れがあるため実装 2018/11/21 add-str
            isRepeatedlyConnect = true;
            // 試行中に再度動作が発生し、上記の処理が走ってしまう恐れがあるため実装 2018/11/21 add-end
            CommandHandle.WriteConsoleLog("Repeat connection begin [operating : " + operating + "].", outputLogFlag);

            // While this runs, isRepeatedlyConnect is true, so Request and RequestDeviceLog return
            // failure at once and do not touch a socket that is being rebuilt.
            try
            {
                // A non-numeric setting throws here and ends in the outer catch without any
                // connect attempt.
                int repeatedlyConnectCount = int.Parse(ConfigHandle.GetConfigValue("REPEATEDLY_CONNECT_COUNT"));
                int intervalTime = int.Parse(ConfigHandle.GetConfigValue("REPEATEDLY_CONNECT_INTERVAL_TIME"));
                // Each pass checks the state, waits and then connects. With a count of 3 and an
                // interval of 1000 there are at most three attempts, each after a 1 s pause, and a
                // later pass that finds the socket connected stops the loop. A count of 0 or less
                // tries nothing and returns the current state.
                for (int i = 0; i < repeatedlyConnectCount; i++)
                {
                    if (Connected())
                    {
                        break;
                    }
                    Thread.Sleep(intervalTime);
                    ProgreeeBarUtil.SetProgreessBarValues(null);
                    CommandHandle.WriteConsoleLog("Repeat connection " + (i + 1) + " times.", outputLogFlag);
                    // A refused attempt ends this try only, so the remaining retries still run.
                    try
                    {
                        ConnectCore();
                    }
                    catch (SocketException ex)
                    {
                        CommandHandle.WriteConsoleLog("Repeat connection " + (i + 1) + " failed : " + ex.Message, outputLogFlag);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception other than a SocketException from ConnectCore ends the remaining
                // retries here. The flag below is still cleared.
                CommandHandle.WriteConsoleLog("Repeat connection Exception :" + "\n" + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
            }

            CommandHandle.WriteConsoleLog("Repeat connection end.", outputLogFlag);
            // 試行中に再度動作が発生し、上記の処理が走ってしまう恐れがあるため実装 2018/11/21 add-str
            isRepeatedlyConnect = false;
            // 試行中に再度動作が発生し、上記の処理が走ってしまう恐れがあるため実装 2018/11/21 add-end
            return Connected();
        }
        #endregion

        #region 释放
        /// <summary>
        /// Tears down the shared static socket, not only this instance's use of it: afterwards
        /// Connected() is false on every instance until Connect runs again. The class does not
        /// implement IDisposable; callers call this directly with a label for the log.
        /// </summary>
        public void Dispose(string message)
        {
            CommandHandle.WriteConsoleLog("Socket[" + message + "] Dispose Start.", outputLogFlag);
            if (clientConnect == null) return;

            // Shutdown and Close run only on a socket still marked connected, each followed by a
            // 200 ms pause. Every step swallows its own exception, so one failing step does not
            // stop the next ones or the reset to null.
            if (Connected())
            {
                try
                {
                    clientConnect.Shutdown(System.Net.Sockets.SocketShutdown.Both);
                }
                catch
                {
                }
                Thread.Sleep(200);

                try
                {
                    clientConnect.Close();
                }
                catch
                {
                }
                Thread.Sleep(200);
            }

            try
            {
                clientConnect.Dispose();
            }
            catch
            {
            }
            clientConnect = null;
            CommandHandle.WriteConsoleLog("Socket Dispose End.", outputLogFlag);
        }

        #endregion

        #region 连接状态检查
        /// <summary>
        /// Returns true at once when the socket reports connected; otherwise it runs
        /// RepeatedlyConnect and returns that result. The operating text only labels log lines, and
        /// Request passes the command text as it.
        /// </summary>
        public bool CheckConnectState(string operating, bool monitorSettingFlag = false)
        {
            CommandHandle.WriteConsoleLog("CheckConnectState [ " + operating + " ] Begin. ", outputLogFlag);
            if (!Connected())
            {
                bool connectState = RepeatedlyConnect(operating);
                CommandHandle.WriteConsoleLog("CheckConnectState [ " + connectState + " ; " + monitorSettingFlag + " ] -> RepeatedlyConnect : " + operating, outputLogFlag);

                // アカウント認証機能対応 端末のログアウト通知を実装 2019/08/09 add-str
                if (connectState && monitorSettingFlag)
                // アカウント認証機能対応 端末のログアウト通知を実装 2019/08/09 add-end
                {
                    // Runs only when a lost link was restored and the caller asked for it. An
                    // exception from the handler is logged and does not change the returned state.
                    try
                    {
                        CommandHandle.WriteConsoleLog("CheckConnectState ->  GetMonitorSettin End. ", outputLogFlag);
                        GetMonitorSetting();
                    }
                    catch (Exception e)
                    {
                        CommandHandle.WriteConsoleLog("CheckConnectState ->  GetMonitorSetting : " + e.StackTrace + "\n" + e.Message, outputLogFlag);
                    }
                }
                return connectState;
            }
            CommandHandle.WriteConsoleLog("CheckConnectState [ " + operating + " ] End. ", outputLogFlag);
            return true;
        }

        /// <summary>
        /// 连接状态
        /// </summary>
        /// <returns></returns>
        public bool Connected()
        {
            // Socket.Connected reflects the last completed send or receive, so a link that dropped
            // since then still reads true until the next I/O fails.
            if (clientConnect == null) return false;

            return clientConnect.Connected;
        }
        #endregion

        #endregion

        #region 业务方法

        #region Power操作

        #region GetOutlet状态

        /// <summary>
        /// Sends POWER_CONTROL_GET with an empty parameter and returns the decoded values in the
        /// dictionary's enumeration order, or null when no validated OK reply arrives. artificial
        /// is passed on to Request and decides whether RestartTmTimeoutEvent fires.
        /// </summary>
        public ArrayList GetOutletState(bool artificial = true)
        {
            CommandHandle.WriteConsoleLog("Command : POWER_CONTROL ( _GET) execution start...", outputLogFlag);
            ArrayList outletState
                = RequestReceiveToDataList("POWER_CONTROL", "_GET", "", artificial);
            CommandHandle.WriteConsoleLog("Command : POWER_CONTROL ( _GET) execution end.", outputLogFlag);
            return outletState;
        }

        #endregion

        #region SetOutlet状态

        /// <summary>
        /// setup outlet state
        /// </summary>
        public bool SetupOutletState(int outlet1State, int outlet2State)
        {
            string parameter = "";
            parameter += AxUtil.Int8ToHexString(outlet1State);
            parameter += " " + AxUtil.Int8ToHexString(outlet2State);
            CommandHandle.WriteConsoleLog("Command : POWER_CONTROL ( _SET) execution start...", outputLogFlag);
            ProgreeeBarUtil.SetProgreessBarValues(null);
            ArrayList outletStateList = RequestReceiveToDataList("POWER_CONTROL", "_SET", parameter);
            ProgreeeBarUtil.SetProgreessBarValues(null);
            CommandHandle.WriteConsoleLog("Command : POWER_CONTROL ( _SET) execution end.", outputLogFlag);
            // Any non-null list counts as success, even an empty one. The list is non-null only
            // when Request returned the data of a validated reply with OK state.
            if (outletStateList != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #endregion

        #region Config操作

        /// <summary>
        /// get config information
        /// </summary>
        /// <param name="heartbeatSettingFlg"></param>
        /// <param name="pageFlg"></param>
        /// <returns></returns>
        public Dictionary<string, Dictionary<string, string>> GetConfigInfo(string pageFlg, int heartbeatSettingFlg)
        {
            // Keyed by command name. A command whose _GET fails is left out and the loop goes on,
            // so callers must expect missing keys.
            Dictionary<string, Dictionary<string, string>> commandDataInfoList = new Dictionary<string, Dictionary<string, string>>();

            // The keys come from a dictionary, so each command is requested once and the Add below
            // cannot meet a duplicate.
            foreach (string commandKey in ConfigHandle.GetRebootbleTapStructure(pageFlg).Keys)
            {
                // On page "0" the heartbeat command is skipped entirely when heartbeatSettingFlg
                // is 0.
                if (pageFlg.Equals("0") && commandKey.Equals("MONITOR_HEARTBEAT") && heartbeatSettingFlg == 0)
                {
                    continue;
                }
                ProgreeeBarUtil.SetProgreessBarValues(null);
                string detailKey = commandKey;

                if (ConfigHandle.isForgetCommand(detailKey)) continue;
                CommandHandle.WriteConsoleLog("Command : "+ detailKey + " ( _GET) execution start...", outputLogFlag);

                string commandDetailParam = "";

                // Uses the frame looked up as commandKey + "_GET" and decodes the reply with the
                // layout stored under commandKey.
                Dictionary<string, string> dataInfo
                    = RequestReceiveToDataInfo(detailKey, "_GET", commandDetailParam);

                if (dataInfo != null)
                {
                    Dictionary<string, string> newDataInfo = new Dictionary<string, string>();
                    // Each value passes through AxUtil.GetItemValueForDictionary before it is
                    // copied, so the stored values are that helper's output, not the raw decoded
                    // text.
                    foreach (string dataKey in dataInfo.Keys)
                    {
                        string value = AxUtil.GetItemValueForDictionary(dataKey, dataInfo);
                        newDataInfo.Add(dataKey, value);
                    }

                    commandDataInfoList.Add(commandKey, newDataInfo);
                }

                CommandHandle.WriteConsoleLog("Command : " + detailKey + " ( _GET) execution end.", outputLogFlag);
                CommandHandle.WriteConsoleLog("", outputLogFlag);
            }

            ProgreeeBarUtil.SetProgreessBarValues(null);
            return commandDataInfoList;
        }

        /// <summary>
        /// set config information
        /// </summary>
        public bool SetConfigInfo(string configFile, ComboBox cb_ipList, string pageFlg, int heartbeatSettingFlg,
            // Productionモード対応 2019/08/19 add-str
            bool baseInfoFlag = false)
            // Productionモード対応 2019/08/19 add-end
        {
            // Returns false at the first section that has no layout, fails EditCommmandParameter
            // or gets no validated OK reply. Sections sent before that stay applied on the device.
            // A file without sections returns true and sends nothing.
            bool resultInfo = true;

            Dictionary<string, ArrayList> configStructure
                = ConfigHandle.GetRebootbleTapStructure(pageFlg);

            // Sections are sent in the order GetAllSectionNames returns them, not in the order of
            // the page layout.
            foreach (string item in ConfigReader.GetAllSectionNames(configFile))
            {
                string detailKey = item;
                // ロボット追加(未プロジェクト登録機能の削除) 2019/01/28 mod-str
                if (ConfigHandle.isForgetCommand(detailKey) || ConfigHandle.isReadOnlyCommand(detailKey)) continue;
                // ロボット追加(未プロジェクト登録機能の削除) 2019/01/28 mod-end
                if (pageFlg.Equals("0") && item.Equals("MONITOR_HEARTBEAT") && heartbeatSettingFlg == 0)
                {
                    continue;
                }
                // Productionモード対応 2019/08/02 mod-str
                if (baseInfoFlag)
                {
                    // baseInfoFlag splits the save in two: true sends only SYSTEM_INTERNET, false
                    // sends every other section.
                    if (!detailKey.Equals("SYSTEM_INTERNET"))
                    {
                        continue;
                    }
                }
                else
                {
                    if (detailKey.Equals("SYSTEM_INTERNET"))
                    {
                        continue;
                    }
                }
                // Productionモード対応 2019/08/02 mod-end

                // 累積使用時間(日-時間:30[分])に変換により_SETできない問題の考慮 2019/11/20 add-str
                if (detailKey.Equals("POWER_TOTAL_RESTART_COUNT"))
                {
                    // POWER_TOTAL_RESTART_COUNT is never written back, even when the file contains
                    // the section.
                    continue;
                }
                // 累積使用時間(日-時間:30[分])に変換により_SETできない問題の考慮 2019/11/20 add-end

                System.Threading.Thread.Sleep(intervalTime);
                // The Thread.Sleep above uses the static intervalTime, so every _SET waits that
                // long, the first one included.
                CommandHandle.WriteConsoleLog("Command : " + detailKey + " ( _SET) execution start...", outputLogFlag);

                ArrayList detailStructure;
                // A section in the file that the page layout does not know aborts the whole save
                // here.
                resultInfo = configStructure.TryGetValue(item, out detailStructure);
                if (!resultInfo)
                {
                    return false;
                }

                string commmandParameter;
                resultInfo = EditCommmandParameter(configFile, item, detailStructure, out commmandParameter);
                if (!resultInfo)
                {
                    return false;
                }

                // Null covers no reply, a frame that failed validation and any state other than
                // OK, because Request returns data only for OK replies.
                if (RequestReceiveToDataInfo(detailKey, "_SET", commmandParameter) == null)
                {
                    return false;
                }

                // IPの設定状態 変更対応 2019/08/23 add-str
                if (detailKey.Equals("SYSTEM_INTERNET"))
                {
                    // After a SYSTEM_INTERNET _SET the panel gets a disconnect with a reconnect
                    // message. With baseInfoFlag true, no other section reaches this point.
                    CallDisconnect(CommandHandle.GetMessage("MESSAGES_AFRESH_CONNECT", new object[] { CommandHandle.GetMessage("LABEL_NETWORK_INFO", true) }, true));
                }
                // IPの設定状態 変更対応 2019/08/23 add-end

                CommandHandle.WriteConsoleLog("Command : " + detailKey + " ( _SET) execution end.", outputLogFlag);
                CommandHandle.WriteConsoleLog("", outputLogFlag);
            }

            return resultInfo;
        }

        /// <summary>
        /// Builds the space-separated hex parameter for one _SET by walking the layout's data keys
        /// in order and encoding each value from the file with its configured type and length.
        /// Read-only keys are left out. It always returns true, and the parameter is empty when
        /// nothing was encoded.
        /// </summary>
        private bool EditCommmandParameter(string configFile, string configKey, ArrayList detailStructure, out string commmandParameter)
        {
            commmandParameter = "";
            foreach (string dataKey in detailStructure)
            {
                // Statistic Messagesの記述削除対応 2019/10/31 add-str
                if (ConfigHandle.isReadOnlyCommand(dataKey))
                {
                    continue;
                }
                // Statistic Messagesの記述削除対応 2019/10/31 add-end

                string detailTxt = ConfigReader.GetStringValue(configFile, configKey, dataKey, null);
                string detailType = ConfigHandle.GetDataDetailType(dataKey);
                int detailLength = ConfigHandle.GetDataDetailLength(dataKey);

                // 心跳監视文件默认值设定 2019/04/02 mod-str
                if (detailTxt != null
                    && !detailTxt.Equals("")
                    && detailType != null
                    && !detailType.Equals("")
                    && detailLength > 0)
                {
                    // MONITOR_HEARTBEAT_ACTION encodes the same text twice at half the configured
                    // length, using integer division: a length of 2 gives two 1-unit fields, and
                    // so does a length of 3.
                    if (dataKey.Equals("MONITOR_HEARTBEAT_ACTION"))
                    {
                        commmandParameter += " " + CommandHandle.ConvertTxtToHexString(detailTxt, detailType, detailLength / 2);
                        commmandParameter += " " + CommandHandle.ConvertTxtToHexString(detailTxt, detailType, detailLength / 2);
                    }
                    else
                    {
                        commmandParameter += " " + CommandHandle.ConvertTxtToHexString(detailTxt, detailType, detailLength);
                    }
                }
                else
                {
                    // When the value, type or length is missing, only the two heartbeat content
                    // keys get their default text. Any other such key adds nothing to the
                    // parameter and is only logged.
                    if (dataKey.Equals("MONITOR_HEARTBEAT_RECEIVE_CONTENT"))
                    {
                        commmandParameter += " " + CommandHandle.ConvertTxtToHexString(HEARTBEAT_RECEIVE_CONTENT_DEFAULT, detailType, detailLength);
                    }
                    if (dataKey.Equals("MONITOR_HEARTBEAT_SEND_CONTENT"))
                    {
                        commmandParameter += " " + CommandHandle.ConvertTxtToHexString(HEARTBEAT_SEND_CONTENT_DEFAULT, detailType, detailLength);
                    }
                    CommandHandle.WriteConsoleLog("EditCommmandParameter[" + dataKey + "] detailTxt value is empty", outputLogFlag);
                }
                // 心跳监视文件默认值设定 2019/04/02 mod-end
            }

            // Trim removes the leading space that comes with the first appended field.
            commmandParameter = commmandParameter.Trim();
            return true;
        }

        #endregion

        #region 指定のコマンドを送信する [_RECEIVE]

        /// <summary>
        /// 指定のコマンドを送信する [_RECEIVE]
        /// </summary>
        /// <param name="commandKey"></param>
        /// <param name="parameter"></param>
        /// <returns></returns>
        public bool SendCommand(string commandKey, string parameter)
        {
            // Returns true only when the reply state equals RECEIVE_STATE_OK. The data text that
            // Request returns is discarded.
            string sendCommandText = CommandHandle.GetSendCommandText(commandKey, parameter);
            string dataState;
            Request(sendCommandText, out dataState);

            if (dataState == null)
            {
                return false;
            }

            if (dataState.Equals(CommandHandle.RECEIVE_STATE_OK))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region 请求接收数据 返回DataList

        /// <summary>
        /// With a null detail key, the frame is looked up by commandKey alone.
        /// </summary>
        public ArrayList RequestReceiveToDataList(string commandKey, string commmandParameter, bool artificial = true)
        {
            return RequestReceiveToDataList(commandKey, null, commmandParameter, artificial);
        }

        /// <summary>
        /// Keeps only the decoded values. Null means no validated OK reply. An empty list means the
        /// reply carried no data or a field failed to convert.
        /// </summary>
        public ArrayList RequestReceiveToDataList(string commandKey, string commandDetailKey, string commmandParameter, bool artificial = true)
        {
            ArrayList dataList = new ArrayList();
            Dictionary<string, string> dataInfo
                = RequestReceiveToDataInfo(commandKey, commandDetailKey, commmandParameter, artificial);
            if (dataInfo != null)
            {
                foreach (string value in dataInfo.Values)
                {
                    dataList.Add(value);
                }
                return dataList;
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region 请求接收数据 返回DataInfo

        public Dictionary<string, string> RequestReceiveToDataInfo(string commandKey, string commmandParameter, bool artificial = true)
        {
            return RequestReceiveToDataInfo(commandKey, null, commmandParameter, artificial);
        }

        /// <summary>
        /// Request Receive -> DataInfo 
        /// </summary>
        /// <param name="commandKey"></param>
        /// <param name="commmandParameter"></param>
        /// <returns></returns>
        public Dictionary<string, string> RequestReceiveToDataInfo(string commandKey, string commandDetailKey, string commmandParameter, bool artificial = true)
        {
            string commandText;
            // commandKey and commandDetailKey are joined without a separator: "POWER_CONTROL" and
            // "_GET" look up "POWER_CONTROL_GET".
            if (commandDetailKey == null)
            {
                commandText = CommandHandle.GetSendCommandText(commandKey, commmandParameter);
            }
            else
            {
                commandText = CommandHandle.GetSendCommandText(commandKey + commandDetailKey, commmandParameter);
            }
            // A command key that yields no frame text returns null, and nothing is sent.
            if (commandText == null)
            {
                return null;
            }
            // アカウントとメールサーバの電文にはパスワードが含まれるため、認証と同じく送受信中はログを出力しない
            bool outputLog = outputLogFlag;
            // Logging is off for SYSTEM_ACCOUNT and MAIL_SERVER frames. The saved value is
            // restored after Request, and since Request catches its own exceptions the restore is
            // always reached.
            outputLogFlag = outputLog && !commandKey.Equals("SYSTEM_ACCOUNT") && !commandKey.Equals("MAIL_SERVER");
            CommandHandle.WriteConsoleLog("commandText : " + commandText, outputLogFlag);

            // Dataがnullで返却された場合は値を上書きする 2019/08/08 add-str
            string dataState;
            string receiveText = Request(commandText, out dataState, artificial);
            CommandHandle.WriteConsoleLog("receiveText : END", outputLogFlag);
            CommandHandle.WriteConsoleLog("receiveText : " + receiveText, outputLogFlag);
            outputLogFlag = outputLog;
            // Dataがnullで返却された場合は値を上書きする 2019/08/08 add-end
            if (receiveText != null)
            {
                // The layout is looked up by commandKey only, so the _GET and _SET replies of one
                // command share one layout.
                ArrayList dataInfoStructure = ConfigHandle.GetDataInfoStructure(commandKey);
                if (commandKey.Equals("SYSTEM_BASE"))
                {
                    CommandHandle.WriteConsoleLog("receiveText : " + receiveText, outputLogFlag);
                }

                return GetCommandDataInfo(receiveText, dataInfoStructure);
            }
            else
            {
                CommandHandle.WriteConsoleLog("[RequestReceiveToDataInfo] Command Request : " + commandKey + " no response.", outputLogFlag);
                return null;
            }
        }


        /// <summary>
        /// GetCommandDataInfo
        /// </summary>
        /// <param name="dataText"></param>
        /// <param name="dataInfoStructure"></param>
        /// <returns></returns>
        private static Dictionary<string, string> GetCommandDataInfo(string dataText, ArrayList dataInfoStructure)
        {
            // Slices the reply's data text into consecutive fields that follow dataInfoStructure
            // and converts each one with its configured type. Fixed fields take their length from
            // ConfigHandle, while the variable fields listed below take it from the most recent
            // *_LENGTH value. A key that appears twice in the layout makes the Add throw
            // ArgumentException.
            Dictionary<string, string> dataResult
                = new Dictionary<string, string>();
            // An empty data text returns an empty dictionary, not null, so callers see success
            // with no fields.
            if (dataText.Equals(""))
            {
                return dataResult;
            }

            // startIndex advances by each field's actual length. dataLenght holds the last decoded
            // length value and starts at 0, so a variable field read before any length field gets
            // a length of zero.
            int startIndex = 0;
            // 数据长度根据果备份，暂存在其他项目中 2019/03/13 mod-str
            int dataLenght = 0;
            // 数据长度根据果备份，暂存在其他项目中 2019/03/13 mod-end
            foreach (string dataKey in dataInfoStructure)
            {
                int detailLength = ConfigHandle.GetDataDetailLength(dataKey);

                // 数据长度根据果备份，暂存在其他项目中 2019/03/13 mod-str
                if (dataKey.Equals("POWER_NAME_OUTLET1")
                    || dataKey.Equals("POWER_NAME_OUTLET2")
                    // 装置名称追加 2019/03/28 add-str
                    || dataKey.Equals("SYSTEM_BASE_DEVICENAME")
                    // 装置名称追加 2019/03/28 add-end
                    // メールアドレス一覧の対応（最大4件に変更） 2019/04/01 add-str
                    || IsMailServer(dataKey)
                    // メールアドレス一覧の対応（最大4件に変更） 2019/04/01 add-str
                    // 装置管理機能拡張 2019/04/12 add-str
                    || IsMailControl(dataKey)
                    || IsSystemAccount(dataKey)
                    // 装置管理機能拡張 2019/04/12 add-end
                    // 監視設定機能の追加 2019/4/18 add-str
                    || IsMonitorHeartbeat(dataKey))
                    // 監視設定機能の追加 2019/4/18 add-end
                {
                    // Example: POWER_NAME_OUTLET1_LENGTH decodes to "6", which sets dataLenght to
                    // 6, so POWER_NAME_OUTLET1 is then cut 6 units long from the current position.
                    detailLength = dataLenght;
                }
                // 数据长度根据果备份，暂存在其他项目中 2019/03/13 mod-end

                string detailType = ConfigHandle.GetDataDetailType(dataKey);
                int outDataLength;
                string resultData = CommandHandle.GetResultDataByField(dataText, startIndex, detailLength, out outDataLength);
                // GetResultDataByField reports how much it actually returned. When fewer units
                // remain than were asked for, the shorter count is used to advance.
                if (detailLength != outDataLength)
                {
                    detailLength = outDataLength;
                }
                string value = "";
                if (!resultData.Equals(""))
                {
                    // For MONITOR_HEARTBEAT_ACTION only the first two characters of the field's
                    // text are converted, while the full field length still advances startIndex.
                    if (dataKey.Equals("MONITOR_HEARTBEAT_ACTION"))
                    {
                        value = CommandHandle.ConvertReceivelValue(resultData.Substring(0, 2), detailType);
                    }
                    else
                    {
                        value = CommandHandle.ConvertReceivelValue(resultData, detailType);
                    }
                    // One failed conversion discards everything decoded so far and returns an
                    // empty dictionary.
                    if (value == null)
                    {
                        return new Dictionary<string, string>();
                    }
                }
                // 装置名称変更対応 2019/03/16 add-str
                // 数据长度根据果备份，暂存在其他项目中 2019/03/13 mod-str
                if (dataKey.Equals("POWER_NAME_OUTLET1_LENGTH")
                    || dataKey.Equals("POWER_NAME_OUTLET2_LENGTH")
                    // 装置名称追加 2019/03/28 add-str
                    || dataKey.Equals("SYSTEM_BASE_DEVICENAME_LENGTH")
                    // 装置名称追加 2019/03/28 add-end
                    // メールアドレス一覧の対応（最大4件に変更） 2019/04/01 add-str
                    || IsMailServerLength(dataKey)
                    // メールアドレス一覧の対応（最大4件に変更） 2019/04/01 add-str
                    // 装置管理機能拡張 2019/04/12 add-str
                    || IsMailControlLength(dataKey)
                    || IsSystemAccountLength(dataKey)
                    // 装置管理機能拡張 2019/04/12 add-end
                    // 監視設定機能の追加 2019/4/18 add-str
                    || IsMonitorHeartbeatLength(dataKey)
                    // 監視設定機能の追加 2019/4/18 add-end
                    // NTPサーバ追加機能 2019/07/10 add-str
                    || dataKey.Equals("NTP_IP_ADDRESS_DOMAIN_LENGTH")
                    // NTPサーバ追加機能 2019/07/10 add-end
                    )
                {
                    // int.Parse throws FormatException when a length field came back empty or
                    // non-numeric, and the exception leaves this method.
                    dataLenght = int.Parse(value);
                }
                // 装置名称変更対応 2019/03/16 add-str

                dataResult.Add(dataKey, value);

                // 累加字段起始位置
                startIndex = startIndex + detailLength;
            }

            return dataResult;
        }

        // 装置管理機能拡張 2019/04/12 add-str
        private static bool IsSystemAccountLength(string dataDetailKey)
        {
            // Length keys for the account ID and password, whose values set dataLenght in
            // GetCommandDataInfo.
            if (dataDetailKey.Equals("SYSTEM_ACCOUNT_ID_LENGTH") || dataDetailKey.Equals("SYSTEM_ACCOUNT_PW_LENGTH"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // 装置管理機能拡張 2019/04/12 add-end
        
        // 装置管理機能拡張 2019/04/12 add-str
        private static bool IsSystemAccount(string dataDetailKey)
        {
            // Account ID and password fields, which are cut using the length from the preceding
            // length field.
            if (dataDetailKey.Equals("SYSTEM_ACCOUNT_ID") || dataDetailKey.Equals("SYSTEM_ACCOUNT_PW"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // 装置管理機能拡張 2019/04/12 add-end

        // 装置管理機能拡張 2019/04/12 add-str
        private static bool IsMailControlLength(string dataDetailKey)
        {
            // Length keys for the MAIL_CONTROL user name, password and the four address fields.
            if (dataDetailKey.Equals("MAIL_CONTROL_USERNAME_LENGTH")
                || dataDetailKey.Equals("MAIL_CONTROL_PASSWORD_LENGTH")
                // メールアドレス一覧の対応（最大4件に変更） 2019/04/01 add-str
                || dataDetailKey.Equals("MAIL_CONTROL_ADDRESS1_LENGTH")
                || dataDetailKey.Equals("MAIL_CONTROL_ADDRESS2_LENGTH")
                || dataDetailKey.Equals("MAIL_CONTROL_ADDRESS3_LENGTH")
                || dataDetailKey.Equals("MAIL_CONTROL_ADDRESS4_LENGTH"))
                // メールアドレス一覧の対応（最大4件に変更） 2019/04/01 add-str
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // 装置管理機能拡張 2019/04/12 add-end
        
        // 装置管理機能拡張 2019/04/12 add-str
        private static bool IsMailServerLength(string dataDetailKey)
        {
            // Length keys for the five MAIL_SERVER text fields.
            if (dataDetailKey.Equals("MAIL_SERVER_USERNAME_LENGTH")
                || dataDetailKey.Equals("MAIL_SERVER_PASSWORD_LENGTH")
                || dataDetailKey.Equals("MAIL_SERVER_ADDRESS_LENGTH")
                || dataDetailKey.Equals("MAIL_SERVER_RECEIVE_NAME_LENGTH")
                || dataDetailKey.Equals("MAIL_SERVER_SEND_NAME_LENGTH"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // 装置管理機能拡張 2019/04/12 add-end
        
        // 装置管理機能拡張2019/04/12 add-str
        private static bool IsMailControl(string dataDetailKey)
        {
            // MAIL_CONTROL fields that are cut using the preceding length value.
            if (dataDetailKey.Equals("MAIL_CONTROL_USERNAME")
                || dataDetailKey.Equals("MAIL_CONTROL_PASSWORD")
                // メールアドレス一覧の対応（最大4件に変更） 2019/04/01 add-str
                || dataDetailKey.Equals("MAIL_CONTROL_ADDRESS1")
                || dataDetailKey.Equals("MAIL_CONTROL_ADDRESS2")
                || dataDetailKey.Equals("MAIL_CONTROL_ADDRESS3")
                || dataDetailKey.Equals("MAIL_CONTROL_ADDRESS4"))
                // メールアドレス一覧の対応（最大4件に変更） 2019/04/01 add-str
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // 装置管理機能拡張 2019/04/12 add-end
        
        // 装置管理機能拡張2019/04/12 add-str
        private static bool IsMailServer(string dataDetailKey)
        {
            // MAIL_SERVER fields that are cut using the preceding length value.
            if (dataDetailKey.Equals("MAIL_SERVER_USERNAME")
                || dataDetailKey.Equals("MAIL_SERVER_PASSWORD")
                || dataDetailKey.Equals("MAIL_SERVER_ADDRESS")
                || dataDetailKey.Equals("MAIL_SERVER_RECEIVE_NAME")
                || dataDetailKey.Equals("MAIL_SERVER_SEND_NAME"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // 装置管理機能拡張 2019/04/12 add-end
        
        // 監視設定機能の追加 2019/4/18 add-str
        private static bool IsMonitorHeartbeat(string dataDetailKey)
        {
            // Heartbeat receive and send content fields, which are cut using the preceding length
            // value.
            if (dataDetailKey.Equals("MONITOR_HEARTBEAT_RECEIVE_CONTENT")
                || dataDetailKey.Equals("MONITOR_HEARTBEAT_SEND_CONTENT"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // 監視設定機能の追加 2019/4/18 add-end
        
        // 監視設定機能の追加 2019/4/18 add-str
        private static bool IsMonitorHeartbeatLength(string dataDetailKey)
        {
            // Length keys that precede the two heartbeat content fields.
            if (dataDetailKey.Equals("MONITOR_HEARTBEAT_RECEIVE_CONTENT_LENGTH")
                || dataDetailKey.Equals("MONITOR_HEARTBEAT_SEND_CONTENT_LENGTH"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        // 監視設定機能の追加 2019/4/18 add-end

        #endregion

        #region 提交发送命令并接收

        /// <summary>
        /// 提交发送命令并接收
        /// </summary>
        /// <param name="sendCommandText"></param>
        /// <returns></returns>
        private string Request(string sendCommandText, out string dataState, bool artificial = true)
        {
            // Sends one frame with retries and returns the reply's data text, which is non-null
            // only for a validated reply with OK state. Retries happen only when no state comes
            // back or the state is BUSY. ERROR, TIMEOUT and CHECK_ERROR end the loop at once with
            // null text and that state in dataState.
            CommandHandle.WriteConsoleLog("Request(" + artificial + ") -> SendCommandText：" + sendCommandText, outputLogFlag);
            // 試行中に再度動作が発生し、上記の処理が走ってしまう恐れがあるため実装 2018/11/21 add-str
            if (isRepeatedlyConnect)
            {
                // A reconnect loop is running, so the request fails at once with a null state and
                // nothing is sent.
                CommandHandle.WriteConsoleLog("Request -> Trying to repeat connection.", outputLogFlag);
                dataState = null;
                return null;
            }
            // 試行中に再度動作が発生し、上記の処理が走ってしまう恐れがあるため実装 2018/11/21 add-end
            // ソケットが切断されている場合の再接続処理を挿入する 2018/11/13 add-str
            try
            {
                // ソケットが切断されていないが、「Connected」がFALSEで返却された場合での再接続処理を挿入対応 2018/12/12 mod-str
                if (!CheckConnectState(sendCommandText, true))
                {
                    // アカウント認証機能対応 端末のログアウト通知を実装 2019/08/09 add-str
                    CallDisconnect(CommandHandle.GetMessage("MESSAGES_SYSTEM_EXCEPTION", true));
                    // アカウント認証機能対応 端末のログアウト通知を実装 2019/08/09 add-end
                    dataState = null;
                    // A lost link that the retries could not restore is reported to the panel
                    // before the request fails. When the link was restored, CheckConnectState has
                    // already raised GetMonitorSettingEvent.
                    return null;
                }
                // ソケットが切断されている場合の再接続処理を挿入する 2018/11/13 add-end
                // 要求を再度試行対応 2019/08/07 mod-str
                int repeatedRequestCount = 0;
                // ソフトウェア更新コマンドは1回のみ送信する 2019/09/03 mod-str
                if (isSoftUpdateCommand(sendCommandText))
                {
                    // Software update frames are sent once, regardless of
                    // REPEATEDLY_REQUEST_COUNT.
                    repeatedRequestCount = 1;
                }
                else
                {
                    repeatedRequestCount = repeatedlyRequestCount;
                }
                // With a count of 3 the attempts are i = 0, 1 and 2. Each attempt rechecks the
                // connection, and the pause follows only the first two, because (3 - i) > 1 is
                // false for i = 2. A count of 0 or less skips the loop and returns null.
                for (int i = 0; i < repeatedRequestCount; i++)
                // ソフトウェア更新コマンドは1回のみ送信する 2019/09/03 mod-end
                {
                    // ソケットが切断されていないが、「Connected」がFALSEで返却された場合での再接続処理を挿入対応 2018/12/12 mod-str
                    if (!CheckConnectState(sendCommandText, true))
                    {
                        // アカウント認証機能対応 端末のログアウト通知を実装 2019/08/09 add-str
                        CallDisconnect(CommandHandle.GetMessage("MESSAGES_SYSTEM_EXCEPTION", true));
                        // アカウント認証機能対応 端末のログアウト通知を実装 2019/08/09 add-end
                        dataState = null;
                        return null;
                    }

                    // A null state means a timeout, a send or receive exception, or another
                    // request holding isInProcess. Those cases and BUSY lead to another attempt.
                    string receiveResults = RequestCore(sendCommandText, out dataState);
                    if (dataState != null && !dataState.Equals(CommandHandle.RECEIVE_STATE_BUSY))
                    {
                        CommandHandle.WriteConsoleLog("Request -> Request[" + (i + 1) + "] : " + sendCommandText + " succeed !", outputLogFlag);
                        // 装置側のTM使用時間タイムタイムアウト監視の再度起動関連 2019/3/22 add-str
                        if (artificial)
                        {
                            CallRestartTmTimeoutEvent();
                        }
                        // 装置側のTM使用時間タイムタイムアウト監視の再度起動関連 2019/3/22 add-end
                        return receiveResults;
                    }

                    // 要求を再度試行対応 2019/08/07 add-str
                    if ((repeatedRequestCount - i) > 1)
                    {
                        Thread.Sleep(repeatedlyRequestIntervalTime);
                    }
                }
                CommandHandle.WriteConsoleLog("Request -> Request : " + sendCommandText + " failure !", outputLogFlag);
                dataState = null;
                return null;
                // 要求を再度試行対応 2019/08/07 mod-str
            }
            catch (Exception ex)
            {
                // Exceptions that end up here include the IndexOutOfRangeException from
                // isSoftUpdateCommand for short frame text. The request then ends with a null
                // state.
                CommandHandle.WriteConsoleLog("Request -> Exception : ", outputLogFlag);
                CommandHandle.WriteConsoleLog(ex.StackTrace + "\n" + ex.Message, outputLogFlag);
                dataState = null;
                return null;
            }
        }

        // ソフトウェア更新(0A、0B、0C、83)では複数回処理を回さない
        readonly string[] softUpdateCommand = new[] { "0A", "0B", "0C", "83" };

        /// <summary>
        /// Reads the eighth space-separated token of the frame text and looks it up in
        /// softUpdateCommand. Text with fewer than eight tokens makes the index throw
        /// IndexOutOfRangeException.
        /// </summary>
        private bool isSoftUpdateCommand(string sendCommandText)
        {
            // 電文のスペース区切り8番目のコードを見る
            string sdCode = sendCommandText.Split(' ')[7];
            return softUpdateCommand.Contains(sdCode);
        }

        private string RequestCore(string sendCommandText, out string dataState)
        {
            // Another RequestCore is between send and receive, so this one waits two polling steps
            // (100 ms) and returns a null state without sending.
            if (isInProcess)
            {
                Thread.Sleep(CHECK_RECEIVE_INTERVAL);
                Thread.Sleep(CHECK_RECEIVE_INTERVAL);
                CommandHandle.WriteConsoleLog("RequestCore -> The previous processing is in progress：" + sendCommandText, outputLogFlag);
                dataState = null;
                return null;
            }

            // The send failure, the normal end of the loop and the receive exception each clear
            // this flag again.
            isInProcess = true;
            CommandHandle.WriteConsoleLog("RequestCore -> SendCommandText：" + sendCommandText, outputLogFlag);
            try
            {
                CommandHandle.WriteConsoleLog("RequestCore -> Send Start.", outputLogFlag);
                // The hex text is converted to bytes and sent in one Send call, and the reply is
                // read from the same socket.
                clientConnect.Send(AxUtil.HexStringToBytes(sendCommandText));
                CommandHandle.WriteConsoleLog("RequestCore -> Send End.", outputLogFlag);
            }
            catch (Exception ex)
            {
                CommandHandle.WriteConsoleLog("RequestCore -> Send exception : " + "\n" + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
                dataState = null;
                isInProcess = false;
                return null;
            }
            ProgreeeBarUtil.SetProgreessBarValues(null);
            // 配信仕分実装に伴う受信時間延長 mod-str
            // ソフトウェア更新(0A、0B、0C、83)の場合の受信時間延長対応 mod-str
            int receiveTimeout = 0;
            // Software update frames wait softUpdateReceiveTime instead of receiveTime.
            if (isSoftUpdateCommand(sendCommandText))
            {
                receiveTimeout = softUpdateReceiveTime;
            }
            else
            {
                receiveTimeout = receiveTime;
            }
            // ソフトウェア更新(0A、0B、0C、83)の場合の受信時間延長対応 mod-end
            // 配信仕分実装に伴う受信時間延長 mod-end
            int waitTime = 0;

            try
            {
                CommandHandle.WriteConsoleLog("RequestCore -> Receive |-> ", outputLogFlag);
                string receiveText = null;
                while (true)
                {
                    // Polls Available every CHECK_RECEIVE_INTERVAL ms instead of blocking in
                    // Receive. With a timeout of 3000 the loop gives up after 61 empty steps, once
                    // waitTime reaches 3050 and exceeds the limit.
                    if (clientConnect.Available != 0)
                    {
                        CommandHandle.WriteConsoleLog("RequestCore -> clientConnect.Receive start.", outputLogFlag);
                        // Only one Receive call is made per request, reading at most 1024 bytes,
                        // and that chunk is treated as the whole reply.
                        byte[] receiveByte = new byte[1024];
                        int length = clientConnect.Receive(receiveByte);
                        CommandHandle.WriteConsoleLog("RequestCore -> Array.Copy start.", outputLogFlag);
                        byte[] receivedBytes = new byte[length];
                        Array.Copy(receiveByte, 0, receivedBytes, 0, length);
                        CommandHandle.WriteConsoleLog("RequestCore -> BytesToHexString start.", outputLogFlag);
                        // The received bytes pass through AxUtil.Decipher before being turned into
                        // hex text, so the state lookup and CheckRequestResult both work on the
                        // converted form.
                        string receiveResults = AxUtil.BytesToHexString(AxUtil.Decipher(receivedBytes));
                        CommandHandle.WriteConsoleLog("RequestCore -> Request AllText : " + receiveResults, outputLogFlag);
                        // The state is read before validation and is returned in dataState even
                        // when CheckRequestResult rejects the frame. receiveText is set only when
                        // the frame is valid and its state is OK.
                        string commandDataState = CommandHandle.GetCommandDataState(CommandHandle.GetCommandData(receiveResults, false));
                        CommandHandle.WriteConsoleLog("RequestCore -> GetCommandDataState End. ", outputLogFlag);
                        // 受讯检查处理更改为在接受数据后执行
                        if (CheckRequestResult(sendCommandText, receiveResults))
                        {
                            CommandHandle.WriteConsoleLog("RequestCore -> CheckRequestResult End. ", outputLogFlag);
                            if (CommandHandle.RECEIVE_STATE_OK.Equals(commandDataState))
                            {
                                receiveText = CommandHandle.GetDataInfo(CommandHandle.GetCommandData(receiveResults, false), true);
                                CommandHandle.WriteConsoleLog("RequestCore -> GetDataInfo End. ", outputLogFlag);
                            }
                            else
                            {
                                CommandHandle.WriteConsoleLog("RequestCore -> Instruction execution failed【STATE=" + commandDataState + "】 : " + receiveResults, outputLogFlag);
                            }
                        }
                        else
                        {
                            CommandHandle.WriteConsoleLog("RequestCore -> Check receiveText : " + receiveResults, outputLogFlag);
                        }
                        dataState = commandDataState;
                        CommandHandle.WriteConsoleLog("RequestCore -> commandDataState End. ", outputLogFlag);
                        break;
                    }
                    else
                    {
                        Thread.Sleep(CHECK_RECEIVE_INTERVAL);
                        waitTime += CHECK_RECEIVE_INTERVAL;
                        if (waitTime > receiveTimeout)
                        {
                            // A timeout leaves dataState null, which Request treats as a reason to
                            // retry.
                            dataState = null;
                            break;
                        }
                        ProgreeeBarUtil.SetProgreessBarValues(null);
                    }
                }
                CommandHandle.WriteConsoleLog("RequestCore -> While End. ", outputLogFlag);
                isInProcess = false;
                return receiveText;
            }
            catch (Exception ex)
            {
                CommandHandle.WriteConsoleLog("RequestCore -> Send exception : " + "\n" + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
                dataState = null;
                isInProcess = false;
                return null;
            }
        }

        /// <summary>
        /// Validates a reply frame step by step and returns false at the first mismatch, which it
        /// logs. The steps compare the outer head, the declared data length, the data head, the
        /// command code against the sent frame, the state against five known values, the declared
        /// data-info length and finally the check code. RequestCore and ReceiveDeviceLog both use
        /// it.
        /// </summary>
        private bool CheckRequestResult(string sendCommandText, string resultText)
        {
            // 受信した内容とコマンド一覧のヘッダを比較する
            string commandReceiveHead = CommandHandle.GetCommand("COMMAND_HEAD", "_RECEIVE");
            if (!commandReceiveHead.Equals(CommandHandle.GetCommandReceiveHead(resultText)))
            {
                CommandHandle.WriteConsoleLog("ReceiveHead Error ：" + commandReceiveHead + " ≠ " + CommandHandle.GetCommandReceiveHead(resultText), outputLogFlag);
                return false;
            }
            // 受信した内容の長さと受信内容から取得したデータ長を比較する
            int commandDataLength = CommandHandle.GetCommandDataLength(resultText);
            string commandData = CommandHandle.GetCommandData(resultText, false);
            int hexStringBytesLength = AxUtil.GetHexStringBytesLength(commandData);
            // The declared length must equal the byte count of the data part as
            // GetHexStringBytesLength counts it, so a truncated or over-long chunk fails here.
            if (commandDataLength != hexStringBytesLength)
            {
                CommandHandle.WriteConsoleLog("DataLength Error ：" + commandDataLength + " ≠ " + hexStringBytesLength, outputLogFlag);
                return false;
            }
            // 受信した内容とコマンド一覧のデータヘッダを比較する
            string commandDataHead = CommandHandle.GetCommand("DATA_HEAD", "_RECEIVE");
            if (!commandDataHead.Equals(CommandHandle.GetCommandDataHead(commandData)))
            {
                CommandHandle.WriteConsoleLog("ReceiveHead Error ：" + commandDataHead + " ≠ " + CommandHandle.GetCommandDataHead(commandData), outputLogFlag);
                return false;
            }

            // 受信した内容と送信した内容中のデータコマンドを比較する
            string sendCommandDataCmd = CommandHandle.GetCommandDataCmd(CommandHandle.GetCommandData(sendCommandText, false));
            string receiveCommandDataCmd = CommandHandle.GetCommandDataCmd(commandData);
            // The command code in the reply must match the one in the frame that was sent, so a
            // reply belonging to a different command is rejected.
            if (!sendCommandDataCmd.Equals(receiveCommandDataCmd))
            {
                CommandHandle.WriteConsoleLog("DataCommand Error ：" + sendCommandDataCmd + " ≠ " + receiveCommandDataCmd, outputLogFlag);
                return false;
            }
            // 受信した内容中のデータ状態を比較する
            string commandDataState = CommandHandle.GetCommandDataState(commandData);
            // All five states count as well-formed here. Which of them means success is decided by
            // the callers.
            if (!CommandHandle.RECEIVE_STATE_OK.Equals(commandDataState)
                && !CommandHandle.RECEIVE_STATE_ERROR.Equals(commandDataState)
                && !CommandHandle.RECEIVE_STATE_BUSY.Equals(commandDataState)
                && !CommandHandle.RECEIVE_STATE_TIMEOUT.Equals(commandDataState)
                && !CommandHandle.RECEIVE_STATE_CHECK_ERROR.Equals(commandDataState))
            {
                CommandHandle.WriteConsoleLog("DataState Error ：" + commandDataState, outputLogFlag);
                return false;
            }
            // 受信した内容から取得したデータ情報長を比較する
            int commandDataInfolength = CommandHandle.GetDataInfoLength(commandData);
            int hexStringtoInfoBytesLength = AxUtil.GetHexStringBytesLength(CommandHandle.GetDataInfo(commandData, true));
            if (commandDataInfolength != hexStringtoInfoBytesLength)
            {
                CommandHandle.WriteConsoleLog("DataInfoLength Error ：" + commandDataInfolength + " ≠ " + hexStringtoInfoBytesLength, outputLogFlag);
                return false;
            }
            // チェックコードを比較する
            string commandDataCheckCode = CommandHandle.GetCommandDataCheckCode(commandData);
            if (commandData == null)
            {
                CommandHandle.WriteConsoleLog("CheckRequestResult：" + commandData, outputLogFlag);
            }
            // The check code is computed over the data part without its last unit and compared
            // with the code the frame carries.
            string commandDataCheck = CommandHandle.GetResultDataByField(commandData, 0, AxUtil.GetHexStringBytesLength(commandData) - 1);
            if (!commandDataCheckCode.Equals(AxUtil.GetCheckCode(commandDataCheck)))
            {
                CommandHandle.WriteConsoleLog("CommandDataCheckCode Error ：" + commandDataCheckCode + " ≠ " + AxUtil.GetCheckCode(commandDataCheck), outputLogFlag);
                return false;
            }
            return true;
        }
        #endregion

        #region 装置管理機能拡張 2019/04/12 add-str

        #region アカウント認証
        /// <summary>
        /// Builds the authenticate parameter in this order: the account type in one unit, the user
        /// ID's character count in the configured width, the ID as hex text, then the password's
        /// count and text in the same way. For the user ID "op1" the count field encodes 3. Returns
        /// null on success, otherwise a message for the user.
        /// </summary>
        public string SystemAccount(string toolUserId, string toolPassword, string accountType)
        {
            string command = "";

            int toolUserIdLength = ConfigHandle.GetDataDetailLength("SYSTEM_ACCOUNT_ID_LENGTH");
            int toolPasswordLength = ConfigHandle.GetDataDetailLength("SYSTEM_ACCOUNT_PW_LENGTH");
            command += AxUtil.StringToHexInteger(accountType, 1);
            command += " " + AxUtil.StringToHexInteger((toolUserId.Length).ToString(), toolUserIdLength);
            command += " " + AxUtil.StringToHexTxt(toolUserId);
            command += " " + AxUtil.StringToHexInteger((toolPassword.Length).ToString(), toolPasswordLength);
            command += " " + AxUtil.StringToHexTxt(toolPassword);
            command = command.Trim();

            string finalCommand = CommandHandle.GetSendCommandText("SYSTEM_ACCOUNT_AUTHENTICATE", command);
            ProgreeeBarUtil.SetProgreessBarValues(null);
            string result;
            // 認証電文にはパスワードが含まれるため送信中はログを出力しない
            bool outputLog = outputLogFlag;
            // Logging is switched off around the request and restored afterwards. artificial false
            // keeps a login from raising RestartTmTimeoutEvent.
            outputLogFlag = false;
            // Request -> _BUSYが返却された場合でも無限ループしないように修正 2019/10/28 mod-str
            Request(finalCommand, out result, false);
            // Request -> _BUSYが返却された場合でも無限ループしないように修正 2019/10/28 mod-end
            outputLogFlag = outputLog;
            ProgreeeBarUtil.SetProgreessBarValues(null);
            // CheckResault receives the reply state, not the data text. A null state, for example
            // from a request blocked by a running reconnect, becomes the login failure message.
            return CheckResault(result);
        }

        /// <summary>
        /// Maps the state to a message: OK gives null, TIMEOUT gives the connection timeout
        /// message, and null, ERROR, BUSY or any other state give the login failure message.
        /// </summary>
        private string CheckResault(string commandResault)
        {
            if (commandResault == null)
            {
                return CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] { CommandHandle.GetMessage("LABEL_LOGIN", true) }, true);
            }
            if (commandResault.Equals(CommandHandle.RECEIVE_STATE_OK))
            {
                return null;
            }
            if (commandResault.Equals(CommandHandle.RECEIVE_STATE_ERROR))
            {
                return CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] { CommandHandle.GetMessage("LABEL_LOGIN", true) }, true);
            }
            if (commandResault.Equals(CommandHandle.RECEIVE_STATE_BUSY))
            {
                return CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] { CommandHandle.GetMessage("LABEL_LOGIN", true) }, true);
            }
            if (commandResault.Equals(CommandHandle.RECEIVE_STATE_TIMEOUT))
            {
                return CommandHandle.GetMessage("MESSAGES_CONNECT_TIMEOUT", true);
            }
            return CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] { CommandHandle.GetMessage("LABEL_LOGIN", true) }, true);
        }
        #endregion

        #region SendOTA
        /// <summary>
        /// The size is encoded as a 4-unit integer, and the leading space added before Trim is
        /// removed again.
        /// </summary>
        public bool SendOtaStart(int dataSize)
        {
            string parameter = "";
            parameter += " " + AxUtil.StringToHexInteger(dataSize.ToString(), 4);
            parameter = parameter.Trim();
            return SendCommand("OTA_SEND_START", parameter);
        }

        /// <summary>
        /// The tokens are joined with single spaces to form the parameter, so an empty array gives
        /// an empty parameter.
        /// </summary>
        public bool SendOtaData(string[] otaData)
        {
            string parameter = "";
            parameter += " " + string.Join(" ", otaData);
            parameter = parameter.Trim();
            return SendCommand("OTA_SEND_DATA", parameter);
        }

        /// <summary>
        /// The verify data is passed on unchanged apart from trimming, and SendCommand builds the
        /// frame it sends.
        /// </summary>
        public bool SendOtaFinish(string verifyData)
        {
            string parameter = "";
            parameter += " " + verifyData;
            parameter = parameter.Trim();
            string commandText = CommandHandle.GetSendCommandText("OTA_SEND_FINISH", parameter);
            return SendCommand("OTA_SEND_FINISH", parameter);
        }
        #endregion

        #region GetVersion
        /// <summary>
        /// Returns the reply's data text converted by HexTxtToString, or null when no validated OK
        /// reply arrives.
        /// </summary>
        public string GetFirmwareSoftwareVersion()
        {
            string sendCommandText
                = CommandHandle.GetSendCommandText("OTA_GET_VERSION", "");
            string dataState;
            string resultVersion = Request(sendCommandText, out dataState);
            if (resultVersion == null)
            {
                return null;
            }
            return AxUtil.HexTxtToString(resultVersion);
        }
        #endregion

        #region ClearDeviceLog
        /// <summary>
        /// True only for an OK reply. The command takes no parameter.
        /// </summary>
        public bool ClearDeviceLog()
        {
            string parameter = "";
            return SendCommand("SYSTEM_LOG_CLEAR", parameter);
        }
        #endregion

        #region ReadDeviceLog
        /// <summary>
        /// Works in three steps: RequestDeviceLog sends the read frame, ReceiveDeviceLog gathers
        /// the streamed log bytes and the closing frame, and EditDeviceLogList cuts the bytes into
        /// formatted entries. A failure in any step gives an empty list rather than null.
        /// </summary>
        public ArrayList ReadDeviceLog()
        {
            CommandHandle.WriteConsoleLog("ReadDeviceLog -> Begin.", outputLogFlag);
            ProgreeeBarUtil.SetProgreessBarValues(null);

            string commandText = CommandHandle.GetSendCommandText("SYSTEM_LOG_READ", "");

            bool requestResult = RequestDeviceLog(commandText);
            CommandHandle.WriteConsoleLog("RequestDeviceLog -> End.", outputLogFlag);
            if (!requestResult)
            {
                return new ArrayList();
            }

            ProgreeeBarUtil.SetProgreessBarValues(null);
            CommandHandle.WriteConsoleLog("ReceiveDeviceLog -> Start.", outputLogFlag);
            byte[] logDataBytes;
            byte[] logResult;
            if (!ReceiveDeviceLog(commandText, out logDataBytes, out logResult))
            {
                return new ArrayList();
            }
            ProgreeeBarUtil.SetProgreessBarValues(null);
            CommandHandle.WriteConsoleLog("ReadDeviceLog -> End. ", outputLogFlag);
            return EditDeviceLogList(logDataBytes, logResult);
        }

        /// <summary>
        /// Reads the total byte count from the first 4 units of the closing frame's data info and
        /// the per-entry lengths from the remaining tokens, one token per entry. Entries are cut in
        /// order from logDataBytes, passed through Decipher and formatted by GetLogContent, and
        /// entries that format to null are dropped.
        /// </summary>
        private ArrayList EditDeviceLogList(byte[] logDataBytes, byte[] logResult)
        {
            CommandHandle.WriteConsoleLog("EditDeviceLogList -> Begin. ", outputLogFlag);
            ArrayList logList = new ArrayList();
            try
            {
                string commandData = CommandHandle.GetCommandData(AxUtil.BytesToHexString(logResult), false);
                CommandHandle.WriteConsoleLog("EditDeviceLogList -> GetCommandData. ", outputLogFlag);
                string dataInfo = CommandHandle.GetDataInfo(commandData, true);
                CommandHandle.WriteConsoleLog("EditDeviceLogList -> GetDataInfo. ", outputLogFlag);
                int totalLength = AxUtil.HexStringToInt32(CommandHandle.GetResultDataByField(dataInfo, 0, 4));
                CommandHandle.WriteConsoleLog("EditDeviceLogList -> totalLength. ", outputLogFlag);
                ProgreeeBarUtil.SetProgreessBarValues(null);
                // Only the total is compared with the received bytes, not the sum of the entry
                // lengths. Example: a total of 30 with the length tokens "0A" and "14" gives a
                // 10-byte entry at offset 0 and a 20-byte entry at offset 10.
                if (logDataBytes.Length == totalLength)
                {
                    string logLengthTxt = CommandHandle.GetResultDataByField(dataInfo, 4);
                    string[] logLengthInfo = logLengthTxt.Split(' ');
                    CommandHandle.WriteConsoleLog("EditDeviceLogList -> logLengthInfo( " + logLengthInfo.Length + ").", outputLogFlag);
                    int startIndex = 0;
                    foreach (string length in logLengthInfo)
                    {
                        int len = AxUtil.HexStringToInt(length);
                        byte[] logByte = new byte[len];
                        Array.Copy(logDataBytes, startIndex, logByte, 0, len);
                        string changeText = GetLogContent(AxUtil.BytesToHexString(AxUtil.Decipher(logByte)));
                        if (changeText != null)
                        {
                            logList.Add(changeText);
                        }
                        startIndex += len;
                    }
                    CommandHandle.WriteConsoleLog("EditDeviceLogList -> End. ", outputLogFlag);
                    return logList;
                }
                else
                {
                    CommandHandle.WriteConsoleLog("ReadDeviceLog -> The log length is inconsistent with the data length!", outputLogFlag);
                    return logList;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as an entry length that runs past the data, returns the
                // entries collected up to that point.
                CommandHandle.WriteConsoleLog("ReadDeviceLog -> Receive Exception : \n" + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
                return logList;
            }
        }

        /// <summary>
        /// Reads the log stream in chunks of up to 2048 bytes and accumulates them until a complete
        /// closing frame is found. Everything before the first match of COMMAND_HEAD is taken as
        /// raw log data, and the frame from that point on is validated before the method returns.
        /// </summary>
        private bool ReceiveDeviceLog(string commandText, out byte[] logDataBytes, out byte[] logResult)
        {
            try
            {
                byte[] getBytes = null;
                int receiveTimeout = readLogReceiveTime;
                int waitTime = 0;
                while (true)
                {
                    if (clientConnect.Available != 0)
                    {
                        byte[] receiveByte = new byte[2048];
                        int length = clientConnect.Receive(receiveByte);
                        byte[] receivedBytes = new byte[length];
                        Array.Copy(receiveByte, 0, receivedBytes, 0, length);
                        if (getBytes == null)
                        {
                            getBytes = receivedBytes;
                        }
                        else
                        {
                            getBytes = AxUtil.AccumulateByteArray(receivedBytes, getBytes);
                        }
                        // The search restarts at the beginning of the accumulated buffer for each
                        // chunk, so a frame split across chunks is found once the rest of it
                        // arrives.
                        long headIndex = AxUtil.IndexeOf(getBytes, 0, AxUtil.HexStringToBytes(COMMAND_HEAD));
                        if (headIndex >= 0)
                        {
                            logResult = AxUtil.MidBytes(getBytes, headIndex);
                            // At least 9 bytes must be present before the length field at bytes 2
                            // to 5 and the data head at bytes 6 and 7 are read.
                            if (logResult.Length > 8)
                            {
                                long logDataLength = AxUtil.BytesToInt32(AxUtil.MidBytes(logResult, 2, 4));
                                string dataHead = AxUtil.BytesToHexString(AxUtil.MidBytes(logResult, 6, 2));
                                // The frame counts as complete when the bytes from offset 6 to the
                                // end match the declared length, its data head is COMMAND_READ_LOG
                                // and CheckRequestResult accepts it. Otherwise reading continues.
                                if (AxUtil.MidBytes(logResult, 6).Length == logDataLength
                                    && dataHead.Equals(COMMAND_READ_LOG)
                                    && CheckRequestResult(commandText, AxUtil.BytesToHexString(logResult)))
                                {
                                    logDataBytes = new byte[headIndex];
                                    Array.Copy(getBytes, 0, logDataBytes, 0, headIndex);
                                    return true;
                                }
                            }
                        }
                        ProgreeeBarUtil.SetProgreessBarValues(null);
                    }
                    else
                    {
                        // waitTime grows only while no data is waiting, so READ_LOG_RECEIVE_TIME
                        // limits idle time between chunks, not the length of the whole transfer.
                        Thread.Sleep(CHECK_RECEIVE_INTERVAL);
                        waitTime += CHECK_RECEIVE_INTERVAL;
                        CommandHandle.WriteConsoleLog("ReceiveDeviceLog -> waitTime : " + waitTime, outputLogFlag);
                        if (waitTime > receiveTimeout)
                        {
                            logDataBytes = null;
                            logResult = null;
                            return false;
                        }
                        ProgreeeBarUtil.SetProgreessBarValues(null);
                    }
                }
            }
            catch (Exception ex)
            {
                CommandHandle.WriteConsoleLog("ReceiveDeviceLog -> Receive Exception : \n" + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
                logDataBytes = null;
                logResult = null;
                return false;
            }
        }

        /// <summary>
        /// Unlike Request, this sends once, with no retry, and does not set isInProcess. It only
        /// checks the reconnect flag and the connection before the send.
        /// </summary>
        private bool RequestDeviceLog(string commandText)
        {
            if (isRepeatedlyConnect)
            {
                CommandHandle.WriteConsoleLog("RequestDeviceLog -> Trying to repeat connection.", outputLogFlag);
                return false;
            }
            try
            {
                if (!CheckConnectState(commandText, true))
                {
                    // アカウント認証機能対応 端末のログアウト通知を実装 2019/08/09 add-str
                    CallDisconnect(CommandHandle.GetMessage("MESSAGES_SYSTEM_EXCEPTION", true));
                    // アカウント認証機能対応 端末のログアウト通知を実装 2019/08/09 add-end
                    return false;
                }

                clientConnect.Send(AxUtil.HexStringToBytes(commandText));
            }
            catch (Exception ex)
            {
                CommandHandle.WriteConsoleLog("RequestDeviceLog -> Send Exception : \n" + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
                return false;
            }

            return true;
        }

        #endregion

        #region GetShowLogCount
        /// <summary>
        /// Returns -1 when no validated OK reply arrives. Otherwise the data text goes through
        /// HexIntegerToString and int.Parse, which throws if the text is not numeric.
        /// </summary>
        public int GetShowLogCount()
        {
            CommandHandle.WriteConsoleLog("GetShowLogCount -> Begin.", outputLogFlag);
            string parameter = "";
            string sendCommandText = CommandHandle.GetSendCommandText("SYSTEM_LOG_COUNT", parameter);
            string dataState;
            string result = Request(sendCommandText, out dataState);
            CommandHandle.WriteConsoleLog("GetShowLogCount -> End.", outputLogFlag);
            if (result == null)
            {
                return -1;
            }
            return int.Parse(AxUtil.HexIntegerToString(result));
        }
        #endregion

        #region GetShowLogContent
        /// <summary>
        /// Formats the reply data with GetLogContent, the same way ReadDeviceLog formats its
        /// entries, or returns null when the request fails.
        /// </summary>
        public string GetShowLogContent()
        {
            string parameter = "";
            string sendCommandText = CommandHandle.GetSendCommandText("SYSTEM_LOG_CONTENT", parameter);
            string dataState;
            string result = Request(sendCommandText, out dataState);
            if (result == null)
            {
                return null;
            }
            return GetLogContent(result);
        }

        /// <summary>
        /// Formats one log entry as "[YYYY/MM/DD hh:mm:ss:ms] text", the year from the entry's
        /// first two bytes.
        /// </summary>
        private string GetLogContent(string commandResault)
        {
            // Field positions: the year takes units 0 and 1; month, day, hour, minute, second and
            // millisecond take one unit each at 2 to 7; the event code is at 8; parameters start
            // at 10.
            string year = GetLogData(0, 2, commandResault);
            string month = GetLogData(2, 1, commandResault);
            string day = GetLogData(3, 1, commandResault);
            string hour = GetLogData(4, 1, commandResault);
            string minute = GetLogData(5, 1, commandResault);
            string second = GetLogData(6, 1, commandResault);
            string millisecond = GetLogData(7, 1, commandResault);
            // These two reads at 8 and 9 do not affect the result. GetLogDataInfo reads the event
            // code again itself.
            GetLogData(8, 1, commandResault);
            GetLogData(9, 1, commandResault);
            string eventCode = GetLogDataInfo(commandResault);
            // An event code without a usable config entry drops the whole entry.
            if (eventCode == null)
            {
                return null;
            }
            // Every part except the year is padded to two digits by SuppleZeroByDate.
            return "[" + year + "/"
                + SuppleZeroByDate(month) + "/"
                + SuppleZeroByDate(day) + " "
                + SuppleZeroByDate(hour) + ":"
                + SuppleZeroByDate(minute) + ":"
                + SuppleZeroByDate(second) + ":"
                + SuppleZeroByDate(millisecond) + "] " + eventCode;
        }
        /// <summary>
        /// Pads a value below 10 with one zero, so "7" becomes "07" and "12" stays as it is.
        /// int.Parse throws for non-numeric text.
        /// </summary>
        private string SuppleZeroByDate(string time)
        {
            string resultStr = null;
            if (int.Parse(time) < 10)
            {
                resultStr = "0" + time;
            }
            else
            {
                return time;
            }
            return resultStr;
        }

        /// <summary>
        /// Cuts length units at startIndex and converts them as an INT field.
        /// </summary>
        private string GetLogData(int startIndex, int length, string commandResault)
        {
            int outDataLength;
            string data = CommandHandle.GetResultDataByField(commandResault, startIndex, length, out outDataLength);
            string dataValue = CommandHandle.ConvertReceivelValue(data, "INT");
            return dataValue;
        }
        /// <summary>
        /// The raw field text at unit 8 forms the config key EVENT_CODE_&lt;code&gt;, whose value
        /// must be "format,text". A value that does not split into exactly two parts returns null.
        /// </summary>
        private string GetLogDataInfo(string commandResault)
        {
            int outDataLength;
            string eventCode = CommandHandle.GetResultDataByField(commandResault, 8, 1, out outDataLength);
            string eventCodeInfo = ConfigHandle.GetConfigValue("EVENT_CODE_" + eventCode);
            string[] logInfo = eventCodeInfo.Split(',');
            if (logInfo.Length != 2 || eventCodeInfo.Equals(""))
            {
                return null;
            }
            string format = logInfo[0];
            string text = logInfo[1];

            // Format "0" means the text alone. For any other format, its first three characters
            // name the type used to convert the parameter that starts at unit 10.
            if (format == "0")
            {
                return text;
            }

            string groupCode = CommandHandle.GetResultDataByField(commandResault, 10, commandResault.Length, out outDataLength);
            string code;
            // For the event codes in IsOutletControlEvent the decoded number is raised by one
            // before display, so a value of 0 is shown as 1.
            if (IsOutletControlEvent(eventCode))
            {
                code = (int.Parse(CommandHandle.ConvertReceivelValue(groupCode, format.Substring(0, 3))) + 1).ToString();
            }
            else
            {
                code = CommandHandle.ConvertReceivelValue(groupCode, format.Substring(0, 3));
            }
            return text + " " + code;
        }

        /// <summary>
        /// Matches six event code strings, compared against the raw field text.
        /// </summary>
        private bool IsOutletControlEvent(string eventCode)
        {
            if ("21" == eventCode || "22" == eventCode || "23" == eventCode
                || "24" == eventCode || "25" == eventCode || "26" == eventCode)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 多播搜索

        /// <summary>
        /// Sends the search frame from a system-chosen local port and then listens on that same
        /// port for replies. SendMulticast returns the port, and a value not above 0 ends the
        /// search with null. Otherwise the result is a list of "IP=host:port MAC=mac" strings,
        /// which may be empty.
        /// </summary>
        public static ArrayList SearchByMulticast(string multicastIp, int multicastPort, string domainIp, bool outputLogFlag = false)
        {
            try
            {
                int sendRresult = SendMulticast(multicastIp, multicastPort, domainIp, outputLogFlag);
                if (sendRresult > 0)
                {
                    return ReceiveMulticast(multicastIp, multicastPort, domainIp, sendRresult, outputLogFlag);
                }
                return null;
            }
            catch (Exception ex)
            {
                CommandHandle.WriteConsoleLog("SearchByMulticast Error: " + ex.StackTrace, outputLogFlag);
                return null;
            }
        }

        private static ArrayList ReceiveMulticast(string multicastIp, int multicastPort, string domainIp, int domainPort, bool outputLogFlag = false)
        {
            CommandHandle.WriteConsoleLog("ReceiveMulticast Begin...", outputLogFlag);
            ArrayList deviceInfoList = new ArrayList();

            // The receiver binds the port that SendMulticast has just closed, so replies sent to
            // the sender's port arrive here. It is created outside the try, so a bind failure
            // propagates to SearchByMulticast, which returns null.
            UdpClient clientReceive = new UdpClient(new IPEndPoint(IPAddress.Parse(domainIp), domainPort));

            //目標IP及び目標ポート
            IPEndPoint multicastEP = new IPEndPoint(IPAddress.Parse(multicastIp), multicastPort);
            try
            {
                int outTime = 0;
                // Polls every 100 ms until outTime exceeds MULTICAST_TIME: with a value of 1000
                // the body runs 11 times, about 1.1 s in all.
                int multicastTime = int.Parse(ConfigHandle.GetConfigValue("MULTICAST_TIME"));
                do
                {
                    ProgreeeBarUtil.SetProgreessBarValues(null);
                    if (clientReceive.Available != 0)
                    {
                        // Receive fills multicastEP with the sender's endpoint. At most one
                        // datagram is read per 100 ms step, so a burst of replies is drained over
                        // several steps.
                        string receiveDataResult = AxUtil.BytesToHexString(clientReceive.Receive(ref multicastEP));
                        CommandHandle.WriteConsoleLog("ReceiveMulticast receiveData:" + receiveDataResult, outputLogFlag);
                        // Datagrams whose hex text contains "70 63" are skipped. The others are
                        // decoded with the COMMAND_SEARCH layout.
                        if (receiveDataResult.IndexOf("70 63") < 0)
                        {
                            string receiveText1 = CommandHandle.GetDataInfo(CommandHandle.GetCommandData(receiveDataResult, false), true);
                            ArrayList dataInfoStructure = ConfigHandle.GetDataInfoStructure("COMMAND_SEARCH");
                            Dictionary<string, string> dataResult = GetCommandDataInfo(receiveText1, dataInfoStructure);
                            string deviceIp = AxUtil.GetItemValueForDictionary("COMMAND_SEARCH_IP", dataResult);
                            string devicePort = AxUtil.GetItemValueForDictionary("COMMAND_SEARCH_PORT", dataResult);
                            string deviceMac = AxUtil.GetItemValueForDictionary("COMMAND_SEARCH_MAC", dataResult);

                            CommandHandle.WriteConsoleLog("ReceiveMulticast deviceIp:" + deviceIp + "---devicePort:" + devicePort + "---deviceMac:" + deviceMac, outputLogFlag);
                            string multicastInfo = "IP=" + deviceIp + ":" + devicePort + " MAC=" + deviceMac;
                            // A device that answers more than once is listed once, because
                            // identical strings are filtered out.
                            if (deviceInfoList.IndexOf(multicastInfo) < 0)
                            {
                                deviceInfoList.Add(multicastInfo);
                            }
                        }
                    }
                    Thread.Sleep(100);
                    outTime += 100;
                } while (outTime <= multicastTime);
            }
            catch (Exception ex)
            {
                CommandHandle.WriteConsoleLog("SendMulticast Error: " + ex.StackTrace, outputLogFlag);
            }
            finally
            {
                // Closing in finally frees the port even when decoding throws, and the list
                // collected so far is still returned.
                clientReceive.Close();
            }

            CommandHandle.WriteConsoleLog("ReceiveMulticast End.", outputLogFlag);

            return deviceInfoList;
        }

        private static int SendMulticast(string multicastIp, int multicastPort, string domainIp, bool outputLogFlag = false)
        {
            UdpClient udp = null;
            try
            {
                // Port 0 lets the system pick the source port. It is read back from LocalEndPoint
                // and returned so that ReceiveMulticast can bind it.
                udp = new UdpClient(new IPEndPoint(IPAddress.Parse(domainIp), CLIENT_DEFAULT_PORT));
                int localPort = ((IPEndPoint)udp.Client.LocalEndPoint).Port;
                int port = int.Parse(localPort.ToString());
                CommandHandle.WriteConsoleLog("SearchByMulticast localEP---domainIp:" + domainIp + "---port:" + port, outputLogFlag);
                //目標IP及び目標ポート
                IPEndPoint multicastEP = new IPEndPoint(IPAddress.Parse(multicastIp), multicastPort);
                CommandHandle.WriteConsoleLog("SearchByMulticast multicast---multicastIp:" + multicastIp + "---multicastPort:" + multicastPort, outputLogFlag);

                string commandSearchText = CommandHandle.GetSendCommandText("COMMAND_SEARCH", "");
                CommandHandle.WriteConsoleLog("SearchByMulticast commandText:" + commandSearchText, outputLogFlag);
                // A COMMAND_SEARCH entry that yields no frame text returns -1 without sending.
                if (commandSearchText == null)
                {
                    return -1;
                }
                byte[] sendBytes = AxUtil.HexStringToBytes(commandSearchText);
                // A single datagram is sent, and it is not resent if it is lost.
                udp.Send(sendBytes, sendBytes.Length, multicastEP);
                return port;
            }
            catch (Exception ex)
            {
                CommandHandle.WriteConsoleLog("SendMulticast Error: " + ex.StackTrace, outputLogFlag);
                return -1;
            }
            finally
            {
                if (udp != null)
                {
                    udp.Close();
                }
            }
        }
        #endregion

        #region ClearOutletRestartCount
        /// <summary>
        /// The outlet number is encoded as a 1-unit INT. This parameter is not trimmed, so it keeps
        /// its leading space.
        /// </summary>
        public bool ClearOutletRestartCount(string outlet)
        {
            string parameter = "";
            parameter += " " + CommandHandle.ConvertTxtToHexString(outlet, "INT", 1);

            return SendCommand("POWER_TOTAL_RESTART_COUNT_CLEAR", parameter);
        }

        /// <summary>
        /// Returns an empty dictionary, not null, when the request fails, so a failure looks like a
        /// reply without fields.
        /// </summary>
        public Dictionary<string, string> GetPowerRestartCount()
        {
            Dictionary<string, string> psRestartCountList = new Dictionary<string, string>();
            string commmandParameter = "";
            Dictionary<string, string> dataInfoList
                = RequestReceiveToDataInfo("POWER_TOTAL_RESTART_COUNT", "_GET", commmandParameter);

            if (dataInfoList != null)
            {
                foreach (string dataKey in dataInfoList.Keys)
                {
                    string detailValue = AxUtil.GetItemValueForDictionary(dataKey, dataInfoList);
                    psRestartCountList.Add(dataKey, detailValue);
                }
            }
            return psRestartCountList;
        }
        #endregion

        #endregion

        #endregion
    }
}
