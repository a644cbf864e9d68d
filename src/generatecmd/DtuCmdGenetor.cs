/*
 * Builds the DTU login and heartbeat frames from DeviceId and answers received hex frames. A frame
 * is sliced into echoed header, length, measure point plus flow, and data identifier. The
 * identifier is looked up in the database. Read requests are answered with the stored user value;
 * write requests store the sent value and are answered with a status byte. Every case logs to
 * DataModel.ReceCollection, and a null return means nothing is sent back.
 */
using DotNettyFrom.common;
using DotNettyFrom.config;
using DotNettyFrom.db;
using DotNettyFrom.model;
using DotNettyFrom.util;
using System;

namespace DotNettyFrom.generatecmd
{
    public class DtuCmdGenetor : CmdGenetor
    {

        /// <summary>
        /// Length in bytes of the data identifier that follows measure point and message flow.
        /// </summary>
        private const int ID_LEN = 2;
        private const int FUNC_REPLY_READ = 0x10;
        private const int FUNC_REPLY_WRITE = 0x20;

        public override string GetLoginCmd(string ccid)
        {
            String cmd = DeviceId + "820014" + ccid;
            // The 7e7e7e prefix is added after the CRC call, so it stays outside the checked
            // bytes.
            cmd = "7e7e7e" + CmdUtil.CalcCrcCode(cmd);
            return cmd;
        }

        public override string GetHeartbeat()
        {
            String cmd = DeviceId + "840000";
            cmd = "7e7e7e" + CmdUtil.CalcCrcCode(cmd);
            // Unlike the login frame, the heartbeat is upper-cased.
            return cmd.ToUpper();
        }

