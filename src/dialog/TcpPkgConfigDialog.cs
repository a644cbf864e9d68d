/*
 * Lets the user view and edit four length-field framing settings held in SystemConfig. On load the
 * stored values fill the number boxes; the DTU and water buttons only overwrite the boxes with
 * preset values, and nothing reaches SystemConfig until OK copies all four back and closes.
 */
using DotNettyFrom.config;
using System;
using System.Windows.Forms;


namespace DotNettyFrom.dialog
{
    public partial class TcpPkgConfigDialog : Form
    {
        public TcpPkgConfigDialog()
        {
            InitializeComponent();
        }

        private void TcpPkgConfigDialog_Load(object sender, EventArgs e)
        {
            // The designer sets no Minimum or Maximum, so each box keeps the NumericUpDown default
            // range of 0 to 100, and assigning a value outside it throws.
            this.LengthFieldOffset.Value = SystemConfig.LengthFieldOffset;
            this.LengthFieldLength.Value = SystemConfig.LengthFieldLength;
            this.LengthAdjustment.Value = SystemConfig.LengthAdjustment;
            this.InitialBytesToStrip.Value = SystemConfig.InitialBytesToStrip;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Value is a decimal; the boxes allow no decimal places by default, so the int cast
            // keeps the shown number.
            SystemConfig.LengthFieldOffset = (int)this.LengthFieldOffset.Value;
            SystemConfig.LengthFieldLength= (int)this.LengthFieldLength.Value ;
            SystemConfig.LengthAdjustment = (int)this.LengthAdjustment.Value;
            SystemConfig.InitialBytesToStrip = (int)this.InitialBytesToStrip.Value;
            this.Close();
        }

        private void buttonWater2_Click(object sender, EventArgs e)
        {
            LengthFieldOffset.Value = Water2Config.LengthFieldOffset;
            LengthFieldLength.Value = Water2Config.LengthFieldLength;
            LengthAdjustment.Value = Water2Config.LengthAdjustment;
            InitialBytesToStrip.Value = Water2Config.InitialBytesToStrip;
        }

        private void buttonDtu_Click(object sender, EventArgs e)
        {
            LengthFieldOffset.Value = DtuConfig.LengthFieldOffset;
            LengthFieldLength.Value = DtuConfig.LengthFieldLength;
            LengthAdjustment.Value = DtuConfig.LengthAdjustment;
            InitialBytesToStrip.Value = DtuConfig.InitialBytesToStrip;
        }
    }
}
