/*
 * Drives DbHelper against the real store. Commands are written to, read from and removed from the
 * table of whichever device ConfigChange last selected, history rows are kept per history type,
 * and an Excel workbook is imported through ItemManagerForm. DbHelper is one shared instance, so
 * command tests call ChangeDevice and then DeleteAllData first; otherwise rows left by another
 * test would change the counts and lookups.
 */
using DotNettyFrom.config;
using DotNettyFrom.db;
using DotNettyFrom.form;
using DotNettyFrom.model;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DotNettyFrom.Tests
{
    public class DbHelperTests : ProgramTest
    {
        [Fact]
        public void CommandsAreAddedFoundUpdatedResetAndDeletedInTheCurrentDevicesTable()
        {
            var db = DbHelper.GetInstance();
            ConfigChange.ChangeDevice(1);
            // ChangeDevice has to come first so the clearing and every later call work on device
            // 1's table.
            db.DeleteAllData();
            var bean = new WvBean { index = 26, myId = "001A", idInfo = "温度", len = "2", mode = "R", desp = "水温", defaultValue = "0010", userValue = "0010", remark = "", protocolNo = 3 };
            // Insert, update, reset and delete each return the number of rows changed, so 1 means
            // exactly this command.
            Assert.Equal(1, db.InsertCmd(bean));

            var found = db.SelectOneCmdByIndex(26);
            // Comparing two object arrays checks all ten stored fields in one assertion and shows
            // which one differs.
            Assert.Equal(new object[] { 26, "001A", "温度", "2", "R", "水温", "0010", "0010", "", 3 },
                new object[] { found.index, found.myId, found.idInfo, found.len, found.mode, found.desp, found.defaultValue, found.userValue, found.remark, found.protocolNo });
            found.userValue = "0099";
            Assert.Equal(1, db.UpdateCmd(found));
            Assert.Equal("0099", db.SelectOneCmdById(found.id).userValue);
            // ResetUserData puts defaultValue back into userValue. With one row in the table it
            // reports 1, and 0099 becomes 0010 again.
            Assert.Equal(1, db.ResetUserData());
            Assert.Equal("0010", db.SelectOneCmdById(found.id).userValue);
            // The raw SQL names the dtu table directly, which is the table device 1 uses here; the
            // like pattern matches the idInfo text by substring.
            Assert.Single(db.SelectCmds("select * from dtu where idInfo like '%温%'").Rows);

            // Device 2 has its own table, so the same index is not found there; switching back
            // makes the row visible again.
            ConfigChange.ChangeDevice(2);
            Assert.Null(db.SelectOneCmdByIndex(26));
            ConfigChange.ChangeDevice(1);
            Assert.Equal(1, db.DeleteCmdById(found.id));
            Assert.Null(db.SelectOneCmdByIndex(26));
        }

        [Fact]
        public void HistoryIsKeptPerTypeAndDeletedByIdOrWhole()
        {
            var db = DbHelper.GetInstance();
            db.DeleteAllHistory(SystemConfig.IpHisType);
            db.InsertHistory(SystemConfig.IpHisType, "127.0.0.1");
            db.InsertHistory(SystemConfig.IpHisType, "localhost");
            // An unknown history type changes nothing and returns -1 instead of a row count.
            Assert.Equal(-1, db.InsertHistory(9, "nowhere"));
            DataTable his = db.SelectHistory("select * from " + DBConfig.IpHis);
            // The query has no order by, so this assertion relies on rows coming back in insertion
            // order.
            Assert.Equal(new[] { "127.0.0.1", "localhost" }, new[] { his.Rows[0]["his_data"], his.Rows[1]["his_data"] });
            // Concatenating with an empty string turns the ID cell into text whatever its column
            // type, so int.Parse can read it.
            Assert.Equal(1, db.DeleteHistoryById(SystemConfig.IpHisType, int.Parse("" + his.Rows[0]["ID"])));
            // One row remains after the delete by id, so clearing the whole type reports 1.
            Assert.Equal(1, db.DeleteAllHistory(SystemConfig.IpHisType));
            Assert.Empty(db.SelectHistory("select * from " + DBConfig.IpHis).Rows);
        }

        [Fact]
        public void ExcelImportStoresGoodRowsAndReportsARowWithoutAMode()
        {
            ConfigChange.ChangeDevice(1);
            DbHelper.GetInstance().DeleteAllData();
            // The second data row leaves mode empty. Neither row has a hex id column, so the
            // stored id must come from index.
            string book = Workbook("Sheet1",
                new[] { "index", "name", "len", "mode", "desp", "value", "remark" },
                new[] { "26", "温度", "2", "R", "水温", "0010", "" },
                new[] { "27", "压力", "2", "", "水压", "0020", "" });
            var manager = new ItemManagerForm();
            manager.Show();
            var list = new excel.ExcelHelper(book, Field<RichTextBox>(manager, "RtbLogInfo")).LoadExcelFile().GetExcelList();
            Call(manager, "InsertExcelList2DB", list);

            // The whole log is one line about the second data row, so the good row adds no log
            // text.
            Assert.Equal("第2行;长度,模式,默认值不能为空\n", Field<RichTextBox>(manager, "RtbLogInfo").Text);
            var grid = Field<DataGridView>(manager, "dataGridViewItem");
            Assert.Equal(1, grid.RowCount);
            // Column 2 shows the hex id: index 26 is 0x1A, padded to four digits as 001A.
            Assert.Equal("001A", grid[2, 0].Value);
            manager.Close();
            File.Delete(book);
        }

        [Fact]
        public void ExcelImportOfAWorkbookWithoutSheet1ReportsIt()
        {
            string book = Workbook("Data", new[] { "index" }, new[] { "26" });
            var log = new RichTextBox();
            // Without a sheet named Sheet1 nothing is read, and the reason goes to the log instead
            // of an exception being thrown.
            Assert.Empty(new excel.ExcelHelper(book, log).LoadExcelFile().GetExcelList());
            Assert.StartsWith("请确定Excel表名为\"Sheet1\"", log.Text);
            File.Delete(book);
        }
    }
}
