/*
 * Runs NettyClient against a loopback TcpListener that stands in for the platform. Each test
 * selects a device and generator, connects, writes request frames as raw bytes and reads the
 * client's replies frame by frame. ReadFrame relies on the SystemConfig length fields set by
 * ConfigChange, so the device must be switched before any read. Connection events are awaited
 * through WaitLog, where action 1 follows a connect, 2 a disconnect and -1 a failure.
 */
using DotNettyFrom.config;
using DotNettyFrom.db;
using DotNettyFrom.generatecmd;
using DotNettyFrom.model;
using DotNettyFrom.netty;
using DotNettyFrom.util;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DotNettyFrom.Tests
{
    /// <summary>
    /// A loopback listener plays the platform server.
    /// </summary>
    public class NettyClientTests : ProgramTest, IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, which the constructor reads back, so no fixed
        /// port is needed.
        /// </summary>
        private readonly TcpListener _server = new TcpListener(IPAddress.Loopback, 0);
        private readonly NettyClient _client = new NettyClient();
        private readonly int _port;

        public NettyClientTests()
        {
            _server.Start();
            _port = ((IPEndPoint)_server.LocalEndpoint).Port;
            // Sixty seconds keeps heartbeats out of the replies a test reads;
            // AnIdleLineSendsHeartbeats lowers the writer time to get one.
            SystemConfig.ReaderIdleTimeSeconds = SystemConfig.WriterIdleTimeSeconds = SystemConfig.AllIdleTimeSeconds = 60;
        }

        public void Dispose()
        {
            // xUnit builds a new instance for each test and disposes it afterwards, so every test
            // gets its own listener and client, and they are stopped here even after a failure.
            _client.StopNetty();
            _server.Stop();
        }

        /// <summary>Switches the device as the 文件 menu does and connects to the listener.</summary>
        private NetworkStream Connect(int device, string address)
        {
            ConfigChange.ChangeDevice(device);
            // The generator has to match the device, because it builds that protocol's login and
            // heartbeat frames.
            CmdGenetor.Genetor = device == SystemConfig.Dtu ? (CmdGenetor)new DtuCmdGenetor() : new Water2CmdGenetor();
            CmdGenetor.Genetor.DeviceId = address;
            _client.StartNetty("127.0.0.1", _port, null);
            var stream = Accept();
            // Waiting for the connected event after accepting means no frame is written before the
            // client reports the link up.
            WaitLog(line => line.action == 1);
            return stream;
        }

        private NetworkStream Accept()
        {
            var accept = _server.AcceptTcpClientAsync();
            // Five seconds bounds the wait, so a connection that never comes fails the test
            // instead of hanging it.
            Assert.True(accept.Wait(5000), "the client did not connect");
            var stream = accept.Result.GetStream();
            stream.ReadTimeout = 5000;
            return stream;
        }

        /// <summary>Reads one whole frame by the current device's length field.</summary>
        private static string ReadFrame(NetworkStream stream)
        {
            byte[] head = ReadBytes(stream, SystemConfig.LengthFieldOffset + SystemConfig.LengthFieldLength);
            // The length field is big-endian: bytes 00 07 give 0*256+7 = 7.
            int length = head.Skip(SystemConfig.LengthFieldOffset).Aggregate(0, (n, b) => n * 256 + b);
            // LengthAdjustment accounts for bytes outside the counted part, so head plus rest is
            // exactly one frame and the next read starts at the next frame.
            byte[] rest = ReadBytes(stream, length + SystemConfig.LengthAdjustment);
            // The hex comes out upper case without dashes, which is why expected replies are upper
            // case or passed through ToUpper.
            return BitConverter.ToString(head.Concat(rest).ToArray()).Replace("-", "");
        }

        private static byte[] ReadBytes(NetworkStream stream, int count)
        {
            byte[] buffer = new byte[count];
            // Read may return fewer bytes than asked for, so this loops until count bytes have
            // arrived; 0 means the client closed the connection.
            for (int read = 0; read < count;)
            {
                int n = stream.Read(buffer, read, count - read);
                Assert.True(n > 0, "the connection closed");
                read += n;
            }
            return buffer;
        }

        private static void Write(NetworkStream stream, string hex)
        {
            byte[] bytes = CmdUtil.HexToBytes(hex);
            stream.Write(bytes, 0, bytes.Length);
        }

        private static string Xor(string frame)
        {
            // Skips the three 7e bytes and XORs the rest, matching the DTU check byte.
            return CmdUtil.HexToBytes(frame).Skip(3).Aggregate(0, (x, b) => x ^ b).ToString("X2");
        }

        private static void StoreCommand(int device, int index, string mode, string value)
        {
            ConfigChange.ChangeDevice(device);
            DbHelper.GetInstance().DeleteAllData();
            // myId is the index in hex padded to four digits, so 26 gives 001A.
            DbHelper.GetInstance().InsertCmd(new WvBean { index = index, myId = CmdUtil.FrontWithZero(CmdUtil.Dec2Hex(index), 4), mode = mode, defaultValue = value, userValue = value });
        }

        [Fact]
        public void LoginThroughTheMainFormDeliversTheLoginFrameAndDisconnectFreesTheInputs()
        {
            var main = new MainForm();
            Call(main, "ChangeDtu");
            Field<TextBox>(main, "TbPort").Text = "" + _port;
            Call(main, "BtnLogin_Click");
            var stream = Accept();

            string login = ReadFrame(stream);
            // The expected prefix is upper case because ReadFrame returns upper case hex.
            Assert.StartsWith("7E7E7E000000000001820014" + Field<TextBox>(main, "TbCCID").Text, login);
            // The last byte must equal the XOR of every byte after 7e7e7e.
            Assert.Equal(Xor(login.Substring(0, login.Length - 2)), login.Substring(login.Length - 2));
            WaitLog(line => line.action == 1);
            Call(main, "BtnDisConn_Click");
            WaitLog(line => line.action == 2);

            // An unresolvable host and an empty port must each be refused with a message box.
            foreach (var bad in new[] { new[] { "no.such.host.invalid", "" + _port }, new[] { "127.0.0.1", "" } })
            {
                Field<TextBox>(main, "TbHost").Text = bad[0];
                Field<TextBox>(main, "TbPort").Text = bad[1];
                bool shown = false;
                OnceShown(m => m.GetType().Name == "MessageBoxForm", m => { shown = true; m.Close(); });
                Call(main, "BtnLogin_Click");
                Assert.True(shown);
            }
            // Half a second gives any stray attempt time to reach the listener, and none may be
            // pending.
            Thread.Sleep(500);
            Assert.False(_server.Pending());
        }

        [Fact]
        public void DtuReadCommandsAreAnsweredOnceEachWhetherSplitOrSentTogether()
        {
            StoreCommand(SystemConfig.Dtu, 26, "R", "0102");
            var stream = Connect(SystemConfig.Dtu, "000000000001");
            // Function 10 asks for one value: length 0005 counts 01, 0001 and the two-byte index
            // 001A.
            string read = "7e7e7e" + CmdUtil.CalcCrcCode("000000000001" + "10" + "0005" + "01" + "0001" + "001A");
            // The reply has function 90 and length 0007, counting 010001, 001A and the stored
            // value 0102.
            string reply = "7E7E7E000000000001" + "90" + "0007" + "010001" + "001A" + "0102";
            reply += Xor(reply);

            // The first ten hex digits are five bytes. The pause lets them arrive alone, so the
            // client must join them with the rest before answering.
            Write(stream, read.Substring(0, 10));
            Thread.Sleep(200);
            Write(stream, read.Substring(10));
            Assert.Equal(reply, ReadFrame(stream));
            // Two frames in one write must give two replies and nothing more, which DataAvailable
            // checks after a pause.
            Write(stream, read + read);
            Assert.Equal(reply, ReadFrame(stream));
            Assert.Equal(reply, ReadFrame(stream));
            Thread.Sleep(200);
            Assert.False(stream.DataAvailable);

            // A stored value of 102 is left-padded to 0102, so the reply is unchanged.
            StoreCommand(SystemConfig.Dtu, 26, "R", "102");
            Write(stream, read);
            Assert.Equal(reply, ReadFrame(stream));
        }

        [Fact]
        public void DtuWriteCommandStoresTheValueAndIsAnsweredWithA0()
        {
            StoreCommand(SystemConfig.Dtu, 26, "W", "0000");
            var stream = Connect(SystemConfig.Dtu, "000000000001");
            // Function 20 writes BEEF to index 001A; length 0007 counts 01, 0002, 001A and the two
            // value bytes.
            Write(stream, "7e7e7e" + CmdUtil.CalcCrcCode("000000000001" + "20" + "0007" + "01" + "0002" + "001A" + "BEEF"));
            // The acknowledgement A0 has length 0006, counting 010002, 001A and one status byte
            // 00.
            string reply = "7E7E7E000000000001" + "A0" + "0006" + "010002" + "001A" + "00";

            Assert.Equal(reply + Xor(reply), ReadFrame(stream));
            // ToUpper keeps the check independent of the case in which the written value is
            // stored.
            Assert.Equal("BEEF", DbHelper.GetInstance().SelectOneCmdByIndex(26).userValue.ToUpper());
        }

        [Fact]
        public void Water2ReadCommandIsAnsweredWithItsValueAndCrc16()
        {
            StoreCommand(SystemConfig.Water2, 0x31, "R", "1234");
            var stream = Connect(SystemConfig.Water2, "000000000002");
            // 0x31 is both the stored index and the request's function code; the one-byte length
            // 02 counts 0005.
            string read = "7e7e7e" + CmdUtil.CalcCrc16Code("000000000002" + "31" + "02" + "0005");
            Write(stream, read);
            // The reply keeps function 31, has length 04 for 0005 plus the value, and ends in its
            // CRC-16.
            string reply = "7e7e7e000000000002" + "31" + "04" + "0005" + "1234";

            Assert.Equal(reply.ToUpper() + CmdUtil.CalcCrc16CodeSkip(reply, 3), ReadFrame(stream));
            // A stored 234 comes back padded to 0234, as in the DTU read test.
            StoreCommand(SystemConfig.Water2, 0x31, "R", "234");
            Write(stream, read);
            reply = "7e7e7e000000000002" + "31" + "04" + "0005" + "0234";
            Assert.Equal(reply.ToUpper() + CmdUtil.CalcCrc16CodeSkip(reply, 3), ReadFrame(stream));
        }

        [Fact]
        public void AnIdleLineSendsHeartbeats()
        {
            SystemConfig.OpenHeartBeat = true;
            SystemConfig.WriterIdleTimeSeconds = 1;
            var stream = Connect(SystemConfig.Dtu, "000000000001");

            // With heartbeats on and the writer idle time at 1 second, the first frame the
            // listener reads is the DTU heartbeat.
            Assert.Equal("7E7E7E00000000000184000085", ReadFrame(stream));
        }

        [Fact]
        public void TheServerClosingReportsTheConnectionDown()
        {
            // Closing the server's end must produce the disconnected event.
            Connect(SystemConfig.Dtu, "000000000001").Close();
            WaitLog(line => line.action == 2);
        }

        [Fact]
        public void NothingListeningIsReportedAndNotHexIsNotSent()
        {
            // With the listener stopped, the port refuses connections, so StartNetty has to report
            // a failure.
            _server.Stop();
            _client.StartNetty("127.0.0.1", _port, null);
            Assert.StartsWith("连接失败", WaitLog(line => line.action == -1).info);
            // g is not a hex digit, so the send is logged as a failure that carries the rejected
            // text.
            _client.SendData("7e7e7g");
            Assert.Equal("7e7e7g", WaitLog(line => line.action == -1).cmd);
        }
    }
}
