/*
 * Holds the DTU device profile that ConfigChange copies into SystemConfig. Its values equal
 * SystemConfig's starting values, so until a switch happens the framing already follows DTU, even
 * though CurrentType is still 0.
 */
namespace DotNettyFrom.config
{
    public class DtuConfig
    {
        public static string DefaultDtuNo = "000000000001";
        public static int DefaultDtuPort = 15440;

        //功能码起始字节
        public static int FunctionCodeStartPos = 9;

        //功能码的字节长度
        public static int FunctionCodeLength = 1;
        //心跳下行指令
        public static int HeartbeatDownCmdCode = 4;

        //长度字段偏移量
        public static int LengthFieldOffset = 10;

        //长度字段长度
        public static int LengthFieldLength = 2;

        //长度修正校准
        public static int LengthAdjustment = 1;

        //跳过的字节数
        public static int InitialBytesToStrip = 0;

        //测点数量
        public static int MeasurePointLen = 1;

        //流量数量
        public static int MessageFlowLen = 2;
    }
}
