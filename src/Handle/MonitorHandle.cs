using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using FromReadModelTestTool.Handle;

namespace RebootbleTapTool.Handle
{
    /// <summary>
    /// Handle about monitor.
    /// </summary>
    public class MonitorHandle
    {
        #region for TEXT_CATEGORY_MONITOR

        private bool _settingLoadFlag;

        /// <summary>[0] : Insert Text, [1] : Outlet Char, [2] : IpAddress Textbox</summary>
        private List<string[]> _monitorSetting;
        public List<string[]> MonitorSetting
        {
            get { return _monitorSetting; }
        }

        private List<string> _ipAddressList;
        public List<string> IpAddressList
        {
            get { return _ipAddressList; }
        }

        private List<int> _invalidOutlet;
        public List<int> InvalidOutlet
        {
            get { return _invalidOutlet; }
        }

        private List<int> _invalidIp;
        public List<int> InvalidIp
        {
            get { return _invalidIp; }
        }

        private string _heartbeatEnable;
        public string HeartbeatEnable
        {
            get { return _heartbeatEnable; }
        }

        private ArrayList _monitorData;
        public ArrayList MonitorData
        {
            get { return _monitorData; }
        }

        private ArrayList _actionStateNoneAreas;
        public ArrayList ActionStateNoneAreas
        {
            get { return _actionStateNoneAreas; }
        }

        private ArrayList _actionStateNormalAreas;
        public ArrayList ActionStateNormalAreas
        {
            get { return _actionStateNormalAreas; }
        }

        private ArrayList _actionStateAbnormalAreas;
        public ArrayList ActionStateAbnormalAreas
        {
            get { return _actionStateAbnormalAreas; }
        }

        private ArrayList _ipStateNoneAreas;
        public ArrayList IpStateNoneAreas
        {
            get { return _ipStateNoneAreas; }
        }

        private ArrayList _ipStateNormalAreas;
        public ArrayList IpStateNormalAreas
        {
            get { return _ipStateNormalAreas; }
        }

        private ArrayList _ipStateAbnormalAreas;
        public ArrayList IpStateAbnormalAreas
        {
            get { return _ipStateAbnormalAreas; }
        }

        private string _monitorBeginTime;
        public string MonitorBeginTime
        {
            get { return _monitorBeginTime; }
        }

        public bool SettingLoadFlag
        {
            get { return _settingLoadFlag; }
        }

        public static Color INVALID_BACK_COLOR = Color.FromArgb(204, 204, 204);

        public static Color INVALID_FORE_COLOR = Color.FromArgb(109, 109, 142);

        public static Color STATE_NONE_BACK_COLOR = Color.White;

        public static Color STATE_NORMAL_BACK_COLOR = Color.FromArgb(198, 224, 180);

        public static Color STATE_ABNORMAL_BACK_COLOR = Color.FromArgb(248, 203, 173);

        #endregion

        private const int DEFAULT_MAX_LONG = 8;

        private SocketHandle _socketHandle;

        private bool _outputLogFlag;

        public MonitorHandle(SocketHandle socketHandle, bool outputLogFlag)
        {
            _socketHandle = socketHandle;
            _outputLogFlag = outputLogFlag;
        }

        /// <summary>
        /// Clear monitor begin time (DateTime is string).
        /// </summary>
        public void ClearMonitorBeginTime()
        {
            _monitorBeginTime = null;
        }

        /// <summary>
        /// Load monitor data.
        /// </summary>
        /// <returns></returns>
        public Boolean LoadMonitorData()
        {
            try
            {
                if (_heartbeatEnable == null)
                {
                    CommandHandle.WriteConsoleLog("LoadMonitorData _heartbeatEnable is null! : ", _outputLogFlag);
                    return false;
                }
                if (_monitorBeginTime == null)
                {
                    _monitorBeginTime = DateTime.Now.ToLocalTime().ToString();
                }

                if (_heartbeatEnable.Equals("1"))
                {
                    CommandHandle.WriteConsoleLog("Command : COMMAND_MONITOR_HEARTBEAT execution start...", _outputLogFlag);
                    _monitorData = _socketHandle.RequestReceiveToDataList("COMMAND_MONITOR_HEARTBEAT", "", false);
                    CommandHandle.WriteConsoleLog("Command : COMMAND_MONITOR_HEARTBEAT execution end.", _outputLogFlag);
                }
                else
                {
                    CommandHandle.WriteConsoleLog("Command : COMMAND_MONITOR_PING execution start...", _outputLogFlag);
                    _monitorData = _socketHandle.RequestReceiveToDataList("COMMAND_MONITOR_PING", "", false);
                    CommandHandle.WriteConsoleLog("Command : COMMAND_MONITOR_PING execution end.", _outputLogFlag);
                }

                // ProgressBar Set.
                ProgreeeBarUtil.SetProgreessBarValues(null);

                return true;

            }
            catch (Exception e)
            {
                CommandHandle.WriteConsoleLog("LoadMonitorData Exception : " + e.StackTrace + "\n" + e.Message, _outputLogFlag);

                // ProgressBar Set.
                ProgreeeBarUtil.SetProgreessBarValues(null);

                return false;
            }
        }

