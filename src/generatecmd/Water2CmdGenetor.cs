/*
 * Builds the hex-string frames exchanged with a device: login and heartbeat frames, plus replies
 * to received frames. GetReplyCmd reads a frame's function code, logs the frame to
 * DataModel.ReceCollection and looks up that code's record in the local database. Depending on the
 * record's mode, WriteMessage stores the frame's value into a record, or ReadMessage returns the
 * stored value. The resulting body is appended to the received header, followed by a
 * CalcCrc16CodeSkip result. Null means no reply is sent.
 */
using DotNettyFrom.common;
using DotNettyFrom.config;
using DotNettyFrom.db;
using DotNettyFrom.model;
using DotNettyFrom.util;
using System;
namespace  DotNettyFrom.generatecmd
{
	public class Water2CmdGenetor : CmdGenetor
	{
		public override string GetLoginCmd(string ccid)
		{
			// The login frame is DeviceId, then "0214", then ccid, passed through
			// CmdUtil.CalcCrc16Code and prefixed with "7e7e7e".
			string str=   DeviceId + "0214" + ccid;
			return "7e7e7e" + CmdUtil.CalcCrc16Code(str);
		}


		public override string GetHeartbeat()
		{
			string str= DeviceId + "03020001";
			// Unlike the login frame, the heartbeat result is upper-cased.
			return "7e7e7e" + CmdUtil.CalcCrc16Code(str).ToUpper();
		}


		public override string GetReplyCmd(string receiveCmd)
		{
			int funcWord = GetCmdId(receiveCmd);
			Console.WriteLine("功能码="+funcWord+"; 16="+Utils.tenToHex(funcWord));
			// Heartbeat frames get no reply. They are logged only when IsLogHeartBeatInfo is set,
			// and they skip the general "收到" log entry below.
			if (funcWord== SystemConfig.HeartbeatDownCmdCode)
			{ 
				if(SystemConfig.IsLogHeartBeatInfo){
					
					DataModel.ReceCollection.Add(new UIInfoModel("收到心跳", receiveCmd));
				}

				return null;
			}
			
			DataModel.ReceCollection.Add(new UIInfoModel("收到", receiveCmd));
			// An int.MinValue function code is treated as a frame error.
			if(funcWord == int.MinValue )
			{
				DataModel.ReceCollection.Add(new UIInfoModel("帧错误", receiveCmd).setAction(-1)
					.setSendType(SystemConfig.ReplyType));
			  return null;
			}
			
			WvBean wBean = DbHelper.GetInstance().SelectOneCmdByIndex(funcWord);

			if (wBean == null)
			{ 
				DataModel.ReceCollection.Add(new UIInfoModel("本地数据库没有这样的功能码=("+funcWord+") ;16进制=("+Utils.tenToHex(funcWord)+")", receiveCmd)
					.setAction(-1).setSendType(SystemConfig.ReplyType));
			  return null;
			}

			// Offsets count hex characters, two per byte, so byte positions are doubled; for
			// example, start 4 and length 2 give pos 12. The header up to and including the
			// function code is reused verbatim as the reply header.
			int pos = 2 * (SystemConfig.FunctionCodeStartPos + SystemConfig.FunctionCodeLength);
			//减去报文头，3+ ?+2+2
			string headStr= receiveCmd.Substring(0, pos);
			/*报文长度*/
			int msgLen = Utils.hexToTen(receiveCmd.Substring(pos, SystemConfig.LengthFieldLength * 2));
		
			pos += SystemConfig.LengthFieldLength * 2;
			/*测点号和消息流水号加在一起的长度*/
			int measureAndMsgFlowLen = SystemConfig.MeasurePointLen + SystemConfig.MessageFlowLen;
			
			 /*消息流水*/
			 string msgFlow = receiveCmd.Substring(pos, measureAndMsgFlowLen * 2);
			 // Here pos points at the value carried by a write frame.
			 pos += measureAndMsgFlowLen * 2;
			 Console.WriteLine(headStr);
			 Console.WriteLine("长度:"+msgLen);
			 Console.WriteLine("消息流水:"+msgFlow);
			 string replyBody="";
			 string logMsg="";
           // The mode is trimmed and compared case-insensitively. Any mode other than W or R gets
           // no reply.
           if (wBean.mode.Trim().ToUpper().Equals("W"))
           {
                replyBody = WriteMessage(receiveCmd, wBean, funcWord, msgLen, msgFlow, measureAndMsgFlowLen, pos);
				logMsg="设置回复";
           }
           else if (wBean.mode.Trim().ToUpper().Equals("R"))
           {
                replyBody = ReadMessage(wBean, msgFlow);
				logMsg="读取回复";
           }
           else
           {
              return null;
           }
			
			headStr += replyBody;
		
			// The checksum skips the first 3 bytes, 7e7e7e, before computing, unlike the login and
			// heartbeat frames, which checksum the whole string.
			headStr += CmdUtil.CalcCrc16CodeSkip(headStr, 3);
			Console.WriteLine("回复:"+headStr);
			DataModel.ReceCollection.Add(new UIInfoModel(logMsg, headStr)
				.setSendType(SystemConfig.SendType));
			return headStr;
		}


