using DotNetty.Codecs;
using DotNetty.Handlers.Timeout;
using DotNetty.Transport.Bootstrapping;
using DotNetty.Transport.Channels;
using DotNetty.Transport.Channels.Sockets;
using DotNettyFrom.common;
using DotNettyFrom.config;
using DotNettyFrom.util;
using System;
using System.Net;

namespace DotNettyFrom.netty
{
    /// <summary>
    /// One TCP connection to the platform server. The pipeline takes the idle times and the frame
    /// settings of SystemConfig as they are when it connects.
    /// </summary>
    public class NettyClient
    {
        private MultithreadEventLoopGroup _group;
        private IChannel _channel;

        /// <summary>
        /// Connects and waits until the connection is up or has failed; cmd, when not null, is the
        /// login frame sent once the connection is up.
        /// </summary>
        public void StartNetty(string host, int port, string cmd)
        {
            _group = new MultithreadEventLoopGroup(1);
            var bootstrap = new Bootstrap();
            bootstrap.Group(_group)
                .Channel<TcpSocketChannel>()
                .Option(ChannelOption.TcpNodelay, true)
                .Handler(new ActionChannelInitializer<ISocketChannel>(channel =>
                {
                    // Kept before the connection is up, so that StopNetty can close it at any time.
                    _channel = channel;
                    // The event loop ends with the connection, whichever side closes it.
                    channel.CloseCompletion.ContinueWith(t => _group.ShutdownGracefullyAsync(TimeSpan.Zero, TimeSpan.FromSeconds(1)));
                    IChannelPipeline pipeline = channel.Pipeline;
                    pipeline.AddLast(new IdleStateHandler(SystemConfig.ReaderIdleTimeSeconds, SystemConfig.WriterIdleTimeSeconds, SystemConfig.AllIdleTimeSeconds));
                    pipeline.AddLast(new LengthFieldBasedFrameDecoder(int.MaxValue, SystemConfig.LengthFieldOffset, SystemConfig.LengthFieldLength,
                        SystemConfig.LengthAdjustment, SystemConfig.InitialBytesToStrip));
                    pipeline.AddLast(new NettyClientHandler(cmd));
                }));
            try
            {
                bootstrap.ConnectAsync(new IPEndPoint(IPAddress.Parse(host), port)).GetAwaiter().GetResult();
            }
            catch (Exception e)
            {
                DataModel.ReceCollection.Add(new UIInfoModel("连接失败: " + e.Message).setAction(-1).setSendType(SystemConfig.DebugType));
                _group.ShutdownGracefullyAsync(TimeSpan.Zero, TimeSpan.FromSeconds(1));
            }
        }

        public void StopNetty()
        {
            _channel?.CloseAsync();
        }

        /// <summary>
        /// Sends hex text as bytes; text that is not hex is reported and not sent.
        /// </summary>
        public void SendData(string hex)
        {
            byte[] bytes;
            try
            {
                bytes = CmdUtil.HexToBytes(hex);
            }
            catch (FormatException)
            {
                DataModel.ReceCollection.Add(new UIInfoModel("不是16进制数据,未发送", hex).setAction(-1).setSendType(SystemConfig.DebugType));
                return;
            }
            NettyClientHandler.Send(_channel, "发送数据", hex, bytes);
        }
    }
}