        private Dictionary<string, string> heartbeatSetupInfo;
        public Boolean LoadHeartbeatSetting()
        {
            int requestCount = int.Parse(ConfigHandle.GetConfigValue("REPEATEDLY_REQUEST_COUNT"));
            int requestInterval = int.Parse(ConfigHandle.GetConfigValue("REPEATEDLY_REQUEST_INTERVAL_TIME"));

            for (int i = 1; i <= requestCount; i++)
            {
                heartbeatSetupInfo = _socketHandle.RequestReceiveToDataInfo("MONITOR_HEARTBEAT", "_GET", "", false);
                if (heartbeatSetupInfo != null && heartbeatSetupInfo.Count > 0)
                {
                    _heartbeatEnable = AxUtil.GetItemValueForDictionary("MONITOR_HEARTBEAT_ENABLE", heartbeatSetupInfo);
                    return true;
                }
                System.Threading.Thread.Sleep(requestInterval);
            }

            return false;
        }
        private Dictionary<string, string> pingSetupInfo;
        public Boolean LoadPingSetting()
        {
            int requestCount = int.Parse(ConfigHandle.GetConfigValue("REPEATEDLY_REQUEST_COUNT"));
            int requestInterval = int.Parse(ConfigHandle.GetConfigValue("REPEATEDLY_REQUEST_INTERVAL_TIME"));

            for (int i = 1; i <= requestCount; i++)
            {
                pingSetupInfo = _socketHandle.RequestReceiveToDataInfo("MONITOR_PING", "_GET", "", false);
                if (pingSetupInfo != null && pingSetupInfo.Count > 0)
                {
                    return true;
                }
                System.Threading.Thread.Sleep(requestInterval);
            }

            return false;
        }

        public Boolean LoadMonitorSetting()
        {
            if (LoadMonitorSettingCore())
            {
                _settingLoadFlag = true;
                return true;
            }
            else
            {
                _settingLoadFlag = false;
                return false;
            }
        }

        private Boolean LoadMonitorSettingCore()
        {
            if (heartbeatSetupInfo == null || heartbeatSetupInfo.Count <= 0)
            {
                if (!LoadHeartbeatSetting())
                {
                    return false;
                }
            }

            if (_heartbeatEnable.Equals("1"))
            {
                return EditHeartbeatMonitorSetting(heartbeatSetupInfo);
            }
            else
            {
                if (pingSetupInfo == null || pingSetupInfo.Count <= 0)
                {
                    if (!LoadPingSetting())
                    {
                        return false;
                    }
                }
                return EditPingMonitorSetting(pingSetupInfo);
            }

        }

        private Boolean EditHeartbeatMonitorSetting(Dictionary<string, string> heartbeatSetupInfo)
        {
            try
            {
                List<string> rowForMonitor;

                // Row 1
                rowForMonitor = new List<string>();
                // Column 1
                string noackCount = AxUtil.GetItemValueForDictionary("MONITOR_HEARTBEAT_NOACK_COUNT", heartbeatSetupInfo);
                rowForMonitor.Add("―");
                rowForMonitor.Add(noackCount);
                rowForMonitor.Add("―");
                string action = AxUtil.GetItemValueForDictionary("MONITOR_HEARTBEAT_ACTION", heartbeatSetupInfo);
                rowForMonitor.Add(GetActionText(action));
                _monitorSetting = new List<string[]>();
                _monitorSetting.Add(rowForMonitor.ToArray());

                // Row 2
                rowForMonitor = new List<string>();
                // Column 1 to Column 4
                for (int i = 1; i <= 4; i++)
                {
                    rowForMonitor.Add("―");
                }
                _monitorSetting.Add(rowForMonitor.ToArray());

                // List IP Address
                string ipAddress1 = AxUtil.GetItemValueForDictionary("MONITOR_HEARTBEAT_TARGET_IP", heartbeatSetupInfo);
                _ipAddressList = new List<string>();
                _ipAddressList.Add(ipAddress1);

                // List InvalidOutlet : Heartbeat setting Outlet 2 Invalid.
                _invalidOutlet = new List<int>();
                _invalidOutlet.Add(2);


                // List InvalidIp : Heartbeat setting 2 ~ 4 IP Address Invalid.
                _invalidIp = new List<int>();
                _invalidIp.Add(2);
                _invalidIp.Add(3);
                _invalidIp.Add(4);

                return true;

            }
            catch (Exception e)
            {
                CommandHandle.WriteConsoleLog("EditHeartbeatMonitorSetting Exception : " + e.StackTrace + "\n" + e.Message, _outputLogFlag);

                return false;
            }
        }