        public override string GetReplyCmd(string receiveCmd)
        {
            int cmdId = GetCmdId(receiveCmd);
            Console.WriteLine("收到功能码="+cmdId+" 16进制="+Utils.tenToHex(cmdId));
            // Heartbeats and unparsable function codes are logged and never answered.
            if (cmdId == SystemConfig.HeartbeatDownCmdCode)
            {
                if (SystemConfig.IsLogHeartBeatInfo)
                {
                    DataModel.ReceCollection.Add(new UIInfoModel("收到心跳", receiveCmd));
                }
                return null;
            }else if (cmdId == int.MinValue)
            {
                DataModel.ReceCollection.Add(new UIInfoModel("帧错误", receiveCmd).setAction(-1).setSendType(SystemConfig.ReplyType));
                return null;
            }

            int pos = SystemConfig.FunctionCodeStartPos * 2;
            // Minimum length in hex characters before the value. For example, start 10, code 1,
            // length field 2 and measure point plus flow 5 give 20+2+4+10+4 = 40.
            int headerLen = pos + SystemConfig.FunctionCodeLength * 2 + SystemConfig.LengthFieldLength * 2
                + (SystemConfig.MeasurePointLen + SystemConfig.MessageFlowLen) * 2 + ID_LEN * 2;
            if (receiveCmd.Length < headerLen)
            {
                DataModel.ReceCollection.Add(new UIInfoModel("帧错误", receiveCmd).setAction(-1).setSendType(SystemConfig.ReplyType));
                return null;
            }
            // Everything before the function code is echoed unchanged at the start of the reply.
            String frontReply = receiveCmd.Substring(0,pos);           
            Console.WriteLine("前面回复相同的="+ frontReply);
            pos += SystemConfig.FunctionCodeLength*2;
            String dataLen = receiveCmd.Substring(pos,SystemConfig.LengthFieldLength*2);     
            int dataLenI = Utils.hexToTen(dataLen);
            Console.WriteLine("数据长度= "+dataLen + "  -- 10进制=" + Utils.hexToTen(dataLen));
            pos += SystemConfig.LengthFieldLength * 2;
            int messageBodyLen = SystemConfig.MeasurePointLen + SystemConfig.MessageFlowLen;
            // Measure point and message flow are kept as one block, because both replies copy them
            // back as is.
            String messageFlow = receiveCmd.Substring(pos, messageBodyLen*2);
            pos += messageBodyLen*2;
            Console.WriteLine("测量点+消息流水="+ messageFlow);
            String codeId = receiveCmd.Substring(pos,ID_LEN*2);
            // The identifier is converted to decimal because that is the index the database lookup
            // takes.
            int receiveCodeIdTen = Utils.hexToTen(codeId);
            pos += ID_LEN * 2;
            Console.WriteLine("功能码="+codeId+"; 10进制=" + Utils.hexToTen(codeId));
            if (FUNC_REPLY_READ == cmdId)//读取
            {
                DataModel.ReceCollection.Add(new UIInfoModel("收到读取", receiveCmd));
                //查字典表
                WvBean wBean = DbHelper.GetInstance().SelectOneCmdByIndex(receiveCodeIdTen);
                if (wBean == null)
                {
                    DataModel.ReceCollection.Add(new UIInfoModel("读取-字典中不存在这个功能码="+ receiveCodeIdTen + " 16进制="+ codeId, receiveCmd).setAction(-1).setSendType(SystemConfig.ReplyType));
                    return null;
                }
                Console.WriteLine(wBean.userValue);

                String replyMessage = ReadMessage(wBean, messageFlow, codeId);

                // The reply code is the request code plus 128: the read code 0x10 becomes 0x90,
                // padded to the function-code width.
                int cmdIdReply = cmdId + 128;
                frontReply += CmdUtil.FrontWithZero(Utils.tenToHex(cmdIdReply), SystemConfig.FunctionCodeLength*2);
                frontReply += replyMessage;
                // The CRC is computed with the first three bytes, 7e7e7e, skipped.
                frontReply += CmdUtil.CalcCrcCodeSkip(frontReply, 3);
                DataModel.ReceCollection.Add(new UIInfoModel("读取成功,回复", frontReply).setAction(-1).setSendType(SystemConfig.ReplyType));
                return frontReply;

            } else if (FUNC_REPLY_WRITE == cmdId)
            {
                DataModel.ReceCollection.Add(new UIInfoModel("收到设置", receiveCmd));
                WvBean wBean = DbHelper.GetInstance().SelectOneCmdByIndex(receiveCodeIdTen);
                if (wBean == null)
                {
                    DataModel.ReceCollection.Add(new UIInfoModel("设置-字典中不存在这个功能码=" + receiveCodeIdTen + " 16进制=" + codeId, receiveCmd).setAction(-1).setSendType(SystemConfig.ReplyType));
                    return null;
                }
                //(dataLenI - messageBodyLen-功能码2字节)
                Console.WriteLine("长度   "+(dataLenI - messageBodyLen-2));
                // The length field counts measure point, flow, the 2-byte identifier and the
                // value. For example, a length of 9 with a 5-byte body leaves a 2-byte value,
                // which is 4 hex characters.
                long valueLen = (long)dataLenI - messageBodyLen - 2;
                // The value is computed as a long and checked before the cast, so a negative or
                // overlong value is rejected as a frame error instead of making Substring throw.
                if (valueLen < 0 || pos + 2 * valueLen > receiveCmd.Length)
                {
                    DataModel.ReceCollection.Add(new UIInfoModel("帧错误", receiveCmd).setAction(-1).setSendType(SystemConfig.ReplyType));
                    return null;
                }
                String userValue = receiveCmd.Substring(pos, (int)(2 * valueLen));
                wBean.userValue = userValue;

                String result = "";
                String logMsg = "";
                //修改数据库
                if (DbHelper.GetInstance().UpdateCmd(wBean) > 0)
                {
                    result = "00";
                    logMsg = "设置成功,回复";
                } else
                {
                    result = "01";
                    logMsg = "设置失败,回复";
                }

                int cmdIdReply = cmdId + 128;
                frontReply += CmdUtil.FrontWithZero(Utils.tenToHex(cmdIdReply), SystemConfig.FunctionCodeLength * 2);
                String messageBody = messageFlow + codeId + result;
                // An odd character count is padded on the right with 0 so the body is whole bytes.
                if (messageBody.Length % 2 != 0)
                {
                    messageBody += "0";
                }
                // The length field is the body's byte count, padded to the configured width.
                String dataLenMsg = CmdUtil.FrontWithZero(Utils.tenToHex(messageBody.Length/2), SystemConfig.LengthFieldLength * 2);
                frontReply += dataLenMsg;
                frontReply += messageBody;
                frontReply += CmdUtil.CalcCrcCodeSkip(frontReply, 3);
                DataModel.ReceCollection.Add(new UIInfoModel(logMsg+" set("+ codeId + ")=value("+ userValue + ")", frontReply).setAction(-1).setSendType(SystemConfig.ReplyType));
                return frontReply;
            }
            else
            {
                // Any other function code is logged only.
                DataModel.ReceCollection.Add(new UIInfoModel("收到", receiveCmd));
                return null;
            }

        }
        /// <summary>
        /// 读取命令回复
        /// 数据情况　消息数据长度2字节+消息体　
        /// 消息体由　测量点 消息流水 读取设置标识 数据域(数据标识+数据)
        /// </summary>
        /// <param name="wb"></param>
        /// <param name="msgFlow"></param>
        /// <param name="codeIdHex"></param>
        /// <returns></returns>
        private String ReadMessage(WvBean wb, String msgFlow, String codeIdHex)
        {
            // Read reply body: message flow, identifier, then the stored user value.
            String totalHex = msgFlow + codeIdHex + wb.userValue.Trim();
            if (totalHex.Length % 2 != 0)
            {
                // Here padding goes on the left of the value, unlike the write reply, and the
                // result is prefixed with its own byte length.
                totalHex = msgFlow + codeIdHex + "0" + wb.userValue.Trim();
            }
            // The prefix is the body length in bytes, padded to the length-field width, and the
            // caller places it before the body.
            String dataLen = CmdUtil.FrontWithZero(Utils.tenToHex(totalHex.Length/2), SystemConfig.LengthFieldLength * 2);
            return dataLen+ totalHex;
        }

    }
}
