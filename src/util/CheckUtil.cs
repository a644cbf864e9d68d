/*
 * Two static helpers: one tests whether the database file named in DBConfig sits in the program's
 * startup folder, the other maps a null string to an empty one.
 */
using DotNettyFrom.config;
using System;
using System.IO;
using System.Windows.Forms;

namespace DotNettyFrom.util
{
    public class CheckUtil
    {
        /// <summary>
        /// 数据库文件是否在程序目录下
        /// </summary>
        public static bool CheckDbFileIsExits()
        {
            return File.Exists(Path.Combine(Application.StartupPath, DBConfig.DbFileName));
        }

        /// <summary>
        /// null 时返回空字符串
        /// </summary>
        public static String StringIsEmpty(String text)
        {
            return text ?? "";
        }
    }
}