        private Boolean EditPingMonitorSetting(Dictionary<string, string> pingSetupInfo)
        {
            try
            {
                string outletExecutionOfPingSetting;
                List<string> rowForMonitor = GetOutletMonitorInfo(pingSetupInfo, "OUTLET1", out outletExecutionOfPingSetting);
                _monitorSetting = new List<string[]>();
                _monitorSetting.Add(rowForMonitor.ToArray());

                _invalidOutlet = new List<int>();
                if (outletExecutionOfPingSetting.Equals("0"))
                {
                    _invalidOutlet.Add(1);
                }

                rowForMonitor = GetOutletMonitorInfo(pingSetupInfo, "OUTLET2", out outletExecutionOfPingSetting);
                _monitorSetting.Add(rowForMonitor.ToArray());

                if (outletExecutionOfPingSetting.Equals("0"))
                {
                    _invalidOutlet.Add(2);
                }

                _ipAddressList = GetIpAddressList(pingSetupInfo);

                return true;

            }
            catch (Exception e)
            {
                CommandHandle.WriteConsoleLog("EditPingMonitorSetting Exception : " + e.StackTrace + "\n" + e.Message, _outputLogFlag);

                return false;
            }
        }

        private List<string> GetOutletMonitorInfo(Dictionary<string, string> pingSetupInfo, string outletKey, out string outletExecution)
        {
            List<string> rowForMonitor = new List<string>();

            // Column 1
            string noackCount = AxUtil.GetItemValueForDictionary(GetMonitorPingKey("_OUTLET1_SEND_COUNT", outletKey), pingSetupInfo);
            rowForMonitor.Add(noackCount);

            // Column 2
            string noackRetryCount = AxUtil.GetItemValueForDictionary(GetMonitorPingKey("_OUTLET1_NOACK_COUNT", outletKey), pingSetupInfo);
            rowForMonitor.Add(noackRetryCount);

            // Column 3
            string actionType = AxUtil.GetItemValueForDictionary(GetMonitorPingKey("_OUTLET1_ACTION_TYPE", outletKey), pingSetupInfo);
            if (actionType.Equals("0"))
            {
                actionType = CommandHandle.GetMessage("LABEL_ACTION_TYPE_ALL", true);
            }
            else
            {
                actionType = CommandHandle.GetMessage("LABEL_ACTION_TYPE_ANYWAY", true);
            }
            rowForMonitor.Add(actionType);

            // Column 4
            string action = AxUtil.GetItemValueForDictionary(GetMonitorPingKey("_OUTLET1_ACTION", outletKey), pingSetupInfo);
            rowForMonitor.Add(GetActionText(action));

            // OutletExecution
            outletExecution = AxUtil.GetItemValueForDictionary(GetMonitorPingKey("_OUTLET1_EXECUTION", outletKey), pingSetupInfo);

            return rowForMonitor;
        }

