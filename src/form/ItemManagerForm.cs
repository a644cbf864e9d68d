/*
 * Lets the user browse and maintain the command records kept by DbHelper, shown in a read-only,
 * single-row-select grid. Most actions (editor dialog, delete, reset, Excel import, clear-all) end
 * in ReLoadDatatable, which empties the bound table, fetches a new one from SelectCmds(null) and
 * rebinds it. The left-click handler records the chosen row in _SelectIndex, and the delete button
 * reads it. Load must run first, because the reload and find paths cast the grid's DataSource to a
 * DataTable and clear it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DotNettyFrom.config;
using DotNettyFrom.db;
using DotNettyFrom.excel;
using DotNettyFrom.model;

namespace DotNettyFrom.form
{
    public partial class ItemManagerForm : Form
    {
        /// <summary>
        /// Grid row picked by left click; -1 means none. It is reset on every rebind because old
        /// row positions no longer match the new table.
        /// </summary>
        private int _SelectIndex = -1;
        public ItemManagerForm()
        {
            InitializeComponent();
        }

        private void ItemManagerForm_Load(object sender, EventArgs e)
        {
            // Selects the first search mode so that BtnFind_Click starts with index 0 rather than
            // -1.
            CbFindType.SelectedIndex = 0;
            DataTable dataSource = DbHelper.GetInstance().SelectCmds(null);
            dataGridViewItem.DataSource = dataSource;
        }

        /// <summary>
        /// Opens the editor modally for the clicked row's column-0 key. Header clicks give RowIndex
        /// -1 and are ignored.
        /// </summary>
        private void dataGridViewItem_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            int rowCount = dataGridViewItem.RowCount;
            int index = e.RowIndex; //获取当前选中行
            if (index >= 0 && index < rowCount)
            {
                String primaryID = dataGridViewItem[0, index].Value.ToString();
                ItemEditorForm ief = new ItemEditorForm(primaryID);
                // The editor reports back through this event, so the grid refreshes while the
                // dialog is still open.
                ief.ItemHandler += Ief_ItemHandler;
                ief.ShowDialog();
                ief.Dispose();
            }
        }

        private void BtnAddCmd_Click(object sender, EventArgs e)
        {
            // Passes no key, unlike the double-click path, which passes the row's column-0 value.
            ItemEditorForm ief = new ItemEditorForm(null);
            ief.ItemHandler += Ief_ItemHandler;
            ief.ShowDialog();
            ief.Dispose();
        }

        private void Ief_ItemHandler(int action, String message)
        {
            // Replaces the log text rather than appending to it.
            RtbLogInfo.Text = message;
            ReLoadDatatable();
        }

        private void BtnDelSelectItem_Click(object sender, EventArgs e)
        {
            if (_SelectIndex >= 0)
            {
                // Column 0 is parsed as the integer primary key, and column 2 is shown only in the
                // confirmation text.
                int primaryId = int.Parse("" + dataGridViewItem[0, _SelectIndex].Value);
                string id = "" + dataGridViewItem[2, _SelectIndex].Value;
                DialogResult ret = MessageBox.Show("确定删除 Primary Key=" + primaryId + " Hex=" + id + "?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (ret == DialogResult.OK)
                {
                    // The grid is reloaded and success is logged only when DeleteCmdById reports
                    // more than zero rows.
                    if (DbHelper.GetInstance().DeleteCmdById(primaryId) > 0)
                    {
                        ReLoadDatatable();
                        RtbLogInfo.Text = "删除成功";
                    }
                }
            }
            else
            {
                RtbLogInfo.Text = "请重新选中";
            }
        }

        private void ReLoadDatatable()
        {
            _SelectIndex = -1;
            DataTable dataSource = dataGridViewItem.DataSource as DataTable;
            // Clears the old table's rows before replacing it, which empties the grid even if the
            // new fetch fails.
            dataSource.Clear();
            dataSource = DbHelper.GetInstance().SelectCmds(null);
            dataGridViewItem.DataSource = dataSource;
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            _SelectIndex = -1;
            DataTable dataSource = dataGridViewItem.DataSource as DataTable;
            dataSource.Clear();
            dataSource = DbHelper.GetInstance().SelectCmds(null);
            dataGridViewItem.DataSource = dataSource;
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // The grid is reloaded whatever the result code is.
            int code = DbHelper.GetInstance().ResetUserData();
            RtbLogInfo.Text = code > 0 ? "重置数据成功" : "重置失败";
            ReLoadDatatable();
        }

        private void BtnImportExcel_Click(object sender, EventArgs e)
        {
            //创建实例
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            //设置文件类型
            openFileDialog1.Filter = "Excel文件|*.xls;*.xlsx|所有文件|*.*";
            openFileDialog1.InitialDirectory = Application.StartupPath;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ExcelHelper excelHelper = new ExcelHelper(openFileDialog1.FileName, RtbLogInfo);
                List<WvBean> excelList = excelHelper.LoadExcelFile().GetExcelList();
                InsertExcelList2DB(excelList);
            }
            openFileDialog1.Dispose();
            // Setting the form's DialogResult to None keeps a modally shown form open after this
            // click.
            DialogResult = DialogResult.None;
        }

        private void InsertExcelList2DB(List<WvBean> list)
        {
            // Each row is inserted on its own, and a failure is logged before moving on to the
            // next. The grid is reloaded once, after the whole list.
            for (int i = 0; i < list.Count; i++)
            {
                if (DbHelper.GetInstance().InsertCmd(list[i]) <= 0)
                {
                    // Appends, so text already in the log box stays.
                    RtbLogInfo.Text += "插入失败" + list[i].ToString() + "\n";
                }
            }
            ReLoadDatatable();
        }

        private void BtnClearAll_Click(object sender, EventArgs e)
        {
            DialogResult ret = MessageBox.Show("确定要清空所有数据?", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (ret == DialogResult.OK)
            {
                // Runs only after confirmation, and its return value is not checked.
                DbHelper.GetInstance().DeleteAllData();
                ReLoadDatatable();
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnFind_Click(object sender, EventArgs e)
        {
            string msg = TBInputFind.Text.Trim();
            // Empty or whitespace-only input shows all records again.
            if (msg.Equals(""))
            {
                ReLoadDatatable();
                return;
            }
            int findType = CbFindType.SelectedIndex;
            string tableName = DBConfig.GetTableName();
            // Single quotes are doubled before the text goes inside quoted literals. For example,
            // O'Neil becomes O''Neil.
            string safeMsg = msg.Replace("'", "''");
            String sql = "";
            switch (findType)
            {
                // The cases follow CbFindType's item order. Case 0 requires a number: "12a" fails
                // TryParse and falls back to a full reload. Cases 2 and 3 match substrings through
                // LIKE '%…%'.
                case 0:
                    long myIndex;
                    if (!long.TryParse(msg, out myIndex))
                    {
                        ReLoadDatatable();
                        return;
                    }
                    sql = $"select* from {tableName} where my_index = {myIndex}";
                    break;
                case 1:
                    sql = $"select* from {tableName} where MY_ID = '{safeMsg}'";
                    break;
                case 2:
                    sql = $"select* from {tableName} where idInfo like '%{safeMsg}%'";
                    break;
                case 3:
                    sql = $"select* from {tableName} where desp like '%{safeMsg}%'";
                    break;
                default:
                    ReLoadDatatable();
                    return;
            }

            _SelectIndex = -1;
            DataTable dataSource = dataGridViewItem.DataSource as DataTable;
            dataSource.Clear();
            dataSource = DbHelper.GetInstance().SelectCmds(sql);
            dataGridViewItem.DataSource = dataSource;
        }

        private void dataGridViewItem_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only left clicks change the selection. Rows outside 0..RowCount-1, such as the
            // header at -1, leave the previous selection in place.
            if (e.Button == MouseButtons.Left)
            {
                int index = e.RowIndex; //获取当前选中行
                if (index >= 0 && index < dataGridViewItem.RowCount)
                {
                    _SelectIndex = index;
                }
            }
        }
    }
}
