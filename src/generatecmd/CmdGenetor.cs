/*
 * Base for protocol-specific builders of login, heartbeat and reply frames, all handled as hex
 * strings. A static property holds the active builder. A shared helper pulls the function code out
 * of a received frame.
 */
using DotNettyFrom.config;
using DotNettyFrom.util;
using System;

namespace DotNettyFrom.generatecmd
{
    public abstract class CmdGenetor
    {
        public static CmdGenetor Genetor { get; set; }
        public String DeviceId;

        public abstract String GetLoginCmd(String ccid);

        public abstract String GetHeartbeat();

        public abstract String GetReplyCmd(String receiveCmd);

        /// <summary>
        /// 获得功能码 异常时为int.MinValue
        /// </summary>
        /// <param name="receiveCmd"></param>
        /// <returns></returns>
        public int GetCmdId(String receiveCmd)
        {
            try
            {
                // Positions are in bytes and each byte takes two hex characters, so both are
                // doubled. A short or unparsable frame ends in the catch and yields int.MinValue.
                return Utils.hexToTen(receiveCmd.Substring(2 * SystemConfig.FunctionCodeStartPos, 2 * SystemConfig.FunctionCodeLength));
            }
            catch (Exception)
            {
               
            }
            return int.MinValue;
        }

    }
}