        private List<string> GetIpAddressList(Dictionary<string, string> pingSetupInfo)
        {
            List<string> iPAddressList = new List<string>();
            _invalidIp = new List<int>();

            for (int outletNo = 1; outletNo <= 2; outletNo++)
            {
                for (int ipNo = 1; ipNo <= 4; ipNo++)
                {
                    string ipType = AxUtil.GetItemValueForDictionary(GetMonitorPingKey("_OUTLET{0}_IP{1}_TYPE", outletNo, ipNo), pingSetupInfo);
                    string iPAddress = AxUtil.GetItemValueForDictionary(GetMonitorPingKey("_OUTLET{0}_IP{1}_TARGET", outletNo, ipNo), pingSetupInfo);
                    if (ipType.Equals("1"))
                    {
                        if (iPAddress.Equals("0.0.0.0"))
                        {
                            iPAddress = "―";
                        }
                        else 
                        {
                            // NtpHostName + IPAddress gets NtpHostName 
                            string hostName = CommandHandle.GetNtpHostName(iPAddress);
                            if (CommandHandle.CheckHostName(hostName))
                            {
                                iPAddress = hostName;
                            }
                        }
                    }
                    iPAddressList.Add(iPAddress);

                    string ipEnable = AxUtil.GetItemValueForDictionary(GetMonitorPingKey("_OUTLET{0}_IP{1}_ENABLE", outletNo, ipNo), pingSetupInfo);
                    if (ipEnable.Equals("0"))
                    {
                        _invalidIp.Add((outletNo - 1) * 4 + ipNo);
                    }
                }
            }

            return iPAddressList;
        }

        #region Monitor Action State

        public static List<string[]> GetActionStateDataGridViewList()
        {
            List<string[]> rowData = new List<string[]>();
            // Column 1 : Outlet No. 1 ,Column 2 ~ 3 : Blank.
            rowData.Add(new string[] { "1", "", "" });
            // Column 1 : Outlet No. 2 ,Column 2 ~ 3 : Blank.
            rowData.Add(new string[] { "2", "", "" });

            return rowData;
        }

        public const String SHOW_MODE_BLANK = "BLANK";
        public const String SHOW_MODE_DATA = "DATA";

        private const int MONITOR_PING_OUTLET1_SWITCH_STATE_INDEX = 0;
        private const int MONITOR_PING_OUTLET1_ACTION_COUNT_INDEX = 1;
        private const int MONITOR_PING_OUTLET1_MONITOR_COUNT_INDEX = 2;
        private const int MONITOR_PING_OUTLET1_TRAGET_STATE1_INDEX = 3;
        private const int MONITOR_PING_OUTLET1_NOACK_COUNT1_INDEX = 4;
        private const int MONITOR_PING_OUTLET1_TRAGET_STATE2_INDEX = 5;
        private const int MONITOR_PING_OUTLET1_NOACK_COUNT2_INDEX = 6;
        private const int MONITOR_PING_OUTLET1_TRAGET_STATE3_INDEX = 7;
        private const int MONITOR_PING_OUTLET1_NOACK_COUNT3_INDEX = 8;
        private const int MONITOR_PING_OUTLET1_TRAGET_STATE4_INDEX = 9;
        private const int MONITOR_PING_OUTLET1_NOACK_COUNT4_INDEX = 10;
        private const int MONITOR_PING_OUTLET2_SWITCH_STATE_INDEX = 11;
        private const int MONITOR_PING_OUTLET2_ACTION_COUNT_INDEX = 12;
        private const int MONITOR_PING_OUTLET2_MONITOR_COUNT_INDEX = 13;
        private const int MONITOR_PING_OUTLET2_TRAGET_STATE1_INDEX = 14;
        private const int MONITOR_PING_OUTLET2_NOACK_COUNT1_INDEX = 15;
        private const int MONITOR_PING_OUTLET2_TRAGET_STATE2_INDEX = 16;
        private const int MONITOR_PING_OUTLET2_NOACK_COUNT2_INDEX = 17;
        private const int MONITOR_PING_OUTLET2_TRAGET_STATE3_INDEX = 18;
        private const int MONITOR_PING_OUTLET2_NOACK_COUNT3_INDEX = 19;
        private const int MONITOR_PING_OUTLET2_TRAGET_STATE4_INDEX = 20;
        private const int MONITOR_PING_OUTLET2_NOACK_COUNT4_INDEX = 21;

        private const int MONITOR_HEARTBEAT_OUTLET1_STATE_INDEX = 0;
        private const int MONITOR_HEARTBEAT_OUTLET2_STATE_INDEX = 1;
        private const int MONITOR_HEARTBEAT_NOACK_COUNT_INDEX = 2;
        private const int MONITOR_HEARTBEAT_ACTION_COUNT_INDEX = 3;

        private const string MONITOR_STATE_NONE = "0";
        private const string MONITOR_STATE_NORMAL = "1";
        private const string MONITOR_STATE_ABNORMAL = "2";

