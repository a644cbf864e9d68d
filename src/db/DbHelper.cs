/*
 * Wraps one open OLE DB connection to the Access database as a singleton that is created on first
 * use, and runs all command-table and history-table statements over it. Command rows live in the
 * table named by DBConfig.GetTableName, so every call follows the current device type. History
 * rows go to one of four tables chosen by the SystemConfig history codes. Text columns are bound
 * as positional "?" parameters, while numeric ids, indexes and table names are joined into the SQL
 * text. Reading the command table also fills a cache of user_value by MY_ID.
 */
using DotNettyFrom.config;
using DotNettyFrom.model;
using DotNettyFrom.util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace DotNettyFrom.db
{
    public class DbHelper
    {
        /// <summary>
        /// Guards only the creation of the instance in Init. Queries are not locked.
        /// </summary>
        private static readonly Object locker = new Object();
        private static DbHelper Instance;

        //數據連接變量
        private OleDbConnection _DbConn;

        /// <summary>
        /// Caches user_value by MY_ID. Every reload writes the value read, so later edits to
        /// user_value replace it here.
        /// </summary>
        private Dictionary<string, string> _userValueCache { get; }

        /// <summary>
        /// The connection is opened here. If opening throws, Init does not assign Instance, so a
        /// later call tries again.
        /// </summary>
        private DbHelper(string dbPath)
        {
            _userValueCache = new Dictionary<string, string>();

            // An empty path means the database file is looked for in the application's startup
            // folder.
            if (dbPath.Equals(""))
            {
                _DbConn = new OleDbConnection(DBConfig.ConnStr + Application.StartupPath + "\\" + DBConfig.DbFileName);
            }
            else
            {
                _DbConn = new OleDbConnection(DBConfig.ConnStr + dbPath);
            }
            _DbConn.Open();
        }



        //關閉access數據庫
        public void CloseAccessDb()
        {
            // Instance is not cleared, so GetInstance keeps returning this object with its
            // connection closed.
            _DbConn?.Close();
        }
        /// <summary>
        /// Only the first successful call decides the path. Later calls, including ones with a
        /// different dbPath, do nothing.
        /// </summary>
        public static void Init(string dbPath = "")
        {
            lock (locker)
            {
                if (Instance == null)
                {
                    Instance = new DbHelper(dbPath);
                }
            }
        }
        public static DbHelper GetInstance()
        {
            // The check outside the lock is repeated inside Init, so two threads that race on
            // first use still build only one instance.
            if (Instance == null)
            {
                Init();
            }
           
            return Instance;
        }

        /// <summary>
        /// OLE DB binds "?" by position, not by name, so the order of the values must match the
        /// order of the placeholders. A null value is stored as an empty string.
        /// </summary>
        private static void AddTextParameters(OleDbCommand cmd, params string[] values)
        {
            foreach (string value in values)
            {
                cmd.Parameters.AddWithValue("?", value ?? "");
            }
        }


        /// <summary>
        /// Returns the number of rows whose user_value was reset.
        /// </summary>
        public int ResetUserData()
        {

            String tableName = DBConfig.GetTableName();
            using (OleDbCommand cmd = new OleDbCommand("update "+ tableName+ " set user_value=default_value", _DbConn))
            {
                return cmd.ExecuteNonQuery();
            }
        }
        public int InsertCmd(WvBean wb)
        {
            if (wb == null)
            {
                // -1 separates a missing bean from a real row count, which is 0 or more.
                return -1;
            }
            String tableName = DBConfig.GetTableName();
            // The eight "?" placeholders line up with the eight values passed in the next
            // statement. index and protocolNo are written into the SQL as numbers.
            using (OleDbCommand cmd = new OleDbCommand("INSERT INTO " + tableName + "(my_index,MY_ID,idInfo,len,mode,desp,default_value,user_value,remark,protocol_no) "
                + "VALUES(" + wb.index + ",?,?,?,?,?,?,?,?," + wb.protocolNo + ")", _DbConn))
            {
                AddTextParameters(cmd, wb.myId, wb.idInfo, wb.len, wb.mode, wb.desp, wb.defaultValue, wb.userValue, wb.remark);
                return cmd.ExecuteNonQuery();
            }
        }
        public int InsertHistory(int _type, String his_data)
        {
            String type = "";
            switch (_type)
            {
                case SystemConfig.IpHisType:
                    type = DBConfig.IpHis; break;
                case SystemConfig.AddrHisType:
                    type = DBConfig.AddrHis; break;
                case SystemConfig.CcidHisType:
                    type = DBConfig.CcidHis; break;
                case SystemConfig.SendHisType:
                    type = DBConfig.SendHis; break;
                default:

                    // An unknown history type returns -1 without touching the database.
                    return -1;
            }
            using (OleDbCommand cmd = new OleDbCommand("insert into " + type + "(i_date,his_data) values(?,?)", _DbConn))
            {
                // The date is stored as text in the current culture's default format.
                AddTextParameters(cmd, DateTime.Now.ToString(), his_data);
                return cmd.ExecuteNonQuery();
            }
        }






        public int DeleteCmdById(int id)
        {
            String tableName = DBConfig.GetTableName();
            using (OleDbCommand cmd = new OleDbCommand("delete from "+ tableName + " where ID=" + id, _DbConn))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public int DeleteAllData()
        {
            String tableName = DBConfig.GetTableName();

            using (OleDbCommand cmd = new OleDbCommand("delete from " + tableName, _DbConn))
            {
                return cmd.ExecuteNonQuery();
            }
        }


        public int DeleteHistoryById(int _type, int id)
        {
            String type;
            switch (_type)
            {
                case SystemConfig.IpHisType:
                    type = DBConfig.IpHis; break;
                case SystemConfig.AddrHisType:
                    type = DBConfig.AddrHis; break;
                case SystemConfig.CcidHisType:
                    type = DBConfig.CcidHis; break;
                case SystemConfig.SendHisType:
                    type = DBConfig.SendHis; break;
                default:
                    return -1;
            }
            using (OleDbCommand cmd = new OleDbCommand("delete from " + type + " where ID=" + id, _DbConn))
            {
                return cmd.ExecuteNonQuery();
            }
        }


        public int DeleteAllHistory(int _type)
        {
            String type;
            switch (_type)
            {
                case SystemConfig.IpHisType:
                    type = DBConfig.IpHis; break;
                case SystemConfig.AddrHisType:
                    type = DBConfig.AddrHis; break;
                case SystemConfig.CcidHisType:
                    type = DBConfig.CcidHis; break;
                case SystemConfig.SendHisType:
                    type = DBConfig.SendHis; break;
                default:
                    return -1;
            }
            using (OleDbCommand cmd = new OleDbCommand("delete from " + type, _DbConn))
            {
                return cmd.ExecuteNonQuery();
            }
        }




        public int UpdateCmd(WvBean wb)
        {
            String tableName = DBConfig.GetTableName();
            // protocol_no is not part of this update, so it keeps its stored value.
            using (OleDbCommand cmd = new OleDbCommand("update " + tableName + " set my_index=" + wb.index + ",MY_ID=?,idInfo=?,len=?,mode=?,desp=?,default_value=?,user_value=?,remark=? where ID=" + wb.id, _DbConn))
            {
                AddTextParameters(cmd, wb.myId, wb.idInfo, wb.len, wb.mode, wb.desp, wb.defaultValue, wb.userValue, wb.remark);
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads by column position, with MY_ID at 2 and user_value at 8, so a custom sql must
        /// return the same column layout as select *. The cache is never cleared, so entries for
        /// deleted rows remain. If MY_ID repeats, the last row read wins.
        /// </summary>
        public void ReloadUserValueCache(string sql = null)
        {
            if (sql == null)
            {
                String tableName = DBConfig.GetTableName();
                sql = "select * from " + tableName;
            }
            using (OleDbCommand cmd = new OleDbCommand(sql, _DbConn))
            {
                using (OleDbDataReader cdr = cmd.ExecuteReader())
                {
                    while (cdr != null && cdr.Read())
                    {
                      
                        // GetString needs a non-null value, so a NULL in MY_ID or user_value
                        // throws here.
                        String myId = cdr.GetString(2);
                        String userValue = CheckUtil.StringIsEmpty( cdr.GetString(8));
                        _userValueCache[myId] = userValue;

                    }
                }


            }
        }


        /// <summary>
        /// Runs the query twice: once to fill the table that is returned, and once more to write
        /// each row's user_value into the cache by MY_ID.
        /// </summary>
        public DataTable SelectCmds(string sql = null)
        {
            if (sql == null) {
                String tableName = DBConfig.GetTableName();
                 sql = "select * from " + tableName;
            }
            DataTable dt = new DataTable();
            using (OleDbCommand cmd = new OleDbCommand(sql, _DbConn))
            {
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                dt.Clear();

                // The connection is already open, so the adapter leaves it open after Fill. The
                // second run below then reuses the same command.
                da.Fill(dt);
                using (OleDbDataReader cdr = cmd.ExecuteReader())
                {
                    while (cdr.Read())
                    {
                       
                         
                        // Uses the same column positions as ReloadUserValueCache.
                        String myId = cdr.GetString(2);
                        String userValue = CheckUtil.StringIsEmpty(cdr.GetString(8));
                        _userValueCache[myId] = userValue;
                    }
                }
            }
            return dt;
        }


        /// <summary>
        /// If several rows share my_index, only the first one the reader returns is used.
        /// </summary>
        public WvBean SelectOneCmdByIndex(int index)
        {
           String tableName = DBConfig.GetTableName();
            String sql = "select * from " + tableName + " where my_index=" + index;
            return SelectOneCmd(sql);
        }

        public WvBean SelectOneCmdById(int _id)
        {
            String tableName = DBConfig.GetTableName();
            String sql = "select * from " + tableName + " where id=" + _id;
            return SelectOneCmd(sql);
        }



        /// <summary>
        /// Returns null when the query matches no row. Columns 0 to 10 map to id, my_index, MY_ID,
        /// idInfo, len, mode, desp, default_value, user_value, remark and protocol_no. Only the
        /// text columns other than MY_ID go through CheckUtil.StringIsEmpty.
        /// </summary>
        private WvBean SelectOneCmd(string sql)
        {
            WvBean wb = null;
            using (OleDbCommand cmd = new OleDbCommand(sql, _DbConn))
            {

                using (OleDbDataReader cdr = cmd.ExecuteReader())
                {
                    while (cdr.Read())
                    {
                        wb = new WvBean();

                        wb.id = cdr.GetInt32(0);
                        wb.index = cdr.GetInt32(1);
                        wb.myId = cdr.GetString(2);
                        wb.idInfo = CheckUtil.StringIsEmpty(cdr.GetString(3));
                        wb.len = CheckUtil.StringIsEmpty(cdr.GetString(4));
                        wb.mode = CheckUtil.StringIsEmpty(cdr.GetString(5));
                        wb.desp = CheckUtil.StringIsEmpty(cdr.GetString(6));
                        wb.defaultValue = CheckUtil.StringIsEmpty(cdr.GetString(7));
                        wb.userValue = CheckUtil.StringIsEmpty(cdr.GetString(8));
                        wb.remark = CheckUtil.StringIsEmpty(cdr.GetString(9));
                        wb.protocolNo = cdr.GetInt32(10);
                        // Stops after the first row, so any extra matches are ignored.
                        break;
                    }
                }
            }

            return wb;
        }

        /// <summary>
        /// Runs the caller's SQL as given and does not touch the user_value cache.
        /// </summary>
        public DataTable SelectHistory(string sql)
        {
            DataTable dt = new DataTable();
            using (OleDbCommand cmd = new OleDbCommand(sql, _DbConn))
            {
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);
            }

            return dt;
        }



    }
}
