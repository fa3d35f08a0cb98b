/*
 * Unit checks of CommandHandle's static helpers against fixed inputs. A request frame is built and
 * then read back field by field. Typed values are converted to hex and back, and text box checks,
 * byte-length ranges, IP addresses and language messages are tested. Tests that create TextBox
 * controls run on the shared PanelFixture's window thread through ui.Ui, which is why the class
 * joins the "panel" collection and takes that fixture in its constructor.
 */
using FromReadModelTestTool.Handle;
using System.Collections;
using System.Windows.Forms;
using Xunit;

namespace RebootbleTapTool.Tests
{
    /// <summary>
    /// The frame building and parsing, value conversions and input checks the jobs rest on.
    /// Controls are made on the window's UI thread, the one thread WinForms runs on under Mono.
    /// </summary>
    [Collection("panel")]
    public class CommandHandleTests
    {
        /// <summary>
        /// The one fixture shared by every class in the "panel" collection; here only its Ui method
        /// is used, so that control checks run on the window's thread.
        /// </summary>
        private readonly PanelFixture ui;

        public CommandHandleTests(PanelFixture fixture)
        {
            ui = fixture;
        }

        [Fact]
        public void RequestFrameParsesBackWithItsCheckCode()
        {
            // Builds a POWER_CONTROL _SET frame with two data bytes; the asserts that follow take
            // it apart in order: receive head, data length, command byte, data info length, data
            // info and check code.
            string frame = CommandHandle.GetSendCommandText("POWER_CONTROL", "_SET", "01 02");
            Assert.Equal("70 63", CommandHandle.GetCommandReceiveHead(frame));
            string commandData = CommandHandle.GetCommandData(frame);
            // The frame's length field must equal the byte count of the data part, counted from
            // its space-separated hex pairs.
            Assert.Equal(CommandHandle.GetCommandDataLength(frame), AxUtil.GetHexStringBytesLength(commandData));
            Assert.Equal("21", CommandHandle.GetCommandDataCmd(commandData));
            Assert.Equal(2, CommandHandle.GetDataInfoLength(commandData));
            Assert.Equal("01 02", CommandHandle.GetDataInfo(commandData, true));
            // The check code is computed over every data byte but the last, since the last byte is
            // the check code itself; with N bytes, fields 0 to N-1 are taken.
            string checkedPart = CommandHandle.GetResultDataByField(commandData, 0, AxUtil.GetHexStringBytesLength(commandData) - 1);
            Assert.Equal(AxUtil.GetCheckCode(checkedPart), CommandHandle.GetCommandDataCheckCode(commandData));
            // An unknown command name gives null instead of a frame.
            Assert.Null(CommandHandle.GetSendCommandText("NO_SUCH_COMMAND", ""));
        }

        [Fact]
        public void EachDataTypeConvertsBothWaysAndBadValuesGiveNull()
        {
            // A 2-byte INT is big-endian: 500 = 1*256 + 244, so 01 F4, and the reverse conversion
            // gives "500" again.
            Assert.Equal("01 F4", CommandHandle.ConvertTxtToHexString("500", "INT", 2));
            Assert.Equal("500", CommandHandle.ConvertReceivelValue("01 F4", "INT"));
            // TCP values are dotted IPv4 addresses with one byte per octet: 192 is C0 and 168 is
            // A8.
            Assert.Equal("C0 A8 00 01", CommandHandle.ConvertTxtToHexString("192.168.0.1", "TCP", 4));
            Assert.Equal("192.168.0.1", CommandHandle.ConvertReceivelValue("C0 A8 00 01", "TCP"));
            // Four characters come out as 7 bytes: each of the three katakana takes two bytes and
            // 'A' takes one, so 16 is a limit and the result is not padded up to it.
            string hex = CommandHandle.ConvertTxtToHexString("サーバA", "TXT", 16);
            Assert.Equal(7, AxUtil.GetHexStringBytesLength(hex));
            Assert.Equal("サーバA", CommandHandle.ConvertReceivelValue(hex, "TXT"));
            // An empty TXT value converts to an empty string, while an empty INT (asserted below)
            // gives null.
            Assert.Equal("", CommandHandle.ConvertReceivelValue("", "TXT"));
            // MAC comes back as 12 hex digits with no separators; HMS turns each byte into a
            // two-digit decimal field, so 1E becomes 30.
            Assert.Equal("00163E0A0B0C", CommandHandle.ConvertReceivelValue("00 16 3E 0A 0B 0C", "MAC"));
            Assert.Equal("09:05:30", CommandHandle.ConvertReceivelValue("09 05 1E", "HMS"));

            // 300 does not fit in one byte (maximum 255), so null; non-numeric text, a three-octet
            // address and an octet of 256 also give null.
            Assert.Null(CommandHandle.ConvertTxtToHexString("300", "INT", 1));
            Assert.Null(CommandHandle.ConvertTxtToHexString("abc", "INT", 1));
            Assert.Null(CommandHandle.ConvertTxtToHexString("1.2.3", "TCP", 4));
            Assert.Null(CommandHandle.ConvertTxtToHexString("1.2.3.256", "TCP", 4));
            // Received TCP and MAC values need 4 and 6 bytes; two bytes give null for both.
            Assert.Null(CommandHandle.ConvertReceivelValue("0A 0B", "TCP"));
            Assert.Null(CommandHandle.ConvertReceivelValue("0A 0B", "MAC"));
            Assert.Null(CommandHandle.ConvertReceivelValue("", "INT"));
        }