        public List<string[]> GetActionStateDataGridViewList(String showMode)
        {
            List<string[]> rowData = new List<string[]>();
            if (showMode.Equals(SHOW_MODE_BLANK))
            {
                if (_heartbeatEnable.Equals("1"))
                {
                    rowData.Add(new string[] { "1", "", "" });
                    rowData.Add(new string[] { "2", "―", "―" });
                }
                else
                {
                    rowData.Add(new string[] { "1", "", "" });
                    rowData.Add(new string[] { "2", "", "" });
                }
            }
            else if (showMode.Equals(SHOW_MODE_DATA))
            {
                if (_monitorData == null || _monitorData.Count <= 0)
                {
                    return null;
                }

                _actionStateNormalAreas = new ArrayList();
                _actionStateAbnormalAreas = new ArrayList();
                _actionStateNoneAreas = new ArrayList();

                if (_heartbeatEnable.Equals("1"))
                {
                    string switchState = (string)_monitorData[MONITOR_HEARTBEAT_OUTLET1_STATE_INDEX];
                    rowData.Add(new string[] { "1", GetMonitorStateText(switchState), (string)_monitorData[MONITOR_HEARTBEAT_ACTION_COUNT_INDEX] });

                    DataGridArea area = new DataGridArea();
                    area.FromRow = 1;
                    area.FromCol = 2;
                    area.ToRow = 1;
                    area.ToCol = 2;

                    if (switchState.Equals(MONITOR_STATE_NORMAL))
                    {
                        _actionStateNormalAreas.Add(area);
                    }
                    else if (switchState.Equals(MONITOR_STATE_ABNORMAL))
                    {
                        _actionStateAbnormalAreas.Add(area);
                    }
                    else
                    {
                        _actionStateNoneAreas.Add(area);
                    }
                    rowData.Add(new string[] { "2", "―", "―" });
                }
                else
                {
                    if (_invalidOutlet.IndexOf(1) >= 0)
                    {
                        rowData.Add(new string[] { "1", "―", "―" });
                    }
                    else
                    {
                        string switchState = (string)_monitorData[MONITOR_PING_OUTLET1_SWITCH_STATE_INDEX];
                        rowData.Add(new string[] { "1", 
                            GetLongCountText((string)_monitorData[MONITOR_PING_OUTLET1_ACTION_COUNT_INDEX]), 
                            GetLongCountText((string)_monitorData[MONITOR_PING_OUTLET1_MONITOR_COUNT_INDEX])});
                        
                        DataGridArea area = new DataGridArea();
                        area.FromRow = 1;
                        area.FromCol = 2;
                        area.ToRow = 1;
                        area.ToCol = 2;
                        
                        if (switchState.Equals(MONITOR_STATE_NORMAL))
                        {
                            _actionStateNormalAreas.Add(area);
                        }
                        else if (switchState.Equals(MONITOR_STATE_ABNORMAL))
                        {
                            _actionStateAbnormalAreas.Add(area);
                        }
                        else
                        {
                            _actionStateNoneAreas.Add(area);
                        }
                    }

                    if (_invalidOutlet.IndexOf(2) >= 0)
                    {
                        rowData.Add(new string[] { "2", "―", "―" });
                    }
                    else
                    {
                        string switchState = (string)_monitorData[MONITOR_PING_OUTLET2_SWITCH_STATE_INDEX];
                        rowData.Add(new string[] { "2", 
                            GetLongCountText((string)_monitorData[MONITOR_PING_OUTLET2_ACTION_COUNT_INDEX]), 
                            GetLongCountText((string)_monitorData[MONITOR_PING_OUTLET2_MONITOR_COUNT_INDEX])});
                        
                        DataGridArea area = new DataGridArea();
                        area.FromRow = 2;
                        area.FromCol = 2;
                        area.ToRow = 2;
                        area.ToCol = 2;
                        
                        if (switchState.Equals(MONITOR_STATE_NORMAL))
                        {
                            _actionStateNormalAreas.Add(area);
                        }
                        else if (switchState.Equals(MONITOR_STATE_ABNORMAL))
                        {
                            _actionStateAbnormalAreas.Add(area);
                        }
                        else
                        {
                            _actionStateNoneAreas.Add(area);
                        }
                    }
                }
            }
            return rowData;
        }

        #endregion

        #region Monitor Condition

        public static List<string[]> GetConditionDataGridViewList()
        {
            // Row : 2, Columns : 4.
            // All Area Blank.
            List<string[]> rowData = new List<string[]>();
            rowData.Add(new string[] { "", "", "", "" });
            rowData.Add(new string[] { "", "", "", "" });

            return rowData;
        }

