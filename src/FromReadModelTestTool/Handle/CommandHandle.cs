using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Linq;
using RebootbleTapTool;

namespace FromReadModelTestTool.Handle
{
    /// <summary>
    /// The constants below describe a received frame. It has a 2-byte command head at byte 0, a
    /// 4-byte length at byte 2 and the command data from byte 6. Inside the command data come a
    /// 1-byte head at 0, a 1-byte command kind at 1, a 1-byte state at 2, a 4-byte data-info length
    /// at 3, the data info from byte 7 and, when present, a 1-byte check code at the end.
    /// </summary>
    public static class CommandHandle
    {
        /// <summary>
        /// 「コマンドヘッダー開始位置」
        /// </summary>
        private const int COMMAND_HEAD_BEGIN_INDEX = 0;

        /// <summary>
        /// 「コマンドヘッダー範囲」
        /// </summary>
        private const int COMMAND_HEAD_FIELD_LENGTH = 2;

        /// <summary>
        /// 「コマンドデータ部長さ開始位置」
        /// </summary>
        private const int COMMAND_DATA_LENGTH_BEGIN_INDEX = COMMAND_HEAD_BEGIN_INDEX + COMMAND_HEAD_FIELD_LENGTH;

        /// <summary>
        /// 「コマンドデータ部長さ範囲」
        /// </summary>
        private const int COMMAND_DATA_LENGTH_FIELD_LENGTH = 4;

        /// <summary>
        /// 「コマンドデータ部開始位置」
        /// </summary>
        private const int COMMAND_DATA_BEGIN_INDEX = COMMAND_DATA_LENGTH_BEGIN_INDEX + COMMAND_DATA_LENGTH_FIELD_LENGTH;

        /// <summary>
        /// 「コマンドデータ部 : コマンドデータヘッダー開始位置」
        /// </summary>
        private const int COMMAND_DATA_HEAD_BEGIN_INDEX = 0;

        /// <summary>
        /// 「コマンドデータ部 : コマンドデータヘッダー範囲」
        /// </summary>
        private const int COMMAND_DATA_HEAD_FIELD_LENGTH = 1;

        /// <summary>
        /// 「コマンドデータ部 : コマンド・種別開始位置」
        /// </summary>
        private const int COMMAND_DATA_CMD_BEGIN_INDEX = COMMAND_DATA_HEAD_BEGIN_INDEX + COMMAND_DATA_HEAD_FIELD_LENGTH;

        /// <summary>
        /// 「コマンドデータ部 : コマンド・種別範囲」
        /// </summary>
        private const int COMMAND_DATA_CMD_FIELD_LENGTH = 1;

        /// <summary>
        /// 「コマンドデータ部 : 状態開始位置」
        /// </summary>
        private const int COMMAND_DATA_STATE_BEGIN_INDEX = COMMAND_DATA_CMD_BEGIN_INDEX + COMMAND_DATA_CMD_FIELD_LENGTH;
        /// <summary>
        /// 「コマンドデータ部 : 状態範囲」
        /// </summary>
        private const int COMMAND_DATA_STATE_FIELD_LENGTH = 1;

        /// <summary>
        /// 「コマンドデータ部 : データ部長さ開始位置」
        /// </summary>
        private const int DATA_INFO_LENGTH_BEGIN_INDEX = COMMAND_DATA_STATE_BEGIN_INDEX + COMMAND_DATA_STATE_FIELD_LENGTH;

        /// <summary>
        /// 「コマンドデータ部 : データ部長さ範囲」
        /// </summary>
        private const int DATA_INFO_LENGTH_FIELD_LENGTH = 4;

        /// <summary>
        /// 「コマンドデータ部 : データ部 開始位置」
        /// </summary>
        private const int DATA_INFO_BEGIN_INDEX = DATA_INFO_LENGTH_BEGIN_INDEX + DATA_INFO_LENGTH_FIELD_LENGTH;

        /// <summary>
        /// 「コマンドデータ部 : 検査コード長さ」
        /// </summary>
        private const int COMMAND_DATA_CHECK_CODE_LENGTH = 1;

        /// <summary>
        /// get local server host name.
        /// </summary>
        /// <param name="ipAddress">local server IP address.</param>
        /// <returns>local server host name.</returns>
        public static string GetNtpHostName(string ipAddress)
        {
            // A reverse lookup can fail for an unknown or unreachable address; the catch logs it
            // and returns the input unchanged, so callers get the address back instead of an
            // exception.
            try
            {
                // Given an address string, Dns.GetHostEntry performs a reverse lookup, and
                // HostName is the name it resolved to.
                IPHostEntry hostEntry = Dns.GetHostEntry(ipAddress);

                return hostEntry.HostName;
            }
            catch (Exception ex)
            {
                WriteConsoleLog("GetIpAddress Exception : " + ex.StackTrace + "\n" + ex.Message, outputLogFlag);

                return ipAddress;
            }
        }

