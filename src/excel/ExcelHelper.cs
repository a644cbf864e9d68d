/*
 * Reads rows from the first sheet of an Excel workbook through the ACE OLE DB provider and turns
 * each valid row into a WvBean. Rows that fail go to the RichTextBox as text and are skipped. The
 * beans collect in a list that the same instance keeps between loads. Callers build the helper
 * with a path, call LoadExcelFile, then read the result through GetExcelList.
 */
using DotNettyFrom.db;
using DotNettyFrom.model;
using DotNettyFrom.util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace DotNettyFrom.excel
{
    public class ExcelHelper
    {
        /// <summary>
        /// Receives row errors and the sheet error. Row errors are appended to the text; the
        /// sheet-level error replaces it.
        /// </summary>
        private RichTextBox richTextBox;
        private String excelConn = "Provider = Microsoft.ACE.OLEDB.12.0;Data Source = ";

        /// <summary>
        /// GetExcelList hands out this same instance, so a later load clears and refills a list
        /// that callers may already hold.
        /// </summary>
        private List<WvBean> excelList = new List<WvBean>();
        public ExcelHelper(String excelPath, RichTextBox richTextBox)
        {
            this.richTextBox = richTextBox;
            // HDR=NO makes the first sheet row an ordinary data row, and IMEX=1 makes the provider
            // read mixed-type columns as text.
            excelConn += excelPath + ";Extended Properties='Excel 12.0; HDR=NO; IMEX=1'";
        }

        public List<WvBean> GetExcelList()
        {
            return excelList;
        }

        public ExcelHelper LoadExcelFile()
        {
            using (OleDbConnection excelOleDbConnection = new OleDbConnection(excelConn))
            {
                excelOleDbConnection.Open();
                //按工作薄创建对象1
                DataSet myDs = new DataSet();
                try
                {
                    // Only a sheet named Sheet1 is read; any other name makes Fill throw, which
                    // lands in the outer catch.
                    OleDbDataAdapter sheetAdapter = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", excelOleDbConnection);
                    sheetAdapter.Fill(myDs, "Sheet1$");
                    if (myDs.Tables.Count>0)
                    {
                        DataTable mySheet = myDs.Tables[0];
                        int cnt = mySheet.Rows.Count;

                        // The list is cleared only after the fill succeeded, so a failed fill
                        // leaves the previous rows in place.
                        excelList.Clear();
                        //操作表中的某个字段 （（1）通过属性方法；（2）通过索引方法）
                   
                        for (int i = 1; i < cnt; i++)
                        {
                            WvBean bean = null;

                            try
                            {
                                // A non-numeric first cell, or a row with fewer than seven
                                // columns, throws here or below. The inner catch reports it and
                                // moves on to the next row.
                                int index = int.Parse(("" + mySheet.Rows[i][0]));
                                String idHex = CmdUtil.FrontWithZero(CmdUtil.Dec2Hex(index), 4);
                                String idInfo = mySheet.Rows[i][1].ToString().Trim();
                                String len = mySheet.Rows[i][2].ToString().Trim();
                                String mode = mySheet.Rows[i][3].ToString().Trim();
                                String desp = mySheet.Rows[i][4].ToString().Trim();
                                String value = mySheet.Rows[i][5].ToString().Trim();
                                String remark = mySheet.Rows[i][6].ToString().Trim();
                                // Length, mode and value are required; identifier info,
                                // description and remark may be empty.
                                if (len.Equals("") || mode.Equals("") || value.Equals(""))
                                {
                                    richTextBox.Text += "第" + i + "行;长度,模式,默认值不能为空\n";
                                    continue;
                                }

                                bean = new WvBean();
                                bean.index = index;
                                bean.myId = idHex;
                                bean.idInfo = idInfo;
                                bean.len = len;
                                bean.mode = mode;
                                bean.desp = desp;
                                bean.defaultValue = value;
                                // The user value starts out equal to the sheet's default.
                                bean.userValue = value;
                                bean.remark = remark;

                                excelList.Add(bean);
                            }catch(Exception ex)
                            {
                                richTextBox.Text += "第" + i + "行;" + ex.Message + "\n";
                                Console.WriteLine(ex);
                            }
                            
                        }
                    }
                }catch(Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    richTextBox.Text = "请确定Excel表名为\"Sheet1\"\n" + ex.Message+"\n";
                }

               
            }
            // Returns the helper so the call can be chained with GetExcelList.
            return this;
        }
    }
}