        #endregion

        #region Monitor Ip State

        public static List<string[]> GetIpStateDataGridViewList()
        {
            // Area 1 : Outlet 1 : IP Address 1 ~ IP Address 4.
            // Area 2 : Outlet 2 : IP Address 1 ~ IP Address 4.
            List<string[]> rowData = new List<string[]>();
            rowData.Add(new string[] { "  1", "", "", "" });
            rowData.Add(new string[] { "  1", "", "", "" });
            rowData.Add(new string[] { "  1", "", "", "" });
            rowData.Add(new string[] { "  1", "", "", "" });
            rowData.Add(new string[] { "  2", "", "", "" });
            rowData.Add(new string[] { "  2", "", "", "" });
            rowData.Add(new string[] { "  2", "", "", "" });
            rowData.Add(new string[] { "  2", "", "", "" });

            return rowData;
        }

        public List<string[]> GetIpStateDataGridViewList(String showMode)
        {
            if (showMode.Equals(SHOW_MODE_BLANK))
            {
                return GetIpStateDataGridViewListByBlank();
            }
            else if (showMode.Equals(SHOW_MODE_DATA))
            {
                if (_monitorData == null || _monitorData.Count <= 0)
                {
                    return null;
                }

                return GetIpStateDataGridViewListByData();
            }
            else
            {
                return new List<string[]>();
            }
        }

        public ArrayList GetOutletInvalidAreas()
        {
            ArrayList areas = new ArrayList();
            if (_invalidOutlet.Count == 2)
            {// Both Invalid
                areas = null;
            }
            else if (_invalidOutlet.Count == 1)
            {
                DataGridArea area = new DataGridArea();

                if (_invalidOutlet[0] == 1)
                {
                    area.FromRow = 1;
                    area.FromCol = 1;
                    area.ToRow = 4;
                    area.ToCol = 4;
                }
                else
                {
                    area.FromRow = 5;
                    area.FromCol = 1;
                    area.ToRow = 8;
                    area.ToCol = 4;
                }

                areas.Add(area);
            }

            return areas;
        }

        public ArrayList GetIpInvalidAreas()
        {
            ArrayList areas = new ArrayList();
            if (_invalidIp.Count == 8)
            {// All invalid
                areas = null;
            }
            else
            {
                List<int> validIpNoOfOutlet1 = new List<int>() { 1, 2, 3, 4 };

                List<int> validIpNoOfOutlet2 = new List<int>() { 5, 6, 7, 8 };

                foreach (int ipRow in _invalidIp)
                {
                    DataGridArea area = new DataGridArea();
                    area.FromRow = ipRow;
                    area.FromCol = 2;
                    area.ToRow = ipRow;
                    area.ToCol = 4;

                    areas.Add(area);// Invalid area

                    if (validIpNoOfOutlet1.Contains(ipRow))
                    {
                        validIpNoOfOutlet1.Remove(ipRow);
                    }
                    else if (validIpNoOfOutlet2.Contains(ipRow))
                    {
                        validIpNoOfOutlet2.Remove(ipRow);
                    }
                }

                // Outlet1 or Outlet2 Invalid
                if (validIpNoOfOutlet1.Count == 0)
                {
                    DataGridArea area = new DataGridArea();
                    area.FromRow = 1;
                    area.FromCol = 1;
                    area.ToRow = 4;
                    area.ToCol = 1;

                    areas.Add(area);// Outlet 1 Invalid
                }
                else if (validIpNoOfOutlet2.Count == 0)
                {
                    DataGridArea area = new DataGridArea();
                    area.FromRow = 5;
                    area.FromCol = 1;
                    area.ToRow = 8;
                    area.ToCol = 1;

                    areas.Add(area);// Outlet 2 Invalid
                }
            }

            return areas;
        }

        private List<string[]> GetIpStateDataGridViewListByBlank()
        {
            List<string[]> rowData = new List<string[]>();
            if (_heartbeatEnable.Equals("1"))
            {
                rowData.Add(new string[] { "  1", _ipAddressList[0], "", "" });
                SetHeartbeatWithoutIp(rowData);
            }
            else
            {
                for (int i = 1; i <= 8; i++)
                {
                    string ipAddress = _ipAddressList[i - 1];
                    string ipColumnStr;
                    string[] noIpData;
                    if (i < 5)
                    {
                        ipColumnStr = "  1";
                        noIpData = ipWithout1;
                    }
                    else
                    {
                        ipColumnStr = "  2";
                        noIpData = ipWithout2;
                    }
                    if (ipAddress.Equals("―"))
                    {
                        rowData.Add(noIpData);
                    }
                    else
                    {
                        rowData.Add(new string[] { ipColumnStr, ipAddress, "", "" });
                    }
                }
            }

            return rowData;
        }

