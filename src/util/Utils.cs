using System;

namespace DotNettyFrom.util
{
    public class Utils
    {
        /// <summary>
        /// 16进制转10进制; text that is not hex throws.
        /// </summary>
        public static int hexToTen(String hex)
        {
            return Convert.ToInt32(hex, 16);
        }

        /// <summary>
        /// 10进制转16进制, upper-case and unpadded.
        /// </summary>
        public static String tenToHex(int ten)
        {
            return ten.ToString("X");
        }
    }
}
