/*
 * Converts between space-separated hex text and bytes or display values: decimal integers, dotted
 * four-part numbers, Shift_JIS text, six-byte strings without separators and colon-separated
 * triples. It also provides byte-array helpers for checksums, searching and slicing. All hex
 * parsing goes through Tokens, so repeated spaces are tolerated. HexStringToBytes throws on a bad
 * token, while the Hex*ToString readers catch format errors and return null. The StringTo* writers
 * build a byte array and format it with BytesToHexString, so their output can be read back by the
 * matching reader.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace FromReadModelTestTool.Handle
{
    /// <summary>
    /// 16進数テキスト（"0A FF" のように大文字2桁をスペース1つで区切る）とバイト・値の変換。
    /// 整数は符号なしビッグエンディアン、テキストはShift_JIS。
    /// </summary>
    public static class AxUtil
    {
        /// <summary>
        /// Shared by the text conversions and the half-width check, where a half-width character is
        /// one that encodes to a single byte.
        /// </summary>
        private static readonly Encoding ShiftJis = Encoding.GetEncoding("shift_jis");

        public static string BytesToHexString(byte[] bytes)
        {
            // For example, {0x0A, 0xFF} gives "0A FF", and an empty array gives "".
            return string.Join(" ", bytes.Select(b => b.ToString("X2")));
        }

        public static byte[] HexStringToBytes(string hexString)
        {
            // Each token must be hex that fits in a byte. A non-hex token throws FormatException,
            // and "1FF" overflows.
            return Tokens(hexString).Select(t => Convert.ToByte(t, 16)).ToArray();
        }

        public static int GetHexStringBytesLength(string hexString)
        {
            // Tokens are counted without being checked, so "0A  ZZ" gives 2.
            return Tokens(hexString).Length;
        }

        public static string GetItemValueForDictionary(string key, Dictionary<string, string> dictionary)
        {
            string value;
            // Yields "" rather than null when the dictionary is null, the key is missing or the
            // stored value is null.
            return dictionary != null && dictionary.TryGetValue(key, out value) && value != null ? value : "";
        }

        public static string HexIntegerToString(string hexString)
        {
            string[] tokens = Tokens(hexString);
            // At most eight bytes, since the result is accumulated in a ulong. Empty input gives
            // null, not "0".
            if (tokens.Length == 0 || tokens.Length > 8)
            {
                return null;
            }
            ulong value = 0;
            foreach (string token in tokens)
            {
                byte b;
                if (!byte.TryParse(token, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out b))
                {
                    return null;
                }
                // Big-endian accumulation: "01 00" becomes 0x0100, which is 256.
                value = (value << 8) | b;
            }
            return value.ToString();
        }

        public static string HexTcpToString(string hexString)
        {
            byte[] bytes = TryBytes(hexString);
            if (bytes == null || bytes.Length != 4)
            {
                return null;
            }
            return string.Join(".", bytes.Select(b => b.ToString()));
        }

        public static string HexTxtToString(string hexString)
        {
            byte[] bytes = TryBytes(hexString);
            return bytes == null ? null : ShiftJis.GetString(bytes);
        }

        public static string HexMacToString(string hexString)
        {
            byte[] bytes = TryBytes(hexString);
            if (bytes == null || bytes.Length != 6)
            {
                return null;
            }
            // Six bytes with their separators removed: "00 1A 2B 3C 4D 5E" gives "001A2B3C4D5E".
            return BytesToHexString(bytes).Replace(" ", "");
        }

        public static string HexHmsToString(string hexString)
        {
            byte[] bytes = TryBytes(hexString);
            if (bytes == null || bytes.Length != 3)
            {
                return null;
            }
            // Each byte is printed as a decimal of at least two digits, with no range check: "0C
            // 1E 05" gives "12:30:05", and FF gives "255".
            return string.Join(":", bytes.Select(b => b.ToString("00")));
        }

        public static string StringToHexInteger(string text, int length)
        {
            ulong value;
            // NumberStyles.None accepts only plain decimal digits after trimming, so signs and hex
            // letters are rejected.
            if (text == null || length <= 0 || length > 8 || !ulong.TryParse(text.Trim(), NumberStyles.None, CultureInfo.InvariantCulture, out value))
            {
                return null;
            }
            // The value must fit in length bytes: 65536 >> 16 is 1, so it is rejected for length
            // 2. Length 8 skips the test because a ulong shift by 64 is masked to a shift of 0.
            if (length < 8 && value >> (8 * length) != 0)
            {
                return null;
            }
            byte[] bytes = new byte[length];
            // Fills from the last byte backwards, so the output is big-endian: 258 with length 2
            // gives "01 02".
            for (int i = length - 1; i >= 0; i--)
            {
                bytes[i] = (byte)(value & 0xFF);
                value >>= 8;
            }
            return BytesToHexString(bytes);
        }

        public static string StringToHexTcp(string text)
        {
            // Null is treated as empty, which splits into one part and is rejected. Each part must
            // be a decimal 0–255, so "256" fails.
            string[] parts = (text ?? "").Split('.');
            if (parts.Length != 4)
            {
                return null;
            }
            byte[] bytes = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                if (!byte.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out bytes[i]))
                {
                    return null;
                }
            }
            return BytesToHexString(bytes);
        }

        public static string StringToHexTxt(string text)
        {
            return text == null ? null : BytesToHexString(ShiftJis.GetBytes(text));
        }

        /// <summary>
        /// すべて半角文字（Shift_JISで1バイト）ならtrue
        /// </summary>
        public static bool IsFullHalfAngle(string text)
        {
            // A character passes only if it encodes to one byte and decodes back to itself. An
            // empty string gives true.
            return text.All(c => ShiftJis.GetByteCount(c.ToString()) == 1 && ShiftJis.GetString(ShiftJis.GetBytes(c.ToString())) == c.ToString());
        }

        /// <summary>
        /// すべて半角英数字ならtrue
        /// </summary>
        public static bool IsFullHalfAlphabetNumber(string text)
        {
            // Only ASCII digits and letters are accepted; an empty string gives true.
            return text.All(c => (c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'));
        }

        public static int HexStringToInt32(string hexString)
        {
            // The bytes are accumulated as a long and then truncated: "FF FF FF FF" becomes
            // 4294967295, which is -1 as an int.
            return (int)BytesToInt32(HexStringToBytes(hexString));
        }

        public static int HexStringToInt(string hexString)
        {
            return HexStringToInt32(hexString);
        }

        public static string Int32ToHexString(int value)
        {
            // Big-endian, most significant byte first: -1 gives "FF FF FF FF", and 258 gives "00
            // 00 01 02".
            return BytesToHexString(new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value });
        }

        public static string Int8ToHexString(int value)
        {
            // Only the low 8 bits are kept: 256 gives "00".
            return ((byte)value).ToString("X2");
        }

        public static long BytesToInt32(byte[] bytes)
        {
            long value = 0;
            foreach (byte b in bytes)
            {
                // Left shifts of a long drop the high bits, so with more than eight bytes only the
                // last eight remain.
                value = (value << 8) | b;
            }
            return value;
        }

        /// <summary>
        /// 送信データの暗号化（本機のプロトコルは平文のため、そのまま返す）
        /// </summary>
        public static byte[] Encryption(byte[] bytes)
        {
            return bytes;
        }

        /// <summary>
        /// 受信データの復号（本機のプロトコルは平文のため、そのまま返す）
        /// </summary>
        public static byte[] Decipher(byte[] bytes)
        {
            return bytes;
        }

        /// <summary>
        /// 検査コード（全バイトのXOR）
        /// </summary>
        public static string GetCheckCode(string hexString)
        {
            // XOR of every byte: "01 02 03" gives 01^02=03, then 03^03=00, so "00". Empty input
            // also gives "00".
            byte bcc = 0;
            foreach (byte b in HexStringToBytes(hexString))
            {
                bcc ^= b;
            }
            return bcc.ToString("X2");
        }

        /// <summary>
        /// baseBytesの後ろにaddBytesを繋げる
        /// </summary>
        public static byte[] AccumulateByteArray(byte[] addBytes, byte[] baseBytes)
        {
            // baseBytes comes first even though it is the second argument.
            return baseBytes.Concat(addBytes).ToArray();
        }

        public static long IndexeOf(byte[] source, int startIndex, byte[] pattern)
        {
            // Returns the first match at or after startIndex, or -1. An empty pattern matches at
            // startIndex when startIndex is at most source.Length.
            for (int i = startIndex; i <= source.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && source[i + j] == pattern[j])
                {
                    j++;
                }
                if (j == pattern.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        public static byte[] MidBytes(byte[] bytes, long startIndex)
        {
            // Takes everything from startIndex to the end.
            return MidBytes(bytes, startIndex, bytes.Length - startIndex);
        }

        public static byte[] MidBytes(byte[] bytes, long startIndex, long length)
        {
            // The range must lie inside bytes, otherwise Array.Copy throws.
            byte[] result = new byte[length];
            Array.Copy(bytes, startIndex, result, 0, length);
            return result;
        }

        private static string[] Tokens(string hexString)
        {
            // A null input becomes an empty token list. Only spaces separate tokens; tabs are not
            // separators.
            return (hexString ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static byte[] TryBytes(string hexString)
        {
            // Only FormatException becomes null; other exceptions from the conversion, such as
            // overflow, propagate.
            try
            {
                return HexStringToBytes(hexString);
            }
            catch (FormatException)
            {
                return null;
            }
        }
    }
}