        private List<string[]> GetIpStateDataGridViewListByData()
        {
            List<string[]> rowData = new List<string[]>();

            _ipStateNormalAreas = new ArrayList();
            _ipStateAbnormalAreas = new ArrayList();
            _ipStateNoneAreas = new ArrayList();

            if (_heartbeatEnable.Equals("1"))
            {
                string ipState = (string)_monitorData[MONITOR_HEARTBEAT_OUTLET2_STATE_INDEX];
                rowData.Add(new string[] { "  1", _ipAddressList[0], GetMonitorStateText(ipState), 
                    (string)_monitorData[MONITOR_HEARTBEAT_NOACK_COUNT_INDEX]});

                DataGridArea area = new DataGridArea();
                area.FromRow = 1;
                area.FromCol = 3;
                area.ToRow = 1;
                area.ToCol = 3;

                if (ipState.Equals(MONITOR_STATE_NORMAL))
                {
                    _ipStateNormalAreas.Add(area);
                }
                else if (ipState.Equals(MONITOR_STATE_ABNORMAL))
                {
                    _ipStateAbnormalAreas.Add(area);
                }
                else
                {
                    _ipStateNoneAreas.Add(area);
                }

                SetHeartbeatWithoutIp(rowData);
            }
            else
            {
                for (int i = 1; i <= 8; i++)
                {
                    string ipAddress = _ipAddressList[i - 1];
                    string ipColumnStr;
                    string[] noIpData;
                    if (i < 5)
                    {
                        ipColumnStr = "  1";
                        noIpData = ipWithout1;
                    }
                    else
                    {
                        ipColumnStr = "  2";
                        noIpData = ipWithout2;
                    }
                    if (ipAddress.Equals("―"))
                    {
                        rowData.Add(noIpData);
                    }
                    else if (_invalidIp.IndexOf(i) >= 0 || IsOutletInvalid(i))
                    {
                        rowData.Add(new string[] { ipColumnStr, ipAddress, "―", "―" });
                    }
                    else
                    {
                        rowData.Add(new string[] { ipColumnStr, ipAddress, GetMonitorPingIpTragetStateText(i), GetMonitorPingIpNoackCount(i) });
                    }
                }
            }

            return rowData;
        }

        private Boolean IsOutletInvalid(int ipRow)
        {
            if (ipRow < 5)
            {// IP 1 ~ 4 
                if (_invalidOutlet.IndexOf(1) >= 0)
                {// Outlet 1 Invalid
                    return true;
                }
            }
            else
            {// IP 5 ~ 8 
                if (_invalidOutlet.IndexOf(2) >= 0)
                {// Outlet 2 Invalid
                    return true;
                }
            }
            return false;
        }

        private string GetMonitorPingIpNoackCount(int ipRow)
        {
            int noakIndex;
            switch (ipRow)
            {
                case 1:
                    noakIndex = MONITOR_PING_OUTLET1_NOACK_COUNT1_INDEX;
                    break;
                case 2:
                    noakIndex = MONITOR_PING_OUTLET1_NOACK_COUNT2_INDEX;
                    break;
                case 3:
                    noakIndex = MONITOR_PING_OUTLET1_NOACK_COUNT3_INDEX;
                    break;
                case 4:
                    noakIndex = MONITOR_PING_OUTLET1_NOACK_COUNT4_INDEX;
                    break;
                case 5:
                    noakIndex = MONITOR_PING_OUTLET2_NOACK_COUNT1_INDEX;
                    break;
                case 6:
                    noakIndex = MONITOR_PING_OUTLET2_NOACK_COUNT2_INDEX;
                    break;
                case 7:
                    noakIndex = MONITOR_PING_OUTLET2_NOACK_COUNT3_INDEX;
                    break;
                case 8:
                    noakIndex = MONITOR_PING_OUTLET2_NOACK_COUNT4_INDEX;
                    break;
                default:
                    noakIndex = MONITOR_PING_OUTLET1_NOACK_COUNT1_INDEX;
                    break;
            }
            return (string)_monitorData[noakIndex];
        }