        [Fact]
        public void HalfWidthRulePassesAndFailsWhereItShould()
        {
            // Runs on the window thread because the check creates WinForms controls and reads
            // them.
            ui.Ui(HalfWidthRule);
        }

        private void HalfWidthRule()
        {
            using (Form form = new Form())
            {
                // The spaces around the text are there because the check trims it in place, as the
                // assert after the first check shows.
                TextBox name = new TextBox { Name = "tb_name", Text = " abc-1 " };
                TextBox full = new TextBox { Name = "tb_full", Text = "ａｂｃ" };
                form.Controls.Add(name);
                // Null means every text box in the form passed; the text becomes "abc-1" without
                // its spaces.
                Assert.Null(CommandHandle.CheckTextBoxIsFullHalfAngle(form));
                Assert.Equal("abc-1", name.Text);
                // The hyphen fails the alphabet-and-digit check, so that check returns a non-null
                // result for the same text.
                Assert.NotNull(CommandHandle.CheckTextBoxIsHalfAlphabetNumber(form));
                form.Controls.Add(full);
                // With the full-width box added, the check returns that very control as the
                // failing one; listing its name in the ArrayList exempts it, and the result is
                // null again.
                Assert.Same(full, CommandHandle.CheckTextBoxIsFullHalfAngle(form));
                Assert.Null(CommandHandle.CheckTextBoxIsFullHalfAngle(form, new ArrayList { "tb_full" }));
            }
        }

        [Fact]
        public void ByteLengthRangeCountsShiftJisBytes()
        {
            ui.Ui(ByteLengthRange);
        }

        private void ByteLengthRange()
        {
            // Bytes are counted, not characters, and the minimum is inclusive: eight ASCII bytes
            // pass, seven fail, and six katakana count as 12 bytes.
            Assert.True(CommandHandle.CheckByteRange(new TextBox { Text = "abcdefgh" }, 8, 16));
            Assert.False(CommandHandle.CheckByteRange(new TextBox { Text = "abcdefg" }, 8, 16));
            Assert.True(CommandHandle.CheckByteRange(new TextBox { Text = "テストテスト" }, 8, 16));
            // Empty text fails even when the minimum is 0.
            Assert.False(CommandHandle.CheckByteRange(new TextBox { Text = "" }, 0, 16));
            // Seven katakana are 14 bytes, which is over the 12-byte limit.
            Assert.False(CommandHandle.CheckByte(new TextBox { Text = "テストテストテ" }, 12));
        }

        [Fact]
        public void IpAddressCheckTakesAnOptionalPort()
        {
            // A port is optional, but it must lie within the TCP range, so 70000 fails; octets
            // over 255, three octets or letters fail too.
            Assert.True(CommandHandle.CheckIpAddress("192.168.0.1"));
            Assert.True(CommandHandle.CheckIpAddress("127.0.0.1:9090"));
            Assert.False(CommandHandle.CheckIpAddress("127.0.0.1:70000"));
            Assert.False(CommandHandle.CheckIpAddress("256.0.0.1"));
            Assert.False(CommandHandle.CheckIpAddress("1.2.3"));
            Assert.False(CommandHandle.CheckIpAddress("a.b.c.d"));
        }

        [Fact]
        public void MissingLanguageKeyGivesEmptyTextAndKnownKeysFormat()
        {
            // A missing key gives an empty string rather than an error; the arguments fill the
            // message template, here with the login label's text.
            Assert.Equal("", CommandHandle.GetMessage("NO_SUCH_KEY"));
            Assert.Equal("ログインに失敗しました。", CommandHandle.GetMessage("MESSAGES_EXECUTE_FAILURE", new object[] { CommandHandle.GetMessage("LABEL_LOGIN") }));
            // By default the message's line-break marker comes out as a newline; with false the
            // result still holds no literal <Br>.
            Assert.Contains("\n", CommandHandle.GetMessage("MESSAGES_AFRESH_CONNECT"));
            Assert.DoesNotContain("<Br>", CommandHandle.GetMessage("MESSAGES_AFRESH_CONNECT", false));
        }
    }
}
