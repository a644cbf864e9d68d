// Stand-in for the platform server that the simulated devices report to, for running the program
// by hand: it listens on a port of this machine (15440 unless one is given), prints what each
// connected device sends as hex, and sends every hex line typed on its input to the device.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PlatformServer
{
    static class Program
    {
        private static NetworkStream _device;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 15440;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + port);
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Console.WriteLine("device connected " + client.Client.RemoteEndPoint);
                    _device = client.GetStream();
                    new Thread(() => Receive(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                try
                {
                    byte[] bytes = new byte[line.Length / 2];
                    for (int i = 0; i < bytes.Length; i++)
                    {
                        bytes[i] = Convert.ToByte(line.Substring(2 * i, 2), 16);
                    }
                    _device.Write(bytes, 0, bytes.Length);
                    Console.WriteLine("sent     " + line);
                }
                catch (Exception e)
                {
                    Console.WriteLine("not sent: " + e.Message);
                }
            }
        }

        private static void Receive(TcpClient client)
        {
            byte[] buffer = new byte[65536];
            try
            {
                int n;
                while ((n = client.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                {
                    Console.WriteLine("received " + BitConverter.ToString(buffer, 0, n).Replace("-", ""));
                }
            }
            catch (IOException)
            {
            }
            Console.WriteLine("device disconnected");
            client.Close();
        }
    }
}