        private string GetMonitorPingIpTragetStateText(int ipRow)
        {
            int pingTargetStateIndex;
            switch (ipRow)
            {
                case 1:
                    pingTargetStateIndex = MONITOR_PING_OUTLET1_TRAGET_STATE1_INDEX;
                    break;
                case 2:
                    pingTargetStateIndex = MONITOR_PING_OUTLET1_TRAGET_STATE2_INDEX;
                    break;
                case 3:
                    pingTargetStateIndex = MONITOR_PING_OUTLET1_TRAGET_STATE3_INDEX;
                    break;
                case 4:
                    pingTargetStateIndex = MONITOR_PING_OUTLET1_TRAGET_STATE4_INDEX;
                    break;
                case 5:
                    pingTargetStateIndex = MONITOR_PING_OUTLET2_TRAGET_STATE1_INDEX;
                    break;
                case 6:
                    pingTargetStateIndex = MONITOR_PING_OUTLET2_TRAGET_STATE2_INDEX;
                    break;
                case 7:
                    pingTargetStateIndex = MONITOR_PING_OUTLET2_TRAGET_STATE3_INDEX;
                    break;
                case 8:
                    pingTargetStateIndex = MONITOR_PING_OUTLET2_TRAGET_STATE4_INDEX;
                    break;
                default:
                    pingTargetStateIndex = MONITOR_PING_OUTLET1_TRAGET_STATE1_INDEX;
                    break;
            }

            string state = (string)_monitorData[pingTargetStateIndex];

            DataGridArea area = new DataGridArea();
            area.FromRow = ipRow;
            area.FromCol = 3;
            area.ToRow = ipRow;
            area.ToCol = 3;

            if (state.Equals(MONITOR_STATE_NORMAL))
            {
                _ipStateNormalAreas.Add(area);
            }
            else if (state.Equals(MONITOR_STATE_ABNORMAL))
            {
                _ipStateAbnormalAreas.Add(area);
            }
            else
            {
                _ipStateNoneAreas.Add(area);
            }

            return GetMonitorStateText(state);
        }

        private void SetHeartbeatWithoutIp(List<string[]> dataList)
        {
            for (int i = 2; i <= 8; i++)
            {
                if (i < 5)
                {
                    dataList.Add(ipWithout1);
                }
                else
                {
                    dataList.Add(ipWithout2);
                }
            }
        }

        #endregion

        private string GetMonitorStateText(string monitorState)
        {
            if (monitorState.Equals(MONITOR_STATE_NORMAL))
            {
                return CommandHandle.GetMessage("LABEL_MONITOR_STATE_NORMAL", true);
            }
            else if (monitorState.Equals(MONITOR_STATE_ABNORMAL))
            {
                return CommandHandle.GetMessage("LABEL_MONITOR_STATE_ABNORMAL", true);
            }
            else
            {
                return "―";
            }
        }

        private static string[] ipWithout1 = { "  1", "―", "―", "―" };

        private static string[] ipWithout2 = { "  2", "―", "―", "―" };

        private string GetActionText(string action)
        {
            if (action.Equals("0"))
            {
                return CommandHandle.GetMessage("MESSAGES_ACTION_NONE", true);
            }
            else if (action.Equals("1"))
            {
                return CommandHandle.GetMessage("MESSAGES_ACTION_REBOOT", true);
            }
            else if (action.Equals("2"))
            {
                return CommandHandle.GetMessage("MESSAGES_ACTION_MAIL", true);
            }
            else
            {
                return CommandHandle.GetMessage("MESSAGES_ACTION_NONE", true);
            }
        }

        #region Monitor Ping Setting

        private string GetMonitorPingKey(string generalKey, string outletKey)
        {
            return "MONITOR_PING" + (generalKey.Replace("OUTLET1", outletKey));
        }

        private string GetMonitorPingKey(string generalKey, int outletNo, int ipNo)
        {
            return "MONITOR_PING" + String.Format(generalKey, outletNo.ToString(), ipNo.ToString());
        }

        private static String GetLongCountText(string strCount, int maxLong = -1)
        {
            if (maxLong < 0)
            {
                maxLong = DEFAULT_MAX_LONG;
            }
            if (strCount.Length < maxLong)
            {
                return strCount;
            }
            else
            {
                return strCount.Substring(0, maxLong - 1) + "+";
            }

        }
        #endregion
    }
}
