/*
 * Client-side inbound handler that logs connection events to DataModel.ReceCollection and answers
 * incoming frames. On connect it logs, sends the login command if one was given, and passes the
 * event on; on disconnect it logs, and on an error it logs and closes the channel. Each frame is
 * hex-dumped and given to CmdGenetor, whose reply, if any, is written back. Writer-idle events
 * send a heartbeat while heartbeats are on.
 */
using DotNetty.Buffers;
using DotNetty.Handlers.Timeout;
using DotNetty.Transport.Channels;
using DotNettyFrom.common;
using DotNettyFrom.config;
using DotNettyFrom.generatecmd;
using DotNettyFrom.util;
using System;

namespace DotNettyFrom.netty
{
    public class NettyClientHandler : SimpleChannelInboundHandler<IByteBuffer>
    {
        private readonly string _loginCmd;

        public NettyClientHandler(string loginCmd)
        {
            _loginCmd = loginCmd;
        }

        /// <summary>
        /// Writes the bytes and logs them as sent, with action 3, or with 0 for a heartbeat, which
        /// is logged only while 打印心跳 is on.
        /// </summary>
        internal static void Send(IChannel channel, string info, string hex, byte[] bytes, int action = 3)
        {
            // With a null channel the ?. skips the write, but the log row below is still added.
            channel?.WriteAndFlushAsync(Unpooled.WrappedBuffer(bytes));
            if (action != 0 || SystemConfig.IsLogHeartBeatInfo)
            {
                DataModel.ReceCollection.Add(new UIInfoModel(info, hex).setAction(action).setSendType(SystemConfig.SendType));
            }
        }

        public override void ChannelActive(IChannelHandlerContext context)
        {
            DataModel.ReceCollection.Add(new UIInfoModel("连接成功 " + context.Channel.RemoteAddress).setAction(1).setSendType(SystemConfig.DebugType));
            if (_loginCmd != null)
            {
                Send(context.Channel, "登录", _loginCmd, CmdUtil.HexToBytes(_loginCmd));
            }
            base.ChannelActive(context);
        }

        public override void ChannelInactive(IChannelHandlerContext context)
        {
            DataModel.ReceCollection.Add(new UIInfoModel("连接断开").setAction(2).setSendType(SystemConfig.DebugType));
            base.ChannelInactive(context);
        }

        protected override void ChannelRead0(IChannelHandlerContext context, IByteBuffer frame)
        {
            // SimpleChannelInboundHandler releases the frame after this method, so it is read into
            // hex text here; replies are not logged, unlike writes made through Send.
            string reply = CmdGenetor.Genetor.GetReplyCmd(ByteBufferUtil.HexDump(frame));
            if (reply != null)
            {
                context.WriteAndFlushAsync(Unpooled.WrappedBuffer(CmdUtil.HexToBytes(reply)));
            }
        }

        public override void UserEventTriggered(IChannelHandlerContext context, object evt)
        {
            // Only the writer-idle state sends a heartbeat; reader and all-idle events just pass
            // on.
            if (evt is IdleStateEvent idle && idle.State == IdleState.WriterIdle && SystemConfig.OpenHeartBeat)
            {
                string heartbeat = CmdGenetor.Genetor.GetHeartbeat();
                Send(context.Channel, "发送心跳", heartbeat, CmdUtil.HexToBytes(heartbeat), 0);
            }
            base.UserEventTriggered(context, evt);
        }

        public override void ExceptionCaught(IChannelHandlerContext context, Exception exception)
        {
            DataModel.ReceCollection.Add(new UIInfoModel("连接异常: " + exception.Message).setAction(-1).setSendType(SystemConfig.DebugType));
            context.CloseAsync();
        }
    }
}
