/*
 * Holds the Water2 device profile that ConfigChange copies into SystemConfig. It differs from DTU
 * in its heartbeat code (3), a one-byte length field, a length adjustment of 2, no measure points,
 * and its default number and port.
 */
using System;

namespace DotNettyFrom.config
{
    public class Water2Config
    {

        /// <summary>
        /// All members are static, so an instance carries no state.
        /// </summary>
        public Water2Config()
        {
        }
        public static String DefaultWater2No = "000000000002";
        public static int DefaultWater2Port = 15443;

        //功能码起始字节
        public static int FunctionCodeStartPos = 9;

        //功能码的字节长度
        public static int FunctionCodeLength = 1;


        //心跳下行指令
        public static int HeartbeatDownCmdCode = 3;


        public static int LengthFieldOffset = 10;

        //长度字段长度
        public static int LengthFieldLength = 1;

        public static int LengthAdjustment = 2;

        //跳过的字节数
        public static int InitialBytesToStrip = 0;

        //测点数量
        public static int MeasurePointLen = 0;

        //流量数量
        public static int MessageFlowLen = 2;
    }
}