        /// <summary>
        /// 受信データ値を変換する。
        /// </summary>
        /// <param name="dataDetail">受信データ</param>
        /// <param name="dataDetailType">変換方法タイプ</param>
        /// <returns>変換後のデータ値</returns>
        public static string ConvertReceivelValue(string dataDetail, string dataDetailType)
        {
            string value = null;

            // Type codes are compared case-sensitively. For a code matching no branch, value stays
            // null and null is returned with nothing logged; a null dataDetailType throws here.
            if (dataDetailType.Equals("INT"))
            {
                // For INT and TCP only a null result counts as a conversion error.
                value = AxUtil.HexIntegerToString(dataDetail);
                if (value == null)
                {
                    WriteConsoleLog("[HexIntegerToString(" + dataDetail + ")] Data type or length, configuration error.", outputLogFlag);
                    return null;
                }
            }
            else if (dataDetailType.Equals("TCP"))
            {
                value = AxUtil.HexTcpToString(dataDetail);
                if (value == null)
                {
                    WriteConsoleLog("[HexTcpToString(" + dataDetail + ")] Data type or length, configuration error.", outputLogFlag);
                    return null;
                }
            }
            else if (dataDetailType.Equals("TXT"))
            {
                value = AxUtil.HexTxtToString(dataDetail);

                // For TXT, MAC and HMS an empty result also counts as an error, unless the input
                // itself was empty: an empty dataDetail with an empty result is returned as "".
                if (value == null || (value.Equals("") && !dataDetail.Equals("")))
                {
                    WriteConsoleLog("[HexTxtToString(" + dataDetail + ")] Data type or length, configuration error.", outputLogFlag);
                    return null;
                }
            }
            else if (dataDetailType.Equals("MAC"))
            {
                value = AxUtil.HexMacToString(dataDetail);

                if (value == null || (value.Equals("") && !dataDetail.Equals("")))
                {
                    WriteConsoleLog("[HexMacToString(" + dataDetail + ")] Data type or length, configuration error.", outputLogFlag);
                    return null;
                }
            }
            else if (dataDetailType.Equals("HMS"))
            {
                value = AxUtil.HexHmsToString(dataDetail);

                if (value == null || (value.Equals("") && !dataDetail.Equals("")))
                {
                    WriteConsoleLog("[HexHmsToString(" + dataDetail + ")] Data type or length, configuration error.", outputLogFlag);
                    return null;
                }
            }
            return value;
        }

        /// <summary>
        /// 必要なデータを16進数に変換する
        /// </summary>
        /// <param name="detailTxt">データ</param>
        /// <param name="dataDetailType">転換タイプ</param>
        /// <param name="hexLength">変換するデータ長</param>
        /// <returns>変換後データ</returns>
        public static string ConvertTxtToHexString(string detailTxt, string dataDetailType, int hexLength)
        {
            string value = null;

            // Only INT, TCP and TXT are encoded. Any other code, including MAC and HMS, which
            // ConvertReceivelValue can decode, returns null without a log entry.
            if (dataDetailType.Equals("INT"))
            {
                // hexLength is passed on only for INT; the TCP and TXT encoders receive just the
                // text.
                value = AxUtil.StringToHexInteger(detailTxt, hexLength);
                if (value == null)
                {
                    WriteConsoleLog("[StringToHexInteger(" + detailTxt + ")] Data type or length, configuration error.", outputLogFlag);
                    return null;
                }
            }
            else if (dataDetailType.Equals("TCP"))
            {
                value = AxUtil.StringToHexTcp(detailTxt);
                if (value == null)
                {
                    WriteConsoleLog("[StringToHexTcp(" + detailTxt + ")] Data type or length, configuration error.", outputLogFlag);
                    return null;
                }
            }
            else if (dataDetailType.Equals("TXT"))
            {
                value = AxUtil.StringToHexTxt(detailTxt);
                // As on the receive side, an empty hex result is an error only when detailTxt was
                // not empty.
                if (value == null || (value.Equals("") && !detailTxt.Equals("")))
                {
                    WriteConsoleLog("[HexTxtToString(" + detailTxt + ")] Data type or length, configuration error.", outputLogFlag);
                    return null;
                }
            }
            return value;
        }

        /// <summary>
        /// Every log call in this class passes outputLogFlag, so this switch decides whether those
        /// messages are also appended to the daily log file. Console output is governed separately
        /// by consoleExportFlag.
        /// </summary>
        public static void SetOutputLogFlag(bool outputLog)
        {
            outputLogFlag = outputLog;
        }

        /// <summary>
        /// Textboxの全角半角チェック
        /// </summary>
        /// <param name="fromControl">Textboxを持ってあるフォーム</param>
        /// <returns>エラーのTextbox</returns>
        public static Control CheckTextBoxIsFullHalfAngle(Control fromControl, ArrayList ignoreList = null)
        {
            return CheckTextBoxTextContent(fromControl, Constants.CHECK_TYPE_HALF_ANGLE, ignoreList);
        }

        /// <summary>
        /// Textboxの半角英数字チェック
        /// </summary>
        /// <param name="fromControl">Textboxを持ってあるフォーム</param>
        /// <returns>エラーのTextbox</returns>
        public static Control CheckTextBoxIsHalfAlphabetNumber(Control fromControl, ArrayList ignoreList = null)
        {
            return CheckTextBoxTextContent(fromControl, Constants.CHECK_TYPE_HALF_ALPHABET_NUMBER, ignoreList);
        }

