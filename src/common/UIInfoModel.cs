/*
 * Models one log or message line: a time stamp taken when the object is built, free text, a hex
 * command string, and the function code read out of that string. The position of the code is read
 * from SystemConfig each time it is parsed, so after a device switch the same string can give a
 * different cmdId. The setters return the same instance so calls can be chained.
 */
using System;
using DotNettyFrom.config;
using DotNettyFrom.util;

namespace DotNettyFrom.common
{
	[Serializable]
	public class UIInfoModel
	{
		public int action = int.MinValue;
		public String time = DateTime.Now.ToLongTimeString();
		public String info = "";
		public String cmd = "";
		public int cmdId = int.MinValue;//功能码
		/// <summary>
		/// Defaults to the value of SystemConfig.RecType at construction, which is 0 unless that
		/// field has been changed.
		/// </summary>
		public int SendType = SystemConfig.RecType;

		public UIInfoModel(String info, String cmd)
		{
			this.info = info;
			this.cmd = cmd;
			this.cmdId = CalcCmdId(cmd);
		}
		public UIInfoModel(String info)
		{
			this.info = info;
		}

		public UIInfoModel setAction(int action)
		{
			this.action = action;
			return this;
		}

		public UIInfoModel setSendType(int SendType)
		{
			this.SendType = SendType;
			return this;
		}

		public UIInfoModel setCmd(String cmd)
		{
			this.cmd = cmd;
			this.cmdId = CalcCmdId(cmd);
			return this;
		}
		public UIInfoModel setInfo(String info)
		{
			this.info = info;
			return this;
		}


		public override string ToString()
		{
			String strBuf = time + " - ";
			if (!info.Trim().Equals(""))
			{
				strBuf += info;
			}
			if (!cmd.Trim().Equals(""))
			{
				try
				{
					// Each byte is two hex characters, so the offsets are doubled. With start 9
					// and length 1 this takes characters 18 and 19.
					String cmdFunction = cmd.Substring(SystemConfig.FunctionCodeStartPos * 2, SystemConfig.FunctionCodeLength * 2);
					strBuf += (". cmdId=" + cmdFunction);
					// Formatting also refreshes cmdId as a side effect, using the current
					// SystemConfig offsets.
					this.cmdId = CalcCmdId(cmd);
				}
				catch (Exception)
				{

				}
				strBuf += ". cmd=[" + cmd + "]";
			}
			return strBuf + ".";
		}


		/// <summary>
		/// Returns int.MinValue if the string is too short for the configured slice or parsing
		/// throws.
		/// </summary>
		public  int CalcCmdId(String cmd)
		{
			try
			{
				// The hex characters are parsed as hex, so for example "0A" gives 10 and "90" gives 144.
				return Utils.hexToTen(cmd.Substring(SystemConfig.FunctionCodeStartPos * 2, SystemConfig.FunctionCodeLength * 2));
			}
			catch (Exception)
			{

			}
			// This is the same value as the field's default, so "no command" and "unparsable
			// command" cannot be told apart.
			return int.MinValue;
		}
	}
}
