/*
 * Switches the global protocol settings by copying every framing, heartbeat and default-address
 * value from DtuConfig or Water2Config into the static fields of SystemConfig. The values are
 * copied when the call runs, so later edits to a profile class do not reach SystemConfig until
 * ChangeDevice is called again. Code that reads SystemConfig on each use, such as
 * DBConfig.GetTableName and UIInfoModel's command parsing, follows the switch right away.
 */
namespace DotNettyFrom.config
{
    public class ConfigChange
    {
        public static void ChangeDevice(int type) {
            // Any other type code matches no case, so CurrentType and all settings stay as they
            // were.
            switch (type)
            {
                case SystemConfig.Dtu: changeDTU(); break;
                case SystemConfig.Water2: changeWater2(); break;
            }
        }
        private static void changeWater2()
        {
            SystemConfig.CurrentType = SystemConfig.Water2;
            SystemConfig.FunctionCodeStartPos = Water2Config.FunctionCodeStartPos;
            SystemConfig.FunctionCodeLength = Water2Config.FunctionCodeLength;
            SystemConfig.HeartbeatDownCmdCode = Water2Config.HeartbeatDownCmdCode;
            SystemConfig.LengthFieldOffset = Water2Config.LengthFieldOffset;
            SystemConfig.LengthFieldLength = Water2Config.LengthFieldLength;
            SystemConfig.LengthAdjustment = Water2Config.LengthAdjustment;
            SystemConfig.InitialBytesToStrip = Water2Config.InitialBytesToStrip;
            SystemConfig.MeasurePointLen = Water2Config.MeasurePointLen;
            SystemConfig.MessageFlowLen = Water2Config.MessageFlowLen;



            // The default device number and port move with the profile, so the defaults shown for
            // a new connection follow the device type.
            SystemConfig.DefaultNo = Water2Config.DefaultWater2No;
            SystemConfig.DefaultPort = Water2Config.DefaultWater2Port;
        }


        private static void changeDTU()
        {

            SystemConfig.CurrentType = SystemConfig.Dtu;
            SystemConfig.FunctionCodeStartPos =DtuConfig.FunctionCodeStartPos ;
            SystemConfig.FunctionCodeLength = DtuConfig.FunctionCodeLength;
            SystemConfig.HeartbeatDownCmdCode = DtuConfig.HeartbeatDownCmdCode;
            SystemConfig.LengthFieldOffset = DtuConfig.LengthFieldOffset;
            SystemConfig.LengthFieldLength = DtuConfig.LengthFieldLength;
            SystemConfig.LengthAdjustment = DtuConfig.LengthAdjustment;
            SystemConfig.InitialBytesToStrip = DtuConfig.InitialBytesToStrip;
            SystemConfig.MeasurePointLen = DtuConfig.MeasurePointLen;
            SystemConfig.MessageFlowLen = DtuConfig.MessageFlowLen;




            SystemConfig.DefaultNo = DtuConfig.DefaultDtuNo;
            SystemConfig.DefaultPort = DtuConfig.DefaultDtuPort;
        }
    }
}
