/*
 * Holds global, mutable settings that the rest of the program reads: device type codes, history
 * table codes, the framing parameters of the active device, heartbeat and idle timeouts, and
 * message direction codes. The framing fields start with the DTU profile values and are
 * overwritten by ConfigChange.ChangeDevice.
 */
namespace DotNettyFrom.config
{
    public class SystemConfig
    {
        public const int Dtu=1;
        public const int Water2=2;
        /// <summary>
        /// 0 matches neither Dtu nor Water2, so DBConfig.GetTableName falls back to "dtu" until a
        /// device is chosen.
        /// </summary>
        public static int CurrentType = 0;


        /// <summary>
        /// These four codes choose the history table in DbHelper. Any other value makes those
        /// methods return -1.
        /// </summary>
        public const int IpHisType = 1;
        public const int AddrHisType = 2;
        public const int SendHisType = 3;
        public const int CcidHisType = 4;
        /// <summary>
        /// These are taken from DtuConfig when the type is first used, and are replaced on each
        /// device switch.
        /// </summary>
        public static string DefaultNo = DtuConfig.DefaultDtuNo;
        public static int DefaultPort = DtuConfig.DefaultDtuPort;
        //是否打印日志
        public static bool IsLogHeartBeatInfo = false;
        //心跳下行指令
        public static int HeartbeatDownCmdCode = 4;

        //功能码起始字节
        public static int FunctionCodeStartPos = 9;

        //功能码的字节长度
        public static int FunctionCodeLength = 1;

        //是否开启心跳检测
        public static bool OpenHeartBeat = true;

        //读空闲时间,单位秒
        public static int ReaderIdleTimeSeconds = 5;
        //写空闲时间,单位秒
        public static int WriterIdleTimeSeconds = 5;

        //客户端自己的读写全部空闲时间
        public static int AllIdleTimeSeconds = 25;



        //测点数量
        public static int MeasurePointLen = 1;

        //流量数量
        public static int MessageFlowLen = 2;

        //长度字段偏移量
        public static int LengthFieldOffset = 10;

        //长度字段长度
        public static int LengthFieldLength = 2;

        //长度修正校准
        public static int LengthAdjustment = 1;

        //跳过的字节数
        public static int InitialBytesToStrip = 0;


        //日志清空的阈值
        public static int LBLogShowClearCount = 1000;

        //发送报文
        public static int SendType = 1;
        //接收报文
        public static int RecType = 0;
        //调试日志
        public static int DebugType = -1;
        //应答报文
        public static int ReplyType = 2;

    }
}
