/*
 * Holds the name of the Access database file, the OLE DB connection prefix, the four history table
 * names, and the choice of command table for the current device.
 */
using System;

namespace DotNettyFrom.config
{
    public class DBConfig
    {
        public const String DbFileName = "DotNettyFrom.accdb";
        /// <summary>
        /// Ends at "Data Source = " so that DbHelper can append a file path directly.
        /// </summary>
        public const String ConnStr = "Provider = Microsoft.ACE.OLEDB.12.0;Data Source = ";

        //历史记录数据库表名
        public const String IpHis = "ip_his";
        public const String SendHis = "send_his";
        public const String CcidHis = "ccid_his";
        public const String AddrHis = "addr_his";

        public static string GetTableName() {
            if (SystemConfig.CurrentType== SystemConfig.Dtu) {
                return "dtu";
            }
            else if (SystemConfig.CurrentType == SystemConfig.Water2)
            {
                return "water2";
            }

            // Covers CurrentType 0, the value at startup before any switch, so the "dtu" table is
            // used.
            return "dtu";
        }
    }
}