		private string ReadMessage(WvBean wb, string msgFlow)
		{
			// For example, with msgFlow "0001", stored value "ABC" and a 2-byte length field, the
			// padded value is "00010ABC", which is 4 bytes, so the body is "0004" + "00010ABC".
			var userValue = msgFlow + wb.userValue.Trim();
			// The value is padded to whole bytes after the message flow before being counted, e.g.
			// "ABC" becomes "0ABC", 2 bytes.
			if ((userValue.Length % 2) != 0)
			{
				userValue = msgFlow + "0" + wb.userValue.Trim();
			}
			return CmdUtil.FrontWithZero(Utils.tenToHex(userValue.Length / 2), SystemConfig.LengthFieldLength * 2) + userValue;
		}



		private string WriteMessage(string receiveCmd, WvBean wb, int funWord, int msgLen, string msgFlow, int msgFlowLength, int pos)
		{
			try
			{
				// The value's byte count is msgLen minus the measure point and message flow bytes;
				// for example, 6 − 4 gives 2 bytes, read as 4 hex characters. A frame that is too
				// short makes Substring throw, and that is caught below.
				int valueLen = msgLen - msgFlowLength;
				string msgVal = receiveCmd.Substring(pos, valueLen * 2);

				 Console.WriteLine("下发的内容是:"+msgVal);
				int targetIndex = funWord;
				// A non-empty remark redirects the write to the record with that index. A
				// non-numeric remark throws and ends as a failure reply.
				if (!wb.remark.Trim().Equals(""))
				{
					targetIndex = int.Parse(wb.remark.Trim());
				}
				Console.WriteLine("更新Id="+targetIndex+";内容长度="+valueLen);
				Console.WriteLine("内容="+msgVal);
				WvBean targetBean = DbHelper.GetInstance().SelectOneCmdByIndex(targetIndex);
				if (targetBean != null)
				{
					targetBean.userValue = msgVal;
					if (DbHelper.GetInstance().UpdateCmd(targetBean) > 0)
					{
						DataModel.ReceCollection.Add(new UIInfoModel("设置成功.更新=("+targetIndex+") ;16进制=("+Utils.tenToHex(targetIndex)+"); 内容="+msgVal)
							.setAction(-1).setSendType(SystemConfig.ReplyType));
						// The reply status byte is "00" when the update changes at least one row.
						// It is "01" when the record is missing, no row changes, or an exception
						// occurs.
						return "03" + msgFlow + "00";
					}
				}
				DataModel.ReceCollection.Add(new UIInfoModel("设置失败.本地数据库没有这样的功能码=("+targetIndex+") ;16进制=("+Utils.tenToHex(targetIndex)+")")
					.setAction(-1).setSendType(SystemConfig.ReplyType));
			}
			catch (Exception ex)
			{
				DataModel.ReceCollection.Add(new UIInfoModel("设置数据时,出错."+ex.Message)
					.setAction(-1).setSendType(SystemConfig.ReplyType));
			}
			return "03" + msgFlow + "01";
		}
	}
}
