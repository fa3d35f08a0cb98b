// Stand-in for the reboot tap device, which is not on this machine. It is not the device's
// firmware: it keeps the device's state in memory and answers the tool's framed commands on
// 127.0.0.1 (TCP port from DeviceStub.ini) and the search on the multicast setting of RebootTap.ini.
using FromReadModelTestTool.Handle;
using FromReadModelTestTool.Reader;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace DeviceStub
{
    public static class Program
    {
        private static readonly string[] Sections = { "SYSTEM_BASE", "NTP_IP_ADDRESS", "SYSTEM_INTERNET", "SYSTEM_ACCOUNT", "POWER_CONTROL", "POWER_INTERVAL",
            "POWER_NAME", "POWER_TOTAL_RESTART_COUNT", "MONITOR_PING", "MONITOR_HEARTBEAT", "SCHEDULE", "MAIL_SERVER", "MAIL_CONTROL" };

        private static readonly object stateLock = new object();
        private static readonly Dictionary<string, Dictionary<string, string>> state = new Dictionary<string, Dictionary<string, string>>();
        private static readonly Dictionary<string, string> commandNames = new Dictionary<string, string>();
        private static readonly List<byte[]> logEntries = new List<byte[]>();
        private static TimeSpan clockOffset = TimeSpan.Zero;
        private static string version;
        private static string mac;
        private static int tcpPort;
        private static int monitorCount;
        private static List<byte> firmware;
        private static int firmwareSize;

        public static void Main(string[] args)
        {
            Console.WriteLine("DeviceStub: a stand-in for the reboot tap device (not the real device).");
            string stubFile = ConfigReader.GetConfigFile("DeviceStub");
            tcpPort = int.Parse(args.Length > 0 ? args[0] : ConfigReader.GetStringValue(stubFile, "DEVICE", "TCP_PORT", "9090"));
            mac = ConfigReader.GetStringValue(stubFile, "DEVICE", "MAC", "00163E0A0B0C");
            version = ConfigReader.GetStringValue(stubFile, "DEVICE", "VERSION", "1.0.0");
            foreach (string section in Sections)
            {
                Dictionary<string, string> values = new Dictionary<string, string>();
                foreach (string key in ConfigHandle.GetDataInfoStructure(section))
                {
                    string type = ConfigHandle.GetDataDetailType(key);
                    values[key] = ConfigReader.GetStringValue(stubFile, section, key, type == "TCP" ? "0.0.0.0" : type == "TXT" ? "" : "0");
                }
                state[section] = values;
            }
            state["SYSTEM_ACCOUNT"]["SYSTEM_ACCOUNT_ID"] = ConfigReader.GetStringValue(stubFile, "DEVICE", "USER_ID", "admin");
            state["SYSTEM_ACCOUNT"]["SYSTEM_ACCOUNT_PW"] = ConfigReader.GetStringValue(stubFile, "DEVICE", "PASSWORD", "password1");
            foreach (string item in ConfigReader.GetAllItems(ConfigReader.GetConfigFile("RebootTap"), "SETUP"))
            {
                string[] pair = item.Split(new[] { '=' }, 2);
                if (pair[1].StartsWith("0x") && pair[1].Contains(",") && !pair[0].StartsWith("COMMAND_HEAD"))
                {
                    commandNames[CommandHandle.GetCommand(pair[0]).Split(' ')[0]] = pair[0];
                }
            }
            AddLog(0x01, -1);
            new Thread(SearchLoop) { IsBackground = true }.Start();
            TcpListener listener = new TcpListener(IPAddress.Loopback, tcpPort);
            listener.Start();
            Console.WriteLine("DeviceStub: TCP 127.0.0.1:" + tcpPort + ", search on " + ConfigHandle.GetConfigValue("MULTICAST_IP") + ":" + ConfigHandle.GetConfigValue("MULTICAST_PORT"));
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    try
                    {
                        Serve(client.GetStream());
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("DeviceStub: connection closed (" + ex.Message + ")");
                    }
                }
            }
        }

        private static void SearchLoop()
        {
            string multicastIp = ConfigHandle.GetConfigValue("MULTICAST_IP");
            int multicastPort = int.Parse(ConfigHandle.GetConfigValue("MULTICAST_PORT"));
            IPAddress group = IPAddress.Parse(multicastIp);
            bool isMulticast = group.GetAddressBytes()[0] >= 224 && group.GetAddressBytes()[0] <= 239;
            UdpClient udp = new UdpClient(new IPEndPoint(isMulticast ? IPAddress.Any : group, multicastPort));
            if (isMulticast)
            {
                udp.JoinMulticastGroup(group, IPAddress.Loopback);
            }
            while (true)
            {
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = udp.Receive(ref sender);
                string data = ParseRequest(request, out string command);
                if (data == null || command != "COMMAND_SEARCH")
                {
                    continue;
                }
                // The tool rebinds its sending port to listen, so the answer waits a moment.
                Thread.Sleep(300);
                string info = Encode("COMMAND_SEARCH", new Dictionary<string, string> {
                    { "COMMAND_SEARCH_IP", "127.0.0.1" }, { "COMMAND_SEARCH_PORT", tcpPort.ToString() }, { "COMMAND_SEARCH_MAC", mac } });
                byte[] reply = AxUtil.HexStringToBytes(Reply(AxUtil.BytesToHexString(request.Skip(7).Take(1).ToArray()), CommandHandle.RECEIVE_STATE_OK, info));
                udp.Send(reply, reply.Length, new IPEndPoint(IPAddress.Loopback, sender.Port));
            }
        }

        private static void Serve(NetworkStream stream)
        {
            while (true)
            {
                byte[] head = ReadBytes(stream, 6);
                byte[] body = ReadBytes(stream, (int)AxUtil.BytesToInt32(head.Skip(2).ToArray()));
                byte[] request = head.Concat(body).ToArray();
                string code = body.Length > 1 ? body[1].ToString("X2") : "00";
                string info = ParseRequest(request, out string command);
                string reply;
                if (info == null)
                {
                    reply = Reply(code, CommandHandle.RECEIVE_STATE_ERROR, "");
                }
                else if (command == "SYSTEM_LOG_READ")
                {
                    byte[] entries;
                    string lengths;
                    lock (stateLock)
                    {
                        entries = logEntries.SelectMany(e => e).ToArray();
                        lengths = string.Join(" ", logEntries.Select(e => AxUtil.Int8ToHexString(e.Length)));
                    }
                    stream.Write(entries, 0, entries.Length);
                    reply = Reply(code, CommandHandle.RECEIVE_STATE_OK, (AxUtil.Int32ToHexString(entries.Length) + " " + lengths).Trim());
                }
                else
                {
                    string result;
                    lock (stateLock)
                    {
                        result = Execute(command, info);
                    }
                    reply = Reply(code, result == null ? CommandHandle.RECEIVE_STATE_ERROR : CommandHandle.RECEIVE_STATE_OK, result ?? "");
                }
                byte[] replyBytes = AxUtil.HexStringToBytes(reply);
                stream.Write(replyBytes, 0, replyBytes.Length);
            }
        }

        /// <summary>
        /// Checks a request frame and gives its info part, or null when the frame is wrong.
        /// </summary>
        private static string ParseRequest(byte[] request, out string command)
        {
            command = null;
            string text = AxUtil.BytesToHexString(request);
            if (request.Length < 14 || CommandHandle.GetCommandReceiveHead(text) != CommandHandle.GetCommand("COMMAND_HEAD_SEND"))
            {
                return null;
            }
            string commandData = CommandHandle.GetCommandData(text);
            if (CommandHandle.GetCommandDataHead(commandData) != CommandHandle.GetCommand("DATA_HEAD_SEND")
                || CommandHandle.GetCommandDataCheckCode(commandData) != AxUtil.GetCheckCode(CommandHandle.GetResultDataByField(commandData, 0, request.Length - 7))
                || !commandNames.TryGetValue(CommandHandle.GetCommandDataCmd(commandData), out command))
            {
                return null;
            }
            return CommandHandle.GetDataInfo(commandData, true);
        }

        private static string Reply(string code, string stateCode, string info)
        {
            string data = CommandHandle.GetCommand("DATA_HEAD_RECEIVE") + " " + code + " " + stateCode + " " + AxUtil.Int32ToHexString(AxUtil.GetHexStringBytesLength(info));
            data = (data + " " + info).Trim();
            data += " " + AxUtil.GetCheckCode(data);
            return CommandHandle.GetCommand("COMMAND_HEAD_RECEIVE") + " " + AxUtil.Int32ToHexString(AxUtil.GetHexStringBytesLength(data)) + " " + data;
        }

        /// <summary>
        /// Runs one command on the device's state; gives the reply info, or null for ERROR.
        /// </summary>
        private static string Execute(string command, string info)
        {
            string[] bytes = info.Length > 0 ? info.Split(' ') : new string[0];
            string section = command.EndsWith("_GET") || command.EndsWith("_SET") ? command.Substring(0, command.Length - 4) : command;
            switch (command)
            {
                case "SYSTEM_ACCOUNT_AUTHENTICATE":
                    return Authenticate(bytes);
                case "POWER_CONTROL_SET":
                    for (int outlet = 0; outlet < 2 && outlet < bytes.Length; outlet++)
                    {
                        SetOutlet(outlet, Convert.ToInt32(bytes[outlet], 16));
                    }
                    return Encode("POWER_CONTROL", state["POWER_CONTROL"]);
                case "POWER_TOTAL_RESTART_COUNT_CLEAR":
                    if (bytes.Length != 1 || (bytes[0] != "01" && bytes[0] != "02"))
                    {
                        return null;
                    }
                    state["POWER_TOTAL_RESTART_COUNT"]["POWER_TOTAL_RESTART_COUNT_OUTLET" + int.Parse(bytes[0])] = "0";
                    AddLog(0x24, int.Parse(bytes[0]) - 1);
                    return "";
                case "COMMAND_MONITOR_PING":
                    return Encode(command, PingMonitorState());
                case "COMMAND_MONITOR_HEARTBEAT":
                    string heartbeat = state["MONITOR_HEARTBEAT"]["MONITOR_HEARTBEAT_ENABLE"] == "1" ? "1" : "0";
                    return Encode(command, new Dictionary<string, string> { { "COMMAND_MONITOR_HEARTBEAT_OUTLET1_STATE", heartbeat },
                        { "COMMAND_MONITOR_HEARTBEAT_OUTLET2_STATE", heartbeat }, { "COMMAND_MONITOR_HEARTBEAT_NOACK_COUNT", "0" }, { "COMMAND_MONITOR_HEARTBEAT_ACTION_COUNT", "0" } });
                case "SYSTEM_LOG_COUNT":
                    return AxUtil.Int32ToHexString(logEntries.Count);
                case "SYSTEM_LOG_CONTENT":
                    return logEntries.Count == 0 ? null : AxUtil.BytesToHexString(logEntries.Last());
                case "SYSTEM_LOG_CLEAR":
                    logEntries.Clear();
                    return "";
                case "OTA_SEND_START":
                    firmware = new List<byte>();
                    firmwareSize = (int)AxUtil.BytesToInt32(AxUtil.HexStringToBytes(info));
                    return "";
                case "OTA_SEND_DATA":
                    if (firmware == null || firmware.Count + bytes.Length > firmwareSize)
                    {
                        firmware = null;
                        return null;
                    }
                    firmware.AddRange(AxUtil.HexStringToBytes(info));
                    return "";
                case "OTA_SEND_FINISH":
                    return FinishFirmware(info);
                case "OTA_GET_VERSION":
                    return AxUtil.StringToHexTxt(version);
            }
            if (!state.ContainsKey(section))
            {
                return null;
            }
            if (command.EndsWith("_GET"))
            {
                if (section == "SYSTEM_BASE")
                {
                    DateTime now = DateTime.Now + clockOffset;
                    Dictionary<string, string> values = state[section];
                    values["SYSTEM_BASE_MAC"] = mac;
                    values["SYSTEM_BASE_YEAR"] = (now.Year % 100).ToString();
                    values["SYSTEM_BASE_MONTH"] = now.Month.ToString();
                    values["SYSTEM_BASE_DAY"] = now.Day.ToString();
                    values["SYSTEM_BASE_HOUR"] = now.Hour.ToString();
                    values["SYSTEM_BASE_MINUTE"] = now.Minute.ToString();
                    values["SYSTEM_BASE_SECOND"] = now.Second.ToString();
                    values["SYSTEM_BASE_WEEK"] = ((int)now.DayOfWeek == 0 ? 7 : (int)now.DayOfWeek).ToString();
                }
                return Encode(section, state[section]);
            }
            if (command.EndsWith("_SET") && section != "POWER_TOTAL_RESTART_COUNT")
            {
                Dictionary<string, string> values = Decode(section, bytes);
                if (values == null)
                {
                    return null;
                }
                if (section == "SYSTEM_BASE" && values["SYSTEM_BASE_MONTH"] != "0")
                {
                    DateTime clock = new DateTime(2000 + int.Parse(values["SYSTEM_BASE_YEAR"]), int.Parse(values["SYSTEM_BASE_MONTH"]), int.Parse(values["SYSTEM_BASE_DAY"]),
                        int.Parse(values["SYSTEM_BASE_HOUR"]), int.Parse(values["SYSTEM_BASE_MINUTE"]), int.Parse(values["SYSTEM_BASE_SECOND"]));
                    clockOffset = clock - DateTime.Now;
                }
                foreach (KeyValuePair<string, string> pair in values)
                {
                    state[section][pair.Key] = pair.Value;
                }
                AddLog(0x31, -1);
                return "";
            }
            return null;
        }

        private static string Authenticate(string[] bytes)
        {
            Dictionary<string, string> account = Decode("SYSTEM_ACCOUNT", bytes.Skip(1).ToArray());
            if (bytes.Length > 0 && bytes[0] == "01")
            {
                AddLog(0x12, -1);
                return "";
            }
            if (account != null && account["SYSTEM_ACCOUNT_ID"] == state["SYSTEM_ACCOUNT"]["SYSTEM_ACCOUNT_ID"]
                && account["SYSTEM_ACCOUNT_PW"] == state["SYSTEM_ACCOUNT"]["SYSTEM_ACCOUNT_PW"])
            {
                AddLog(0x11, -1);
                return "";
            }
            AddLog(0x13, -1);
            return null;
        }

        private static void SetOutlet(int outlet, int value)
        {
            string key = "POWER_CONTROL_OUTLET" + (outlet + 1);
            string current = state["POWER_CONTROL"][key];
            if (value == 2)
            {
                state["POWER_CONTROL"][key] = "0";
                string count = "POWER_TOTAL_RESTART_COUNT_OUTLET" + (outlet + 1);
                state["POWER_TOTAL_RESTART_COUNT"][count] = (long.Parse(state["POWER_TOTAL_RESTART_COUNT"][count]) + 1).ToString();
                AddLog(0x23, outlet);
                int interval = int.Parse(state["POWER_INTERVAL"]["POWER_INTERVAL_OUTLET" + (outlet + 1)]);
                Timer timer = null;
                timer = new Timer(o =>
                {
                    lock (stateLock)
                    {
                        state["POWER_CONTROL"][key] = "1";
                    }
                    timer.Dispose();
                }, null, interval * 1000, -1);
            }
            else if (value.ToString() != current)
            {
                state["POWER_CONTROL"][key] = value.ToString();
                AddLog(value == 1 ? 0x21 : 0x22, outlet);
            }
        }

        private static Dictionary<string, string> PingMonitorState()
        {
            Dictionary<string, string> ping = state["MONITOR_PING"];
            Dictionary<string, string> result = new Dictionary<string, string>();
            monitorCount++;
            for (int outlet = 1; outlet <= 2; outlet++)
            {
                bool watched = ping["MONITOR_PING_OUTLET" + outlet + "_EXECUTION"] == "1";
                string prefix = "COMMAND_MONITOR_PING_OUTLET" + outlet + "_";
                result[prefix + "SWITCH_STATE"] = watched ? "1" : "0";
                result[prefix + "ACTION_COUNT"] = state["POWER_TOTAL_RESTART_COUNT"]["POWER_TOTAL_RESTART_COUNT_OUTLET" + outlet];
                result[prefix + "MONITOR_COUNT"] = watched ? monitorCount.ToString() : "0";
                for (int ip = 1; ip <= 4; ip++)
                {
                    result[prefix + "TRAGET_STATE" + ip] = watched && ping["MONITOR_PING_OUTLET" + outlet + "_IP" + ip + "_ENABLE"] == "1" ? "1" : "0";
                    result[prefix + "NOACK_COUNT" + ip] = "0";
                }
            }
            return result;
        }

        private static string FinishFirmware(string info)
        {
            if (firmware == null || firmware.Count != firmwareSize)
            {
                return null;
            }
            string md5 = string.Concat(MD5.Create().ComputeHash(firmware.ToArray()).Select(b => b.ToString("x2")));
            firmware = null;
            if (AxUtil.HexTxtToString(info) != md5)
            {
                return null;
            }
            string[] parts = version.Split('.');
            parts[parts.Length - 1] = (int.Parse(parts[parts.Length - 1]) + 1).ToString();
            version = string.Join(".", parts);
            AddLog(0x41, -1);
            return "";
        }

        /// <summary>
        /// Builds the info part of a command from text values, in the structure's order.
        /// </summary>
        private static string Encode(string command, Dictionary<string, string> values)
        {
            List<string> fields = new List<string>();
            foreach (string key in ConfigHandle.GetDataInfoStructure(command))
            {
                string type = ConfigHandle.GetDataDetailType(key);
                int length = ConfigHandle.GetDataDetailLength(key);
                string value = AxUtil.GetItemValueForDictionary(key, values);
                if (key.EndsWith("_LENGTH") && values.ContainsKey(key.Substring(0, key.Length - 7)))
                {
                    value = CommandHandle.GetTexBytesLength(values[key.Substring(0, key.Length - 7)]);
                }
                else if (key.EndsWith("_LENGTH") && key.StartsWith("NTP_IP_ADDRESS"))
                {
                    value = CommandHandle.GetTexBytesLength(values["NTP_IP_ADDRESS_DOMAIN_NAME"]);
                }
                if (type == "MAC")
                {
                    fields.Add(string.Join(" ", Enumerable.Range(0, 6).Select(i => value.Substring(i * 2, 2))));
                }
                else if (key == "MONITOR_HEARTBEAT_ACTION")
                {
                    string half = CommandHandle.ConvertTxtToHexString(value, type, length / 2);
                    fields.Add(half + " " + half);
                }
                else
                {
                    fields.Add(CommandHandle.ConvertTxtToHexString(value, type, length));
                }
            }
            return string.Join(" ", fields.Where(f => f.Length > 0));
        }

        /// <summary>
        /// Reads the text values of a _SET from its info bytes; null when they do not fit.
        /// </summary>
        private static Dictionary<string, string> Decode(string section, string[] bytes)
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            int index = 0;
            int textLength = 0;
            try
            {
                foreach (string key in ConfigHandle.GetDataInfoStructure(section))
                {
                    if (ConfigHandle.isReadOnlyCommand(key))
                    {
                        continue;
                    }
                    string type = ConfigHandle.GetDataDetailType(key);
                    int length = type == "TXT" ? textLength : ConfigHandle.GetDataDetailLength(key);
                    string field = string.Join(" ", bytes.Skip(index).Take(length));
                    if (AxUtil.GetHexStringBytesLength(field) != length)
                    {
                        return null;
                    }
                    string value = key == "MONITOR_HEARTBEAT_ACTION" ? CommandHandle.ConvertReceivelValue(field.Substring(0, 2), type)
                        : length == 0 ? "" : CommandHandle.ConvertReceivelValue(field, type);
                    if (value == null)
                    {
                        return null;
                    }
                    if (key.EndsWith("_LENGTH"))
                    {
                        textLength = int.Parse(value);
                    }
                    values[key] = value;
                    index += length;
                }
            }
            catch (FormatException)
            {
                return null;
            }
            return index == bytes.Length ? values : null;
        }

        private static void AddLog(int eventCode, int data)
        {
            DateTime now = DateTime.Now + clockOffset;
            List<byte> entry = new List<byte> { (byte)(now.Year >> 8), (byte)now.Year, (byte)now.Month, (byte)now.Day, (byte)now.Hour,
                (byte)now.Minute, (byte)now.Second, (byte)(now.Millisecond / 10), (byte)eventCode, 0 };
            if (data >= 0)
            {
                entry.Add((byte)data);
            }
            lock (stateLock)
            {
                logEntries.Add(entry.ToArray());
            }
        }

        private static byte[] ReadBytes(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                read += n;
            }
            return buffer;
        }
    }
}
