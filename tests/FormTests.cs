/*
 * Exercises MainForm and ItemManagerForm by calling their handlers by name and answering each
 * dialog they open from an OnceShown callback. The callback is registered before the call that
 * opens the dialog, because the answer has to come while the dialog is shown. Results are then
 * checked in the forms' controls and in DbHelper, so command tests select device 1 and clear its
 * table first.
 */
using DotNettyFrom.config;
using DotNettyFrom.db;
using DotNettyFrom.dialog;
using DotNettyFrom.form;
using DotNettyFrom.model;
using System.Windows.Forms;
using Xunit;

namespace DotNettyFrom.Tests
{
    /// <summary>
    /// The dialogs as MainForm and ItemManagerForm open them, answered as a user would once shown.
    /// </summary>
    public class FormTests : ProgramTest
    {
        private static void Click(Form form, string button)
        {
            // PerformClick raises the button's Click event as a user click would, so the form's
            // own handler runs.
            Field<Button>(form, button).PerformClick();
        }

        [Fact]
        public void HeartbeatDialogSavesItsTimesForTheNextConnection()
        {
            var main = new MainForm();
            // All three idle times are set before OK so the dialog hands back the values together.
            OnceShown(f => f is HeartBeatTime, f =>
            {
                Field<NumericUpDown>(f, "ReaderIdleTimeSeconds").Value = 2;
                Field<NumericUpDown>(f, "WriterIdleTimeSeconds").Value = 2;
                Field<NumericUpDown>(f, "AllIdleTimeSeconds").Value = 10;
                Click(f, "buttonOk");
            });
            Call(main, "RT_HB_Time_Click");
            // The label is read only after ChangeDtu and BeforeConnection, so the chosen times
            // must survive a device change up to the point a connection is prepared.
            Call(main, "ChangeDtu");
            Call(main, "BeforeConnection");

            // R, W and A carry the reader, writer and all idle seconds chosen in the dialog: 2, 2
            // and 10.
            Assert.Equal("R:2/s,W:2/s,A:10/s", Field<ToolStripStatusLabel>(main, "StatusItemHbTime").Text);
        }

        [Fact]
        public void SentDataIsRecordedListedChosenIntoItsBoxAndDeleted()
        {
            // Clearing the send history first makes the entry below the only row, so Choose picks
            // it and one delete empties the grid.
            DbHelper.GetInstance().DeleteAllHistory(SystemConfig.SendHisType);
            var main = new MainForm();
            var box = Field<TextBox>(main, "TbSendData");
            box.Text = "7e7e7e01";
            // No connection is open, yet the send is still recorded in history, and that record is
            // what the rest of the test reads.
            Call(main, "BtnSendData_Click");
            box.Text = "";

            // buttonChoose alone ends the dialog and puts the chosen entry back into TbSendData.
            OnceShown(f => f is HistoryDialog, f => Click(f, "buttonChoose"));
            Call(main, "RT_HI_SendData_Click");
            Assert.Equal("7e7e7e01", box.Text);

            int rows = -1;
            OnceShown(f => f is HistoryDialog, f =>
            {
                Click(f, "buttonDelete");
                rows = Field<DataGridView>(f, "dataGridViewHis").RowCount;
                // Delete leaves the dialog open, so the callback closes it itself after reading
                // the row count.
                f.Close();
            });
            Call(main, "RT_HI_SendData_Click");
            Assert.Equal(0, rows);
        }

