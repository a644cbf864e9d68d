/*
 * Adds or edits one command row held as a WvBean. With an ID, Load reads that row through DbHelper
 * and fills the boxes; the same bean is kept, so id and protocolNo, which the form never shows, go
 * back unchanged. Without an ID the boxes start blank. OK needs an integer index, rebuilds myId
 * from it, copies the trimmed texts into the bean, then inserts or updates and reports the
 * returned code and a message to ItemHandler before closing.
 */
using DotNettyFrom.db;
using DotNettyFrom.model;
using DotNettyFrom.util;
using System;
using System.Windows.Forms;

namespace DotNettyFrom.form
{
    public partial class ItemEditorForm : Form
    {
        /// <summary>
        /// null adds a new command; otherwise the ID of the row to edit.
        /// </summary>
        private readonly String _primaryID;
        private WvBean _bean = new WvBean();

        public event OnItemHandlerResult ItemHandler;

        public ItemEditorForm(String primaryID)
        {
            InitializeComponent();
            _primaryID = primaryID;
        }

        private void ItemEditorForm_Load(object sender, EventArgs e)
        {
            if (_primaryID == null)
            {
                Text = "添加指令";
                return;
            }
            Text = "修改指令";
            // int.Parse throws FormatException if the ID is not an integer string.
            _bean = DbHelper.GetInstance().SelectOneCmdById(int.Parse(_primaryID));
            TbIndex.Text = "" + _bean.index;
            TbIdInfo.Text = _bean.idInfo;
            TbLen.Text = _bean.len;
            TbMode.Text = _bean.mode;
            TbDesp.Text = _bean.desp;
            TbDefaultValue.Text = _bean.defaultValue;
            TbUserValue.Text = _bean.userValue;
            TbRemark.Text = _bean.remark;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            int index;
            // On a bad index nothing is saved and the form stays open for correction.
            if (!int.TryParse(TbIndex.Text.Trim(), out index))
            {
                MessageBox.Show("Index必须是整数");
                return;
            }
            _bean.index = index;
            // MY_ID follows the index as the Excel import makes it, so 26 gives "001A".
            _bean.myId = CmdUtil.FrontWithZero(CmdUtil.Dec2Hex(index), 4);
            _bean.idInfo = TbIdInfo.Text.Trim();
            _bean.len = TbLen.Text.Trim();
            _bean.mode = TbMode.Text.Trim();
            _bean.desp = TbDesp.Text.Trim();
            _bean.defaultValue = TbDefaultValue.Text.Trim();
            _bean.userValue = TbUserValue.Text.Trim();
            _bean.remark = TbRemark.Text.Trim();
            String action = _primaryID == null ? "添加" : "修改";
            int code = _primaryID == null ? DbHelper.GetInstance().InsertCmd(_bean) : DbHelper.GetInstance().UpdateCmd(_bean);
            // A code above 0 counts as success; the message ends with the bean's ToString summary.
            ItemHandler?.Invoke(code, action + (code > 0 ? "成功" : "失败") + _bean);
            this.Close();
        }
    }
}
