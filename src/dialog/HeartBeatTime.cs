/*
 * Dialog that edits the three idle-time settings kept in SystemConfig. Load copies the stored
 * seconds into the spinners, and OK casts them back to int, stores them and closes; Cancel closes
 * without storing.
 */
using DotNettyFrom.config;
using System;
using System.Windows.Forms;

namespace DotNettyFrom.dialog
{
    public partial class HeartBeatTime : Form
    {
        public HeartBeatTime()
        {
            InitializeComponent();
        }

        private void HeartBeatTime_Load(object sender, EventArgs e)
        {
            // Setting Value throws if the stored number is outside the spinners' 0 to 86400 range.
            ReaderIdleTimeSeconds.Value = SystemConfig.ReaderIdleTimeSeconds;
            WriterIdleTimeSeconds.Value = SystemConfig.WriterIdleTimeSeconds;
            AllIdleTimeSeconds.Value = SystemConfig.AllIdleTimeSeconds;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Saved values apply only from the next connection.
            SystemConfig.ReaderIdleTimeSeconds = (int)ReaderIdleTimeSeconds.Value;
            SystemConfig.WriterIdleTimeSeconds = (int)WriterIdleTimeSeconds.Value;
            SystemConfig.AllIdleTimeSeconds = (int)AllIdleTimeSeconds.Value;
            this.Close();
        }
    }
}
