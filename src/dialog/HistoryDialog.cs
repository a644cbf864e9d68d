/*
 * Shows one history table chosen by a type code, newest first, and lets the user pick, delete or
 * clear its rows. Picking, by the button or by double-clicking a row, raises HistoryHandler with
 * the type code as text and the row's his_data, then closes. Delete and clear pass the same type
 * code to DbHelper and reload the grid so it matches the table.
 */
using DotNettyFrom.config;
using DotNettyFrom.db;
using System;
using System.Windows.Forms;

namespace DotNettyFrom.dialog
{
    public partial class HistoryDialog : Form
    {
        /// <summary>
        /// The history tables by type code: 1 host, 2 address, 3 send data, 4 CCID.
        /// </summary>
        private static readonly String[] Tables = { "", DBConfig.IpHis, DBConfig.AddrHis, DBConfig.SendHis, DBConfig.CcidHis };
        /// <summary>
        /// Indexes Tables, so only 1 to 4 name a table; a larger value throws in LoadHistory.
        /// </summary>
        private readonly int _type;

        public event OnHistoryResult HistoryHandler;

        public HistoryDialog(int type)
        {
            InitializeComponent();
            _type = type;
        }

        private void HistoryDialog_Load(object sender, EventArgs e)
        {
            LoadHistory();
        }

        private void LoadHistory()
        {
            // Newest first.
            dataGridViewHis.DataSource = DbHelper.GetInstance().SelectHistory("select ID,i_date,his_data from " + Tables[_type] + " order by ID desc");
        }

        private void buttonChoose_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridViewHis.CurrentRow;
            if (row != null)
            {
                // Cells[2] is his_data in the select's column order; prefixing "" turns a null
                // cell into an empty string.
                HistoryHandler?.Invoke(_type.ToString(), "" + row.Cells[2].Value);
                this.Close();
            }
        }

        private void dataGridViewHis_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on the column header gives RowIndex -1 and chooses nothing.
            if (e.RowIndex >= 0)
            {
                buttonChoose_Click(sender, e);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridViewHis.CurrentRow;
            if (row != null)
            {
                // Cells[0] is the ID column, parsed back to int to pick the row to delete.
                DbHelper.GetInstance().DeleteHistoryById(_type, int.Parse("" + row.Cells[0].Value));
                LoadHistory();
            }
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            DbHelper.GetInstance().DeleteAllHistory(_type);
            LoadHistory();
        }
    }
}