        /// <summary>
        /// テキストボックスの効力性チェック
        /// </summary>
        /// <param name="fromControl"></param>
        /// <param name="checkType"></param>
        /// <returns></returns>
        private static Control CheckTextBoxTextContent(Control fromControl, int checkType, ArrayList ignoreList)
        {
            // A null ignore list is treated as empty, so every reachable text box is checked.
            if (ignoreList == null)
            {
                ignoreList = new ArrayList();
            }
            // Direct children are visited from the last index to the first, and the first failing
            // box in that order is the one focused and returned.
            for (int i = fromControl.Controls.Count - 1; i >= 0; i--)
            {
                Control control = fromControl.Controls[i];
                // The type test is exact, so a class derived from TextBox is not checked. Only
                // boxes placed directly on fromControl or directly inside a GroupBox are reached;
                // boxes in other containers or in nested group boxes are skipped.
                if (typeof(TextBox) == control.GetType())
                {
                    // Each visited box has its trimmed text written back before the check, even
                    // boxes named in ignoreList; boxes after the first failure are not visited and
                    // keep their blanks.
                    control.Text = control.Text.Trim();
                    // ignoreList is matched against control names, not control references.
                    if (!ignoreList.Contains(control.Name) && !CheckTextContent(control.Text, checkType))
                    {
                        ((TextBox)control).Focus();
                        return control;
                    }
                    continue;
                }
                if (typeof(GroupBox) == control.GetType())
                {
                    for (int j = control.Controls.Count - 1; j >= 0; j--)
                    {
                        Control control2 = control.Controls[j];
                        if (typeof(TextBox) == control2.GetType())
                        {
                            control2.Text = control2.Text.Trim();
                            if (!ignoreList.Contains(control2.Name) && !CheckTextContent(control2.Text, checkType))
                            {
                                ((TextBox)control2).Focus();
                                return control2;
                            }
                        }
                    }
                }
            }
            // null means every checked box passed.
            return null;
        }

        /// <summary>
        /// 効力性チェック
        /// </summary>
        /// <param name="text">テキスト</param>
        /// <param name="checkType">チェックタイプ</param>
        /// <returns>効力性</returns>
        private static bool CheckTextContent(string text, int checkType)
        {
            // Empty text always passes, so these checks never reject a blank box; a required value
            // has to be enforced by something like CheckByteRange.
            if (text.Equals(""))
            {
                return true;
            }
            if (checkType == Constants.CHECK_TYPE_HALF_ANGLE)
            {
                return AxUtil.IsFullHalfAngle(text);
            }
            if (checkType == Constants.CHECK_TYPE_HALF_ALPHABET_NUMBER)
            {
                return AxUtil.IsFullHalfAlphabetNumber(text);
            }
            // An unrecognized check type fails the text.
            return false;
        }

        /// <summary>
        /// Returns the Shift_JIS byte count as a decimal string; for example "aあ" is 1 + 2 = 3
        /// bytes and yields "3".
        /// </summary>
        public static string GetTexBytesLength(string str)
        {
            return System.Text.Encoding.GetEncoding("shift_jis").GetBytes(str).Length.ToString();
        }

