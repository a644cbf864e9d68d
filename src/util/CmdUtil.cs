using DotNettyFrom.config;
using System;
using System.Collections.Generic;

namespace DotNettyFrom.util
{
    public class CmdUtil
    {
        /// <summary>
        /// 左边补0到指定长度
        /// </summary>
        public static String FrontWithZero(String hex, int width)
        {
            return hex.PadLeft(width, '0');
        }

        /// <summary>
        /// 10进制转16进制, upper-case, so 26 gives "1A".
        /// </summary>
        public static String Dec2Hex(int dec)
        {
            return Utils.tenToHex(dec);
        }

        /// <summary>
        /// Two hex characters a byte; text that is not hex throws FormatException.
        /// </summary>
        public static byte[] HexToBytes(String hex)
        {
            if (hex.Length % 2 != 0)
            {
                throw new FormatException("16进制长度不是偶数: " + hex);
            }
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// DTU 校验: the hex with one byte appended, the XOR of all its bytes.
        /// </summary>
        public static String CalcCrcCode(String hex)
        {
            return hex + CalcCrcCodeSkip(hex, 0);
        }

        /// <summary>
        /// DTU 校验 of the frame's bytes after the first skipBytes bytes, the check alone.
        /// </summary>
        public static String CalcCrcCodeSkip(String frame, int skipBytes)
        {
            byte xor = 0;
            foreach (byte b in HexToBytes(frame.Substring(2 * skipBytes)))
            {
                xor ^= b;
            }
            return xor.ToString("X2");
        }

        /// <summary>
        /// Water2 校验: the hex with its CRC-16/MODBUS appended, low byte first.
        /// </summary>
        public static String CalcCrc16Code(String hex)
        {
            return hex + CalcCrc16CodeSkip(hex, 0);
        }

        /// <summary>
        /// CRC-16/MODBUS of the frame's bytes after the first skipBytes bytes, low byte first.
        /// </summary>
        public static String CalcCrc16CodeSkip(String frame, int skipBytes)
        {
            int crc = 0xFFFF;
            foreach (byte b in HexToBytes(frame.Substring(2 * skipBytes)))
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return (crc & 0xFF).ToString("X2") + (crc >> 8).ToString("X2");
        }

        /// <summary>
        /// 从日志行中取出指令: the hex between "cmd=[" and "]", "" when there is none.
        /// </summary>
        public static String FilterCmd(String line)
        {
            const String start = "cmd=[";
            int from = line == null ? -1 : line.IndexOf(start);
            int to = from < 0 ? -1 : line.IndexOf(']', from);
            return to < 0 ? "" : line.Substring(from + start.Length, to - from - start.Length);
        }

        /// <summary>
        /// 按当前帧配置拆分指令: head (7e7e7e and the address), function code, length field, measure
        /// point and message flow, data, and the LengthAdjustment bytes of check at the end. Null
        /// when the command is shorter than its header and check.
        /// </summary>
        public static List<KeyValuePair<String, String>> SplitCmd(String cmd)
        {
            int[] widths =
            {
                SystemConfig.FunctionCodeStartPos, SystemConfig.FunctionCodeLength, SystemConfig.LengthFieldLength,
                SystemConfig.MeasurePointLen + SystemConfig.MessageFlowLen
            };
            String[] names = { "head", "functionCode", "length", "measurePointFlow" };
            int checkLen = 2 * SystemConfig.LengthAdjustment;
            var fields = new List<KeyValuePair<String, String>>();
            int pos = 0;
            for (int i = 0; i < widths.Length; i++)
            {
                if (cmd.Length < pos + 2 * widths[i] + checkLen)
                {
                    return null;
                }
                fields.Add(new KeyValuePair<String, String>(names[i], cmd.Substring(pos, 2 * widths[i])));
                pos += 2 * widths[i];
            }
            fields.Add(new KeyValuePair<String, String>("data", cmd.Substring(pos, cmd.Length - pos - checkLen)));
            fields.Add(new KeyValuePair<String, String>("check", cmd.Substring(cmd.Length - checkLen)));
            return fields;
        }
    }
}
