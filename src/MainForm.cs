/*
 * A device simulator window: on load it checks for the database file, initializes DbHelper, starts
 * in DTU mode and launches a background task that reads UIInfoModel items from
 * DataModel.ReceCollection and marshals each one onto the UI thread through Invoke into CallUI.
 * CallUI appends the item to the log list, trims the list, and uses the item's action code to
 * switch the controls between connected and disconnected layouts. The connect and login buttons
 * first run BeforeConnection, which fills the host and port fields, sets the generator's DeviceId
 * and saves history. Only if that succeeds do they build a NettyClient on a worker task. Switching
 * device mode replaces CmdGenetor.Genetor and reloads that device's defaults, while the log's
 * context menu pulls the command out of a line through CmdUtil to copy, convert to JSON or analyse
 * it.
 */
using DotNettyFrom.common;
using DotNettyFrom.config;
using DotNettyFrom.db;
using DotNettyFrom.dialog;
using DotNettyFrom.form;
using DotNettyFrom.generatecmd;
using DotNettyFrom.netty;
using DotNettyFrom.util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DotNettyFrom
{

    public partial class MainForm : Form
    {
        /// <summary>
        /// Replaced by a new client on every connect or login, and assigned inside the worker task,
        /// so it can still hold the previous client for a moment after a click.
        /// </summary>
        private NettyClient _nettyClient = null;
        /// <summary>
        /// Resolved address and port written by BeforeConnection on the UI thread and read
        /// afterwards by the worker tasks that start the client.
        /// </summary>
        private string host;
        private int port;

        public MainForm()
        {
            InitializeComponent();
        }

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {

            // With no database file, none of the later DbHelper calls can work, so the form shows
            // a message, exits and returns before anything else is set up.
            if (!CheckUtil.CheckDbFileIsExits())
            {
                MessageBox.Show("Access数据库文件不存在! 强制退出程序!");
                Application.Exit();
                return;
            }

            // Must run before any DbHelper.GetInstance call, including the history inserts in
            // BeforeConnection and the close in MainForm_FormClosing.
            DbHelper.Init("");

            //初始化显示数据
            UpdateUiComponent();
            // DTU is the starting mode, matching the Dtu menu item that is checked by default;
            // this also sets the device's default port and number.
            ChangeDtu();


            TbDeviceId.Text = SystemConfig.DefaultNo;

            //设置数据接收显示
            Task.Factory.StartNew(() =>
            {
                // Loops for the life of the form over whatever the shared collection yields.
                // Invoke blocks this task until CallUI finishes on the UI thread, so items are
                // shown in the order they were queued.
                foreach (var value in DataModel.ReceCollection.GetConsumingEnumerable())
                {
                    this.Invoke(new ThreadStart(delegate
                    {
                        CallUI(value);
                    }));
                }
            });
        }

        /// <summary>
        /// 窗体关闭时关闭数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without the data file there is no connection to close, and GetInstance would try to
            // open it.
            if (!CheckUtil.CheckDbFileIsExits())
            {
                return;
            }
            DbHelper.GetInstance().CloseAccessDb();
        }

        /// <summary>
        /// 显示数据->信息到UI
        /// </summary>
        /// <param name="value"></param>
        private void CallUI(UIInfoModel value)
        {
            // Items carrying the heartbeat down command are shown only when heartbeat logging is
            // on, but scrolling, trimming and the action switch below still run for them.
            if (value.cmdId != SystemConfig.HeartbeatDownCmdCode)
            {
                LBLogShow.Items.Add(value);
            }
            else
            {
                if (SystemConfig.IsLogHeartBeatInfo)
                {
                    LBLogShow.Items.Add(value);
                }
            }
            // Keeps the newest line visible. With 0 items this sets -1.
            LBLogShow.TopIndex = LBLogShow.Items.Count - 1;//默认显示最后面的数据
            //超过指定的项目后 
            //清除最前一条数据
            if (LBLogShow.Items.Count > SystemConfig.LBLogShowClearCount)
            {
                // At most one line is removed per call, and that is enough because each call adds
                // at most one. With a limit of 500, adding the 501st item removes index 0 and
                // leaves 500 items.
                LBLogShow.Items.RemoveAt(0);
            }


            // 1 means the connection became active and 2 means it closed. Every other code leaves
            // the controls as they are.
            switch (value.action)
            {
                case 1:

                    ConnectionActive();
                    break;
                case 2:
                    ConnectionInActive();
                    break;
                case -1:
                    break;
                case 0://心跳
                    break;
                case 3://数据接收发送
                    break;
            }
        }

        /// <summary>
        /// Locks the connection inputs and the device switch while connected, so the address, CCID
        /// and command generator cannot change under a live connection; only disconnect and send
        /// stay usable.
        /// </summary>
        private void ConnectionActive()
        {
            TbHost.ReadOnly = true;
            TbPort.ReadOnly = true;
            TbDeviceId.ReadOnly = true;
            TbCCID.ReadOnly = true;

            BtnConnection.Enabled = false;
            BtnLogin.Enabled = false;

            BtnDisConn.Enabled = true;
            BtnSendData.Enabled = true;
            water2ToolStripMenuItem.Enabled = false;
            dtuToolStripMenuItem.Enabled = false;
        }

        /// <summary>
        /// Reverses ConnectionActive so a new host, device or mode can be chosen.
        /// </summary>
        private void ConnectionInActive()
        {
            TbHost.ReadOnly = false;
            TbPort.ReadOnly = false;
            TbDeviceId.ReadOnly = false;
            TbCCID.ReadOnly = false;

            BtnConnection.Enabled = true;
            BtnLogin.Enabled = true;

            BtnDisConn.Enabled = false;
            BtnSendData.Enabled = false;
            water2ToolStripMenuItem.Enabled = true;
            dtuToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// 异步连接服务器之前的准备; false when the host or port is refused, and then no connection
        /// may start.
        /// </summary>
        private bool BeforeConnection()
        {
            try
            {
                // A host name or a literal IP both resolve here, and the first address is kept. On
                // a SocketException, or a port that does not parse as a number, the message is shown
                // and false is returned.
                var addresses = Dns.GetHostAddresses(TbHost.Text.Trim());
                // The first resolved address is kept as text, so a host name is passed on to the
                // client as a literal IP.
                var localAddr = addresses[0];
                host = localAddr.ToString();
                // TbPort_KeyPress limits typing to digits, but the text is still parsed here; a
                // value too large for int raises OverflowException, which is caught below.
                port = int.Parse(TbPort.Text.Trim());
                // Set before any client starts, so the commands built for this connection use the
                // typed device number.
                CmdGenetor.Genetor.DeviceId = TbDeviceId.Text.Trim();
                UpdateUiComponent();
                // History is written only once the host and port have both been accepted.
                DbHelper.GetInstance().InsertHistory(SystemConfig.IpHisType, TbHost.Text.Trim());
                DbHelper.GetInstance().InsertHistory(SystemConfig.AddrHisType, TbDeviceId.Text.Trim());
                return true;
            }
            catch (Exception e) when (e is SocketException || e is FormatException || e is OverflowException)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 刷新界面控件
        /// </summary>
        private void UpdateUiComponent()
        {
            // Shows the three idle timeouts; for example, reader 30, writer 20 and all 0 give
            // "R:30/s,W:20/s,A:0/s".
            StatusItemHbTime.Text = $"R:{SystemConfig.ReaderIdleTimeSeconds}/s,W:{SystemConfig.WriterIdleTimeSeconds}/s,A:{SystemConfig.AllIdleTimeSeconds}/s";
        }

        private void ChangeWater2()
        {
            Text = "模拟器-Water2";
            dtuToolStripMenuItem.Checked = false;
            water2ToolStripMenuItem.Checked = true;

            CmdGenetor.Genetor = null;
            // Every later command, including the login command, is built by whichever generator
            // this static slot holds.
            CmdGenetor.Genetor = new Water2CmdGenetor();

            // ChangeDevice must run before DefaultNo and DefaultPort are read, so the text boxes
            // show the new device's defaults.
            ConfigChange.ChangeDevice(SystemConfig.Water2);
            TbDeviceId.Text = SystemConfig.DefaultNo;
            TbPort.Text = $"{SystemConfig.DefaultPort}";
        }

        private void ChangeDtu()
        {
            Text = "模拟器-DTU";
            water2ToolStripMenuItem.Checked = false;
            dtuToolStripMenuItem.Checked = true;

            CmdGenetor.Genetor = null;
            // Same steps as ChangeWater2, but for the DTU generator and configuration.
            CmdGenetor.Genetor = new DtuCmdGenetor();

            ConfigChange.ChangeDevice(SystemConfig.Dtu);
            TbDeviceId.Text = SystemConfig.DefaultNo;
            TbPort.Text = $"{SystemConfig.DefaultPort}";
        }
        #endregion

        #region 连接 主动心跳 登录

        private void BtnConnection_Click(object sender, EventArgs e)
        {

            // When validation fails, no client is created and the previous _nettyClient stays as
            // it was.
            if (!BeforeConnection())
            {
                return;
            }
            Task.Factory.StartNew(() =>
            {
                _nettyClient = new NettyClient();

                // A null third argument starts the connection without sending an initial command.
                _nettyClient.StartNetty(host, port, null);
            });

        }

        private void BtnLogin_Click(object sender, EventArgs e)
        {
            if (!BeforeConnection())
            {
                return;
            }
            // The CCID is stored in history only on this login path. The login command is built on
            // the UI thread before the worker task starts.
            DbHelper.GetInstance().InsertHistory(SystemConfig.CcidHisType, TbCCID.Text.Trim());
            //CCID
            var cmd = CmdGenetor.Genetor.GetLoginCmd(TbCCID.Text.Trim());
            Task.Factory.StartNew(() =>
            {
                _nettyClient = new NettyClient();
                _nettyClient.StartNetty(host, port, cmd);

            });
        }

        private void BtnDisConn_Click(object sender, EventArgs e)
        {
            // Does nothing if no client was ever created; the controls change only when an action
            // code arrives through CallUI.
            _nettyClient?.StopNetty();
        }

        private void BtnSendData_Click(object sender, EventArgs e)
        {
            string data = TbSendData.Text.Trim();
            // The text is saved to history even when there is no client and nothing is sent.
            DbHelper.GetInstance().InsertHistory(SystemConfig.SendHisType, data);
            _nettyClient?.SendData(data);
        }


        private void RT_HB_Time_Click(object sender, EventArgs e)
        {
            HeartBeatTime dialog = new HeartBeatTime();
            dialog.ShowDialog();
        }
        #endregion


        /// <summary>
        /// 限制只允许输入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TbPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is backspace. Any other key that is not a digit is swallowed by setting
            // Handled.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        private void RT_HB_Enable_Click(object sender, EventArgs e)
        {
            // CheckOnClick flips Checked before Click is raised, so Checked already holds the new
            // state here.
            SystemConfig.OpenHeartBeat = RT_HB_Enable.Checked;
        }

        private void dtuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeDtu();
        }

        private void water2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeWater2();
        }

        private void BtnClearAll_Click(object sender, EventArgs e)
        {
            LBLogShow.Items.Clear();
        }

        private void BtnCmdManager_Click(object sender, EventArgs e)
        {
            ItemManagerForm dialog = new ItemManagerForm();
            dialog.ShowDialog();
        }


        private void RT_HI_Host_Click(object sender, EventArgs e)
        {
            HistoryDialog dialog = new HistoryDialog(SystemConfig.IpHisType);
            // The callback is attached before the modal dialog opens, so a chosen entry lands in
            // the matching text box through Hd_HistoryHandler.
            dialog.HistoryHandler += new OnHistoryResult(Hd_HistoryHandler);
            dialog.ShowDialog();
        }

        private void HalfPkgToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            TcpPkgConfigDialog dialog = new TcpPkgConfigDialog();
            dialog.ShowDialog();
        }

        private void RT_HI_DeviceId_Click(object sender, EventArgs e)
        {
            HistoryDialog dialog = new HistoryDialog(SystemConfig.AddrHisType);
            dialog.HistoryHandler += new OnHistoryResult(Hd_HistoryHandler);
            dialog.ShowDialog();
        }

        private void RT_HI_CCID_Click(object sender, EventArgs e)
        {
            HistoryDialog dialog = new HistoryDialog(SystemConfig.CcidHisType);
            dialog.HistoryHandler += new OnHistoryResult(Hd_HistoryHandler);
            dialog.ShowDialog();
        }

        private void RT_HI_SendData_Click(object sender, EventArgs e)
        {
            HistoryDialog dialog = new HistoryDialog(SystemConfig.SendHisType);
            dialog.HistoryHandler += new OnHistoryResult(Hd_HistoryHandler);
            dialog.ShowDialog();
        }

        private void TSMI_ClearAll_Click(object sender, EventArgs e)
        {
            BtnClearAll_Click(null, null);
        }

        /// <summary>
        /// 历史记录选择后的callback
        /// </summary>
        /// <param name="type"></param>
        /// <param name="result"></param>
        private void Hd_HistoryHandler(string type, string result)
        {
            // The type comes back as text and is matched against the history-type constants. A
            // type with no match changes nothing, and non-numeric text makes int.Parse throw
            // FormatException.
            switch (int.Parse(type))
            {
                case SystemConfig.IpHisType: TbHost.Text = result; break;
                case SystemConfig.AddrHisType: TbDeviceId.Text = result; break;
                case SystemConfig.SendHisType: TbSendData.Text = result; break;
                case SystemConfig.CcidHisType: TbCCID.Text = result; break;
            }
        }

        /// <summary>
        /// DrawItem当我们将事件处理程序添加到事件控件时，当列表框使用外观非常固定项时发生。具体实施是当我们处理该事件，我们可以确定列表框项目画渐变背景上的文字和背景颜色。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LBLogShow_DrawItem(object sender, DrawItemEventArgs e)
        {
            // DrawItem can fire with Index -1, for example when the list is empty, so only real
            // rows are drawn.
            if (e.Index >= 0 && e.Index < this.LBLogShow.Items.Count)
            {
                e.DrawBackground();
                {
                    var model = LBLogShow.Items[e.Index] as UIInfoModel;
                    // The colour follows the line's direction: sent lines are crimson, received
                    // lines blue, reply lines blue-violet, and any other line uses the list's
                    // normal colour and font. Each coloured branch creates its font per row and
                    // disposes it after drawing.
                    if (model.SendType == SystemConfig.SendType)
                    {
                        Font font = new Font("微软雅黑", e.Font.Size);
                        e.Graphics.DrawString(model.ToString(), font, Brushes.Crimson, e.Bounds);
                        font.Dispose();
                    }
                    else if (model.SendType == SystemConfig.RecType)
                    {
                        Font font = new Font("微软雅黑", e.Font.Size);
                        e.Graphics.DrawString(model.ToString(), font, Brushes.Blue, e.Bounds);
                        font.Dispose();
                    }
                    else if (model.SendType == SystemConfig.ReplyType)
                    {
                        Font font = new Font("微软雅黑", e.Font.Size);
                        e.Graphics.DrawString(model.ToString(), font, Brushes.BlueViolet, e.Bounds);
                        font.Dispose();
                    }
                    else
                    {
                        using (Brush brush = new SolidBrush(e.ForeColor))
                        {
                            e.Graphics.DrawString(model.ToString(), e.Font, brush, e.Bounds);
                        }
                    }
                }
            }
        }

        private void LBLogShow_DoubleClick(object sender, EventArgs e)
        {
            int index = LBLogShow.SelectedIndex;
            if (index >= 0 && index < LBLogShow.Items.Count)
            {
                var obj = LBLogShow.SelectedItem;
            }
        }

        private void LB_Context_CpCmd_Click(object sender, EventArgs e)
        {
            int index = LBLogShow.SelectedIndex;
            if (index >= 0 && index < LBLogShow.Items.Count)
            {
                var line = LBLogShow.SelectedItem.ToString();
                // FilterCmd pulls the command part out of the displayed line. If the result is
                // blank, the clipboard is left unchanged.
                var cmd = CmdUtil.FilterCmd(line);
                if (!cmd.Trim().Equals(""))
                {
                    Clipboard.SetDataObject(cmd);
                }
            }
        }

        private void LB_Context_CpLine_Click(object sender, EventArgs e)
        {
            int index = LBLogShow.SelectedIndex;
            if (index >= 0 && index < LBLogShow.Items.Count)
            {
                var line = LBLogShow.SelectedItem?.ToString();
                // Blank lines are not copied.
                if (!line.Trim().Equals(""))
                {
                    Clipboard.SetDataObject(line);
                }
            }
        }

        private void LB_Context_GJson_Click(object sender, EventArgs e)
        {
            int index = LBLogShow.SelectedIndex;
            if (index >= 0 && index < LBLogShow.Items.Count)
            {
                var line = LBLogShow.SelectedItem?.ToString();
                var cmd = CmdUtil.FilterCmd(line);
                if (cmd.Trim().Equals(""))
                {
                    return;
                }
                // Fields come from the current framing, so the same line may split differently in
                // DTU and Water2 modes.
                var fields = SplitCmdOrReport(cmd.Trim());
                if (fields != null)
                {
                    // One flat JSON object of the fields, put on the clipboard as 复制指令 does.
                    Clipboard.SetDataObject("{" + string.Join(",", fields.Select(f => $"\"{f.Key}\":\"{f.Value}\"")) + "}");
                }
            }
        }

        /// <summary>
        /// The command's fields by the current framing; a command shorter than its header is
        /// reported as 帧错误 and gives null.
        /// </summary>
        private List<KeyValuePair<string, string>> SplitCmdOrReport(string cmd)
        {
            // A null result means the command is shorter than its header. The message is shown
            // here, so both callers only need to check for null.
            var fields = CmdUtil.SplitCmd(cmd);
            if (fields == null)
            {
                MessageBox.Show("帧错误");
            }
            return fields;
        }

        private void LB_Context_AnaCmd_Click(object sender, EventArgs e)
        {
            int index = LBLogShow.SelectedIndex;
            if (index >= 0 && index < LBLogShow.Items.Count)
            {
                var line = LBLogShow.SelectedItem?.ToString();
                var cmd = CmdUtil.FilterCmd(line);
                if (cmd.Trim().Equals(""))
                {
                    return;
                }
                var fields = SplitCmdOrReport(cmd.Trim());
                if (fields != null)
                {
                    // One field per line, each written as "key: value".
                    MessageBox.Show(string.Join("\n", fields.Select(f => f.Key + ": " + f.Value)), "分析指令");
                }
            }
        }

        private void LB_Context_ClearAll_Click(object sender, EventArgs e)
        {
            LBLogShow.Items.Clear();
        }

        private void LogHbtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Read by CallUI, which decides whether heartbeat lines are added to the log.
            SystemConfig.IsLogHeartBeatInfo = LogHbtoolStripMenuItem.Checked;
        }

        private void BtnTest_Click(object sender, EventArgs e)
        {


            // Always uses a new Water2 generator whatever mode is selected. The reply, or a note
            // that there is none, goes only to the console.
            var reply = new Water2CmdGenetor().GetReplyCmd(TbSendData.Text.Trim());
            if (reply != null)
            {
                Console.WriteLine("回复------:" + reply);
            }
            else
            {
                Console.WriteLine("resp is null");
            }
        }


    }
}