        /// <summary>
        /// 指定IPアドレスはローカルのアダプタ存在チェック
        /// </summary>
        /// <param name="adapterIp">チェックするIPアドレス</param>
        /// <returns>存在する場合true</returns>
        public static bool IsEntityIPAdderes(IPAddress adapterIp)
        {
            // The list is rebuilt on every call, so each check resolves this machine's addresses
            // anew.
            List<string> hosts = GetHostAddresses();

            // MapToIPv4 gives the dotted form that is compared with the strings from
            // GetHostAddresses.
            string ipAdderesV4 = adapterIp.MapToIPv4().ToString();

            string[] _temp_fisrt_ip_list = ipAdderesV4.Split('.');
            // Loopback addresses (first octet 127) and anything whose own family is not IPv4 are
            // rejected. An IPv4-mapped IPv6 address is therefore rejected even though its mapped
            // form might match.
            if (_temp_fisrt_ip_list[0] == "127" || adapterIp.AddressFamily != AddressFamily.InterNetwork)
            {
                return false;
            }
            if (hosts.Where(s => s == ipAdderesV4).FirstOrDefault() == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// すべてのIPアドレス取得
        /// </summary>
        /// <returns>IPアドレスのリスト</returns>
        private static List<string> GetHostAddresses()
        {
            List<string> list = new List<string>();
            // Resolves the machine's own host name through Dns, so the list holds whatever name
            // resolution returns for it.
            IPAddress[] hostAddresses = Dns.GetHostAddresses(Dns.GetHostName());
            foreach (IPAddress iPAddress in hostAddresses)
            {
                string _temp_ip = iPAddress.MapToIPv4().ToString();
                // Keeps IPv4 entries whose first octet is not 127 and skips repeats, so each
                // address appears at most once.
                if (_temp_ip.Split('.')[0] != "127" && iPAddress.AddressFamily == AddressFamily.InterNetwork && list.Where(s => s == _temp_ip).FirstOrDefault() == null)
                {
                    list.Add(_temp_ip);
                }
            }
            return list;
        }

        /// <summary>
        /// 受信データから、コマンドヘッダーを取得する
        /// </summary>
        /// <param name="resultText">受信データ</param>
        /// <returns>コマンドヘッダー</returns>
        public static string GetCommandReceiveHead(string resultText)
        {
            // The null check only logs; the extraction below still runs with the same value.
            if (resultText == null)
            {
                WriteConsoleLog("GetCommandReceiveHead：" + resultText, outputLogFlag);
            }
            // Returns the first two byte tokens; for example "01 02 00 00 00 08 ..." gives "01
            // 02".
            return GetResultDataByField(resultText, COMMAND_HEAD_BEGIN_INDEX, COMMAND_HEAD_FIELD_LENGTH);
        }

        /// <summary>
        /// GetCommandDataLength
        /// </summary>
        /// <param name="resultText"></param>
        /// <returns></returns>
        public static int GetCommandDataLength(string resultText)
        {
            if (resultText == null)
            {
                WriteConsoleLog("GetCommandDataLength：" + resultText, outputLogFlag);
            }
            // Takes the four tokens starting at byte 2 and converts them to an int with
            // AxUtil.HexStringToInt32.
            return AxUtil.HexStringToInt32(GetResultDataByField(resultText, COMMAND_DATA_LENGTH_BEGIN_INDEX, COMMAND_DATA_LENGTH_FIELD_LENGTH));
        }

        /// <summary>
        /// GetDataInfoLength
        /// </summary>
        /// <param name="commandData"></param>
        /// <returns></returns>
        public static int GetDataInfoLength(string commandData)
        {
            if (commandData == null)
            {
                WriteConsoleLog("GetDataInfoLength：" + commandData, outputLogFlag);
            }
            // commandData is the command data already cut out by GetCommandData, so this length
            // field starts at byte 3 of that substring, not of the whole frame.
            return AxUtil.HexStringToInt32(GetResultDataByField(commandData, DATA_INFO_LENGTH_BEGIN_INDEX, DATA_INFO_LENGTH_FIELD_LENGTH));
        }

        /// <summary>
        /// 受信データから、コマンドデータ部を取得する
        /// </summary>
        /// <param name="resultText">受信データ</param>
        /// <param name="checkFlag">検査コード取得フラグ</param>
        /// <returns></returns>
        public static string GetCommandData(string resultText, bool checkFlag = false)
        {
            int hexStringBytesLength = AxUtil.GetHexStringBytesLength(resultText);

            int checkCodeLength = 0;
            if (checkFlag)
            {
                // With checkFlag the trailing check-code byte is left out of the result.
                checkCodeLength = COMMAND_DATA_CHECK_CODE_LENGTH;//check code
            }

            if (resultText == null)
            {
                WriteConsoleLog("GetCommandData：" + resultText, outputLogFlag);
            }
            // For example, a 16-byte frame with checkFlag gives 16 - 6 - 1 = 9 tokens starting at
            // byte 6, which is bytes 6 to 14. Without the flag it gives 10 tokens, through byte
            // 15.
            return GetResultDataByField(resultText, COMMAND_DATA_BEGIN_INDEX, hexStringBytesLength - COMMAND_DATA_BEGIN_INDEX - checkCodeLength);
        }

        /// <summary>
        /// 指定コマンドデータから、コマンド部を取得する
        /// </summary>
        /// <param name="commandData">指定コマンドデータ</param>
        /// <returns></returns>
        public static string GetCommandDataHead(string commandData)
        {
            if (commandData == null)
            {
                WriteConsoleLog("GetCommandDataHead：" + commandData, outputLogFlag);
            }
            // This getter and the two that follow take command data, not the whole frame, and read
            // single bytes at offsets 0, 1 and 2.
            return GetResultDataByField(commandData, COMMAND_DATA_HEAD_BEGIN_INDEX, COMMAND_DATA_HEAD_FIELD_LENGTH);
        }

        /// <summary>
        /// 受信データから、コマンド種別部を取得する
        /// </summary>
        /// <param name="commandData">受信データ</param>
        /// <returns></returns>
        public static string GetCommandDataCmd(string commandData)
        {
            if (commandData == null)
            {
                WriteConsoleLog("GetCommandDataCmd：" + commandData, outputLogFlag);
            }
            return GetResultDataByField(commandData, COMMAND_DATA_CMD_BEGIN_INDEX, COMMAND_DATA_CMD_FIELD_LENGTH);
        }

        /// <summary>
        /// 受信データから、状態部を取得する
        /// </summary>
        /// <param name="commandData">受信データ</param>
        /// <returns></returns>
        public static string GetCommandDataState(string commandData)
        {
            if (commandData == null)
            {
                WriteConsoleLog("GetCommandDataState：" + commandData, outputLogFlag);
            }
            return GetResultDataByField(commandData, COMMAND_DATA_STATE_BEGIN_INDEX, COMMAND_DATA_STATE_FIELD_LENGTH);
        }

        /// <summary>
        /// 指定コマンドデータから、データ部を取得する
        /// </summary>
        /// <param name="commandData">指定コマンドデータ</param>
        /// <returns></returns>
        public static string GetDataInfo(string commandData, bool checkFlag = false)
        {
            int hexStringBytesLength = AxUtil.GetHexStringBytesLength(commandData);
            int checkCodeLength = 0;
            if (checkFlag)
            {
                checkCodeLength = COMMAND_DATA_CHECK_CODE_LENGTH;//check code
            }
            if (commandData == null)
            {
                WriteConsoleLog("GetDataInfo：" + commandData, outputLogFlag);
            }
            // For example, 12 bytes of command data with checkFlag give 12 - 7 - 1 = 4 tokens
            // starting at byte 7. The length read by GetDataInfoLength is not consulted; the size
            // comes from the token count alone.
            return GetResultDataByField(commandData, DATA_INFO_BEGIN_INDEX, hexStringBytesLength - DATA_INFO_BEGIN_INDEX - checkCodeLength);
        }

        /// <summary>
        /// 指定コマンドデータから、検査コードを取得する
        /// </summary>
        /// <param name="commandData">指定コマンドデータ</param>
        /// <returns></returns>
        public static string GetCommandDataCheckCode(string commandData)
        {
            int hexStringBytesLength = AxUtil.GetHexStringBytesLength(commandData);

            if (commandData == null)
            {
                WriteConsoleLog("GetCommandDataCheckCode：" + commandData, outputLogFlag);
            }
            // The check code is always taken as the last token, whatever the length fields say.
            return GetResultDataByField(commandData, hexStringBytesLength - 1, COMMAND_DATA_CHECK_CODE_LENGTH);
        }

        /// <summary>
        /// 受信データから一部取得
        /// </summary>
        /// <param name="resultText">受信データ</param>
        /// <param name="fieldIndex">抽取領域の開始位置</param>
        /// <returns></returns>
        public static string GetResultDataByField(string resultText, int fieldIndex)
        {
            int fieldLength;
            // resultText.Length counts characters rather than tokens, so the requested length is
            // too large; the clamp in the four-argument overload cuts it back. For example, "01 02
            // 03" from index 1 requests 8 - 1 = 7, finds 3 - 1 = 2 available and returns "02 03".
            return GetResultDataByField(resultText, fieldIndex, resultText.Length - fieldIndex, out fieldLength);
        }

        /// <summary>
        /// 受信データから一部取得
        /// </summary>
        /// <param name="resultText">受信データ</param>
        /// <param name="fieldIndex">抽取領域の開始位置</param>
        /// <param name="fieldLength">抽取領域の長さ</param>
        /// <returns></returns>
        public static string GetResultDataByField(string resultText, int fieldIndex, int fieldLength)
        {
            int fieldLength2;
            // The clamped length is discarded here; callers that need the number of bytes actually
            // returned use the out overload.
            return GetResultDataByField(resultText, fieldIndex, fieldLength, out fieldLength2);
        }

        public static string GetResultDataByField(string resultText, int fieldIndex, int fieldLength, out int fixFieldLength)
        {
            // This is the number of tokens from fieldIndex to the end, and the requested length is
            // capped at it. For example, with 10 tokens, index 8 and length 4, only 2 tokens come
            // back.
            fixFieldLength = AxUtil.GetHexStringBytesLength(resultText) - fieldIndex;
            if (fixFieldLength > fieldLength)
            {
                fixFieldLength = fieldLength;
            }
            // The text is split on single spaces, so fieldIndex and the count are positions among
            // space-separated bytes, and the input is expected to have exactly one space between
            // bytes.
            string[] _temp_bytes = resultText.Split(' ');
            // A fieldIndex past the end makes the count negative, and allocating the array then
            // throws.
            string[] _temp_bytes2 = new string[fixFieldLength];
            Array.Copy(_temp_bytes, fieldIndex, _temp_bytes2, 0, fixFieldLength);
            // The tokens are joined with single spaces, so the result has the same format as the
            // input.
            return string.Join(" ", _temp_bytes2);
        }

        /// <summary>
        /// 送信コマンドを取得
        /// </summary>
        /// <param name="commandType">送信コマンド種別</param>
        /// <param name="commandDetailKey">送信コマンド詳細キー</param>
        /// <param name="data">機器情報データ</param>
        /// <returns>全送信コマンド</returns>
        public static string GetSendCommandText(string commandType, string commandDetailKey, string data)
        {
            // The two keys are joined with nothing in between, so a type "X" and a detail key "_Y"
            // look up "X_Y".
            return GetSendCommandText(commandType + commandDetailKey, data);
        }

        /// <summary>
        /// 送信コマンドを取得
        /// </summary>
        /// <param name="commandKey">送信コマンド</param>
        /// <param name="data">外部から入力値</param>
        /// <returns>送信コマンド</returns>
        public static string GetSendCommandText(string commandKey, string data)
        {
            // The frame head comes from the COMMAND_HEAD_SEND setting. If it is missing,
            // GetCommand has already logged that and null is returned.
            string commandText = GetCommand("COMMAND_HEAD", "_SEND");
            if (commandText == null)
            {
                return null;
            }
            string cmdData = GetSendData(commandKey, data);
            if (cmdData == null)
            {
                return null;
            }
            // The length field is computed from the plain command data, before encryption.
            commandText = commandText + " " + AxUtil.Int32ToHexString(AxUtil.GetHexStringBytesLength(cmdData));
            // Only the command data goes through AxUtil.Encryption, so the frame reads head,
            // length, then the encrypted data, and the first two parts stay readable.
            commandText = commandText + " " + AxUtil.BytesToHexString(AxUtil.Encryption(AxUtil.HexStringToBytes(cmdData)));
            return commandText;
        }

        /// <summary>
        /// 送信データ詳細を取得
        /// </summary>
        /// <param name="commandKey">　送信コマンド</param>
        /// <param name="data">外部から入力値</param>
        /// <returns>送信データ詳細</returns>
        private static string GetSendData(string commandKey, string data)
        {
            // The command data is built in this order: the DATA_HEAD_SEND bytes, the bytes
            // configured for commandKey, the length of data, data itself, then a check code.
            string detailHead = GetCommand("DATA_HEAD", "_SEND");
            if (detailHead == null)
            {
                return null;
            }
            string detailData = GetCommand(commandKey);
            if (detailData == null)
            {
                return null;
            }
            detailHead = detailHead + " " + detailData;
            // The length field holds the byte count of data and is written even when data is
            // empty.
            detailHead = detailHead + " " + AxUtil.Int32ToHexString(AxUtil.GetHexStringBytesLength(data));
            // Skipping empty data avoids a double space before the check code.
            if (data.Length > 0)
            {
                detailHead = detailHead + " " + data;
            }
            // AxUtil.GetCheckCode is computed over every token written so far, so it has to be
            // appended last.
            detailHead = detailHead + " " + AxUtil.GetCheckCode(detailHead);
            return detailHead.Trim();
        }

        /// <summary>
        /// 指定キーからコマンド取得
        /// </summary>
        /// <param name="commandType">送信コマンド種別</param>
        /// <param name="commandDetailKey">送信コマンド詳細キー</param>
        /// <returns>コマンド</returns>
        public static string GetCommand(string commandType, string commandDetailKey)
        {
            // The keys are joined directly, so "RECEIVE_STATE" and "_OK" look up
            // "RECEIVE_STATE_OK".
            return GetCommand(commandType + commandDetailKey);
        }

        /// <summary>
        /// 指定コマンドキーからコマンド取得(「0x」を外す)
        /// </summary>
        /// <param name="commandKey">送信コマンド</param>
        /// <returns></returns>
        public static string GetCommand(string commandKey)
        {
            string httpUrl = "";
            string value = ConfigHandle.GetConfigValue(commandKey);
            // A missing or blank setting is logged and gives null, and the send builders pass that
            // null on.
            if (value == null || value.Trim().Equals(""))
            {
                WriteConsoleLog("GetCommand ：" + commandKey + " is not config.", outputLogFlag);
                return null;
            }
            // A comma after the first character marks a list of bytes. Each entry loses its first
            // two characters (the 0x prefix), so "0x01,0x0A" becomes "01 0A".
            if (value.IndexOf(",") > 0)
            {
                foreach (string str2 in value.Split(','))
                {
                    httpUrl = httpUrl + " " + str2.Substring(2);
                }
                return httpUrl.Trim();
            }
            // A single value is handled the same way, so "0x05" becomes "05"; every entry is
            // expected to be at least two characters long.
            httpUrl = httpUrl + value.Substring(2);
            return httpUrl.Trim();
        }

        /// <summary>
        /// 表示と出力のログを一緒する
        /// </summary>
        /// <param name="msg">ログ内容</param>
        /// <param name="outputLog">true:必ず出力</param>
        public static void WriteConsoleLog(string msg, bool outputLog)
        {
            // The message is prefixed with the current local time in brackets, using DateTime's
            // default ToString format.
            var executionDate = "[";
            DateTime executionTime = DateTime.Now;
            // DateTime.Now is already local time, so ToLocalTime leaves it unchanged.
            executionTime = executionTime.ToLocalTime();
            msg = executionDate + executionTime.ToString() + "] " + msg;

            // consoleExportFlag is read once, with bool.Parse on COMMAND_CONSOLE_EXPORT, during
            // class initialization.
            if (consoleExportFlag)
            {
                Console.WriteLine(msg);
            }
            // File output follows this argument rather than outputLogFlag, so a caller can force a
            // file entry by passing true.
            if (outputLog)
            {
                WriteTxt(msg);
            }
        }

        /// <summary>
        /// ログ出力
        /// </summary>
        /// <param name="msg">ログ内容</param>
        private static void WriteTxt(string msg)
        {
            // The lock serializes writers so that concurrent log calls do not open the same file
            // at the same time.
            lock (flag)
            {
                string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
                // Logs go to an ExecutionLog folder under the application base directory, which is
                // created on first use.
                baseDirectory = Path.Combine(baseDirectory, "ExecutionLog");
                if (!Directory.Exists(baseDirectory))
                {
                    Directory.CreateDirectory(baseDirectory);
                }
                // There is one file per day, named from the date in yyyyMMdd form; the true
                // argument opens it in append mode.
                using (StreamWriter sw = new StreamWriter(Path.Combine(baseDirectory, string.Format("CommandExecution_{0:yyyyMMdd}.txt", DateTime.Now)), true))
                {
                    sw.WriteLine(msg);
                    return;
                }
            }
        }

        /// <summary>
        /// テキストボックスのバイト数チェック
        /// </summary>
        /// <param name="tb">チェックするテキストボックス</param>
        /// <param name="length">バイト数</param>
        /// <returns></returns>
        public static bool CheckByte(TextBox tb, int length)
        {
            bool isLengthCondition = true;
            // An empty box passes; only non-empty text over the limit fails and takes the focus.
            if (tb.TextLength != 0)
            {
                // Length is measured in Shift_JIS bytes, so a full-width character counts as 2. A
                // limit of 4 allows "abあ" (4 bytes) but not "abあい" (6).
                if (System.Text.Encoding.GetEncoding("shift_jis").GetByteCount(tb.Text) > length)
                {
                    tb.Focus();
                    isLengthCondition = false;
                }
                else
                {
                    isLengthCondition = true;
                }
            }
            return isLengthCondition;
        }

        /// <summary>
        /// テキストボックスのバイト数チェック
        /// </summary>
        /// <param name="tb">チェックするテキストボックス</param>
        /// <param name="startLength">バイト数開始</param>
        /// <param name="endLength">バイト数終了</param>
        /// <returns></returns>
        public static bool CheckByteRange(TextBox tb, int startLength, int endLength)
        {
            bool isLengthCondition = true;
            // Unlike CheckByte, an empty box fails here and gets the focus, so this also works as
            // a required-field check.
            if (tb.TextLength != 0)
            {
                // Both bounds are inclusive, so a range of 1 to 15 accepts 1 through 15 bytes.
                if (System.Text.Encoding.GetEncoding("shift_jis").GetByteCount(tb.Text) < startLength
                    || System.Text.Encoding.GetEncoding("shift_jis").GetByteCount(tb.Text) > endLength)
                {
                    tb.Focus();
                    isLengthCondition = false;
                }
                else
                {
                    isLengthCondition = true;
                }
            }
            else
            {
                tb.Focus();
                isLengthCondition = false;
            }
            return isLengthCondition;
        }

        /// <summary>
        /// テキストボックスのバイト数チェック
        /// </summary>
        /// <param name="tb">チェックするテキストボックス</param>
        /// <param name="length">バイト数</param>
        /// <returns></returns>
        public static bool CheckHalfOrderNumber(TextBox tb, int length)
        {
            // The Shift_JIS byte count must match exactly: a length of 4 accepts "1234" but not
            // "123" or "12345". An empty box passes only when length is 0.
            if (length != System.Text.Encoding.GetEncoding("shift_jis").GetByteCount(tb.Text))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// IPアドレスのチェック
        /// </summary>
        /// <param name="text">チェックするIPアドレス</param>
        /// <returns></returns>
        public static bool CheckIpAddress(string text)
        {
            try
            {
                string _strIpAddress;
                // A colon after the first character splits off a port, which must be a decimal
                // number from 0 to 65535. A leading colon is not treated as a port separator.
                int portIndex = text.IndexOf(":");
                if (portIndex > 0)
                {
                    if (!CheckDataRange(text.Substring(portIndex + 1), 0, 65535))
                    {
                        return false;
                    }
                    _strIpAddress = text.Substring(0, portIndex);
                }
                else
                {
                    _strIpAddress = text;
                }

                if (_strIpAddress != null && _strIpAddress != "")
                {
                    // Exactly four dot-separated parts are required.
                    string[] tmpIpAddress = _strIpAddress.Split('.');
                    if (tmpIpAddress != null)
                    {
                        if (tmpIpAddress.Length != 4)
                        {
                            return false;
                        }

                        // Inside this method, this local bool hides the static lock object of the
                        // same name.
                        bool flag = false;
                        foreach (var ipPart in tmpIpAddress)
                        {
                            // An empty part, as in "1..2.3", fails at once.
                            if (ipPart != "")
                            {
                                // A non-numeric part makes int.Parse throw; the catch below logs
                                // the exception and the method returns false.
                                int tmp = int.Parse(ipPart);
                                if (tmp >= 0 && tmp <= 255)
                                {
                                    flag = true;
                                }
                                else
                                {
                                    flag = false;
                                    break;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }

                        if (flag)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }
            catch (System.Exception ex)
            {
                WriteConsoleLog("ShowLogMessage : " + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
            }
            return false;
        }

        public static string GetIpAddress(string text)
        {
            try
            {
                // For a name, only the first resolved address is used, and any lookup failure
                // gives "".
                IPAddress[] addresses = Dns.GetHostAddresses(text);
                return addresses[0].ToString();
            }
            catch (System.Exception ex)
            {
                WriteConsoleLog("GetIpAddress Exception : " + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
            }
            return "";
        }

        public static bool CheckHostName(string hostName)
        {
            // Text that already is a valid IPv4 literal is not accepted as a host name.
            if (CheckIpAddress(hostName))
            {
                return false;
            }
            // The name must resolve, and its first address must pass CheckIpAddress. The "" from a
            // failed lookup fails, and so does an IPv6 first address, whose text does not split
            // into four dot parts.
            if (!CheckIpAddress(GetIpAddress(hostName)))
            {
                return false;
            }
            return true;
        }

        public static bool CheckDataRange(string text, int rangeStart, int rangeEnd)
        {
            try
            {
                // Null or empty text fails without a log entry.
                if (text != null && text != "")
                {
                    // Non-numeric text, or a number too large for int such as "99999999999",
                    // throws here; the catch logs it and returns false.
                    int tmp = int.Parse(text);
                    // The range is inclusive, so 0 to 65535 accepts both 0 and 65535.
                    if (tmp >= rangeStart && tmp <= rangeEnd)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                WriteConsoleLog("CheckDataRange : " + ex.StackTrace + "\n" + ex.Message, outputLogFlag);
            }
            return false;
        }

        /// <summary>
        /// 多言語に切り替え
        /// </summary>
        /// <param name="messageKey"></param>
        /// <returns></returns>
        public static string GetMessage(string messageKey, bool isLfbr = true)
        {
            // Messages are looked up in the LangSettingJp section.
            string value = ConfigHandle.GetLangValue("LangSettingJp", messageKey);
            if (isLfbr)
            {
                // "<Br>" markers become newlines, or are dropped when isLfbr is false: "A<Br>B"
                // gives "A\nB" or "AB".
                value = value.Replace("<Br>", "\n");
            }
            else
            {
                value = value.Replace("<Br>", "");
            }
            return value;
        }

        private static void SetFromMessage(Control ctl)
        {
            // The control's current caption is the lookup key, and it is replaced only when a
            // non-blank message comes back. After a replacement the key is gone, so loading the
            // same form again looks up the translated text instead.
            string oldMessage = ctl.Text;
            if (oldMessage != null && !oldMessage.Trim().Equals(""))
            {
                string message = CommandHandle.GetMessage(oldMessage, true);
                if (message != null && !message.Trim().Equals(""))
                {
                    ctl.Text = message;
                }
            }
        }

        private static void SetMenuMessage(ToolStripMenuItem menuItem)
        {
            string oldMessage = menuItem.Text;
            if (oldMessage != null && !oldMessage.Trim().Equals(""))
            {
                string message = CommandHandle.GetMessage(oldMessage, true);
                if (message != null && !message.Trim().Equals(""))
                {
                    menuItem.Text = message;
                }
            }
        }

        /// <summary>
        /// 多言語に切り替え
        /// </summary>
        /// <param name="messageKey"></param>
        /// <returns></returns>
        public static string GetMessage(string messageKey, object[] param, bool isLfbr = true)
        {
            // param fills placeholders such as {0} in the message, after the "<Br>" markers have
            // already been handled.
            return String.Format(GetMessage(messageKey, isLfbr), param);
        }

        /// <summary>
        /// Control captions are translated first; menus are translated only when loadMenu is true.
        /// </summary>
        public static void LoadFormMessage(Control fromControl, bool loadMenu = false)
        {
            LoadFormItemMessage(fromControl);
            if (loadMenu)
            {
                LoadFromMenuMessage(fromControl);
            }
        }

        private static void LoadFromMenuMessage(Control fromControl)
        {
            // fromControl must be a Form with a MainMenuStrip. Every top-level and drop-down item
            // is cast to ToolStripMenuItem, so the menu must contain no other item types.
            foreach (var item in ((Form)fromControl).MainMenuStrip.Items)
            {
                ToolStripMenuItem menuItem = ((ToolStripMenuItem)item);
                SetSubMenuMessage(menuItem);
            }
        }

        /// <summary>
        /// The parent caption is set before its drop-down items, and the recursion reaches submenus
        /// at any depth.
        /// </summary>
        private static void SetSubMenuMessage(ToolStripMenuItem menuItem)
        {
            SetMenuMessage(menuItem);

            foreach (var tmpItem in menuItem.DropDownItems)
            {
                SetSubMenuMessage((ToolStripMenuItem)tmpItem);
            }
        }

        private static void LoadFormItemMessage(Control fromControl)
        {
            // The form's or container's own caption is translated first, then its children: a
            // child holding controls is visited recursively, and Label, Button, GroupBox,
            // RadioButton and CheckBox texts are replaced. Each text is looked up once.
            SetFromMessage(fromControl);
            foreach (Control ctl in fromControl.Controls)
            {
                Type type = ctl.GetType();
                // A control with children is handled by the recursive call, which also translates
                // its own caption whatever its type. A childless control is translated only when
                // its exact type is one of the five listed, so an empty GroupBox is covered by the
                // type list.
                if (ctl.Controls.Count > 0)
                {
                    LoadFormItemMessage(ctl);
                }
                else if (typeof(Label) == type || typeof(Button) == type || typeof(GroupBox) == type
                    || typeof(RadioButton) == type || typeof(CheckBox) == type)
                {
                    SetFromMessage(ctl);
                }
            }
        }

        // 返回値
        public static string RECEIVE_STATE_OK = GetCommand("RECEIVE_STATE", "_OK");
        /// <summary>
        /// Static field initializers run in textual order, so these and RECEIVE_STATE_OK read
        /// configuration before outputLogFlag, flag and consoleExportFlag below are assigned. A
        /// missing setting leaves the field null, and its GetCommand log message does not reach the
        /// console, because consoleExportFlag still holds false at that point.
        /// </summary>
        public static string RECEIVE_STATE_ERROR = GetCommand("RECEIVE_STATE", "_ERROR");
        public static string RECEIVE_STATE_BUSY = GetCommand("RECEIVE_STATE", "_BUSY");
        public static string RECEIVE_STATE_TIMEOUT = GetCommand("RECEIVE_STATE", "_TIMEOUT");
        public static string RECEIVE_STATE_CHECK_ERROR = GetCommand("RECEIVE_STATE", "_CHECK_ERROR");


        /// <summary>
        ///true:表示と出力
        ///false:表示のみ
        /// </summary>
        private static bool outputLogFlag = false;

        /// <summary>
        /// ログ出力用ロック
        /// </summary>
        private static Object flag = new Object();

        /// <summary>
        /// 表示フラグ
        /// </summary>
        private static bool consoleExportFlag = bool.Parse(ConfigHandle.GetConfigValue("COMMAND_CONSOLE_EXPORT"));
    }
}