        [Fact]
        public void EditorAddsAndEditsACommandAndRefusesAnIndexThatIsNotANumber()
        {
            ConfigChange.ChangeDevice(1);
            DbHelper.GetInstance().DeleteAllData();
            var manager = new ItemManagerForm();
            manager.Show();
            Form editor = null;
            OnceShown(f => f is ItemEditorForm, f =>
            {
                editor = f;
                // Only index, name and mode are filled in; the hex id is derived from the index on
                // save.
                Field<TextBox>(f, "TbIndex").Text = "26";
                Field<TextBox>(f, "TbIdInfo").Text = "温度";
                Field<TextBox>(f, "TbMode").Text = "R";
                Click(f, "buttonOk");
            });
            Call(manager, "BtnAddCmd_Click");
            WvBean added = DbHelper.GetInstance().SelectOneCmdByIndex(26);
            Assert.Equal("001A", added.myId);
            Assert.StartsWith("添加成功", Field<RichTextBox>(manager, "RtbLogInfo").Text);
            // A successful OK disposes the editor, which shows it was closed and not just hidden.
            Assert.True(editor.IsDisposed);

            bool refused = false;
            OnceShown(f => f is ItemEditorForm, f =>
            {
                editor = f;
                Assert.Equal("温度", Field<TextBox>(f, "TbIdInfo").Text);
                Field<TextBox>(f, "TbUserValue").Text = "0099";
                Field<TextBox>(f, "TbIndex").Text = "2x";
                // This is registered inside the editor callback because the message box opens from
                // the editor's own OK click. Closing the box returns control here with the editor
                // still open.
                OnceShown(m => m.GetType().Name == "MessageBoxForm", m => { refused = true; m.Close(); });
                Click(f, "buttonOk");
                // A numeric index now passes, and 27 gives the hex id 001B.
                Field<TextBox>(f, "TbIndex").Text = "27";
                Click(f, "buttonOk");
            });
            // A left double-click on row 0 opens the editor filled from that row.
            Call(manager, "dataGridViewItem_CellMouseDoubleClick", null, new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            Assert.True(refused);
            Assert.True(editor.IsDisposed);
            WvBean edited = DbHelper.GetInstance().SelectOneCmdById(added.id);
            // The edit keeps the row id but moves it to index 27, recomputes myId and stores the
            // new user value.
            Assert.Equal(new[] { "27", "001B", "0099" }, new[] { "" + edited.index, edited.myId, edited.userValue });
            manager.Close();
        }

        [Fact]
        public void ManagerFindsByDecimalIdHexIdNameAndDescription()
        {
            ConfigChange.ChangeDevice(1);
            var db = DbHelper.GetInstance();
            db.DeleteAllData();
            db.InsertCmd(new WvBean { index = 26, myId = "001A", idInfo = "温度", desp = "出水温度" });
            db.InsertCmd(new WvBean { index = 27, myId = "001B", idInfo = "压力", desp = "出水压力" });
            var manager = new ItemManagerForm();
            manager.Show();
            var grid = Field<DataGridView>(manager, "dataGridViewItem");
            var findType = Field<ComboBox>(manager, "CbFindType");
            var input = Field<TextBox>(manager, "TBInputFind");
            // Selects row 1, the 001B command, before the finds narrow the grid down to 001A.
            Call(manager, "dataGridViewItem_CellMouseClick", null, new DataGridViewCellMouseEventArgs(0, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            // One input per find type in CbFindType order: decimal index, hex id, part of the name
            // and part of the description. Each one matches only the 001A row.
            string[] inputs = { "26", "001A", "温", "水温" };
            for (int type = 0; type < inputs.Length; type++)
            {
                findType.SelectedIndex = type;
                input.Text = inputs[type];
                Click(manager, "BtnFind");
                Assert.Equal(1, grid.RowCount);
                Assert.Equal("001A", grid[2, 0].Value);
            }
            Click(manager, "BtnDelSelectItem");
            // The selected row has been filtered away, so delete asks for a new selection instead
            // of deleting.
            Assert.Equal("请重新选中", Field<RichTextBox>(manager, "RtbLogInfo").Text);
            input.Text = "";
            // An empty search shows all rows again.
            Click(manager, "BtnFind");
            Assert.Equal(2, grid.RowCount);
            manager.Close();
        }
    }
}
