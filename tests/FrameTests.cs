/*
 * Checks the frames the command generators build, and how CmdUtil checks, filters and splits them,
 * using fixed hex strings so every expected byte is visible. DTU frames end in an XOR of all bytes
 * after 7e7e7e, while Water2 frames end in a CRC-16 written low byte first. SplitCmd uses the
 * field layout of the device ConfigChange last selected.
 */
using DotNettyFrom.config;
using DotNettyFrom.generatecmd;
using DotNettyFrom.util;
using System.Linq;
using Xunit;

namespace DotNettyFrom.Tests
{
    public class FrameTests : ProgramTest
    {
        /// <summary>
        /// Forty hex digits make twenty bytes, which the login frames carry as the length 0014 or
        /// 14.
        /// </summary>
        private const string Ccid = "3839383630324231313931353530343739313331";

        [Fact]
        public void DtuLoginAndHeartbeatEndInTheXorOfTheBytesAfter7e7e7e()
        {
            var dtu = new DtuCmdGenetor { DeviceId = "000000000001" };
            Assert.Equal("7e7e7e000000000001820014" + Ccid + "E9", dtu.GetLoginCmd(Ccid));
            // After 7e7e7e the bytes 00 00 00 00 00 01 84 00 00 XOR to 85, the final byte.
            Assert.Equal("7E7E7E00000000000184000085", dtu.GetHeartbeat());
        }

        [Fact]
        public void Water2LoginAndHeartbeatEndInTheirCrc16LowByteFirst()
        {
            var water2 = new Water2CmdGenetor { DeviceId = "000000000002" };
            // Water2 uses a one-byte length, so the 20-byte CCID gives 14 rather than 0014.
            Assert.Equal("7e7e7e0000000000020214" + Ccid + "F011", water2.GetLoginCmd(Ccid));
            Assert.Equal("7e7e7e000000000002030200016983", water2.GetHeartbeat());
            // CRC-16/MODBUS of "123456789" is 4B37.
            Assert.Equal("374B", CmdUtil.CalcCrc16CodeSkip("7e7e7e313233343536373839", 3));
        }

        [Fact]
        public void FilterCmdTakesTheCommandOutOfALogLineOrNothing()
        {
            Assert.Equal("7e7e7e01", CmdUtil.FilterCmd(new common.UIInfoModel("收到", "7e7e7e01").ToString()));
            Assert.Equal("", CmdUtil.FilterCmd(new common.UIInfoModel("连接断开").ToString()));
            // cmdId is the byte after 7e7e7e and the six-byte address, here 9A.
            Assert.Equal(0x9A, new common.UIInfoModel("收到", "7e7e7e000000000001" + "9A").cmdId);
        }

        [Fact]
        public void SplitCmdCutsFramesByTheCurrentDevice()
        {
            ConfigChange.ChangeDevice(1);
            // Length 0007 covers the three-byte measure point field and the four data bytes; one
            // XOR byte follows.
            var dtu = CmdUtil.SplitCmd("7e7e7e000000000001" + "90" + "0007" + "010001" + "001a0102" + "CD");
            Assert.Equal(new[] { "head", "functionCode", "length", "measurePointFlow", "data", "check" }, dtu.Select(f => f.Key));
            Assert.Equal(new[] { "7e7e7e000000000001", "90", "0007", "010001", "001a0102", "CD" }, dtu.Select(f => f.Value));

            ConfigChange.ChangeDevice(2);
            var water2 = CmdUtil.SplitCmd("7e7e7e000000000002" + "03" + "02" + "0001" + "6983");
            // Water2's length 02 is used up by the two-byte measure point field, so data is empty
            // and the check is two CRC bytes.
            Assert.Equal(new[] { "7e7e7e000000000002", "03", "02", "0001", "", "6983" }, water2.Select(f => f.Value));
            // Device 1 is restored so later tests are not left on Water2.
            ConfigChange.ChangeDevice(1);
        }

        [Fact]
        public void SplitCmdRefusesACommandShorterThanItsHeaderAndCheck()
        {
            ConfigChange.ChangeDevice(1);
            // These 15 bytes lack data and check, so SplitCmd returns null rather than a partial
            // split.
            Assert.Null(CmdUtil.SplitCmd("7e7e7e000000000001" + "90" + "0007" + "010001"));
        }
    }
}
