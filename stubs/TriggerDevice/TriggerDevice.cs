// STAND-IN for a 73fifty trigger device, which is hardware. A TCP server that keeps the I/O lines
// a to z: "<l>=?\n" answers "<l>=<0 or 1>", "<l>=0\n" and "<l>=1\n" set the line and answer with
// its new state. Start: mono TriggerDevice.exe [address] [port] (default 127.0.0.1 2000).
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace TriggerDevice
{
    public class Program
    {
        public readonly bool[] lines = new bool[26];
        private readonly TcpListener listener;

        public Program(string a_address, int a_port)
        {
            listener = new TcpListener(IPAddress.Parse(a_address), a_port);
            listener.Start();
        }

        public static void Main(string[] args)
        {
            Program device = new Program(args.Length > 0 ? args[0] : "127.0.0.1", args.Length > 1 ? int.Parse(args[1]) : 2000);
            while (true)
            {
                device.serveOne();
            }
        }

        /// <summary>
        /// Answers each command line of one connection until the client closes it.
        /// </summary>
        public void serveOne()
        {
            using (TcpClient client = listener.AcceptTcpClient())
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[64];
                int count;
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    string command = Encoding.ASCII.GetString(buffer, 0, count).Trim();
                    if (command.Length < 3 || command[1] != '=' || command[0] < 'a' || command[0] > 'z')
                        continue;
                    int line = command[0] - 'a';
                    if (command[2] == '0' || command[2] == '1')
                        lines[line] = command[2] == '1';
                    byte[] reply = Encoding.ASCII.GetBytes(command[0] + "=" + (lines[line] ? "1" : "0") + "\n");
                    stream.Write(reply, 0, reply.Length);
                }
            }
        }
    }
}
