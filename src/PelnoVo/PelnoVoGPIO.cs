/*
 * Reads or sets one digital line on a networked device over TCP, using a short ASCII command: the
 * first character of the port name, "=", then "?" to read or "1"/"0" to write, ended by a newline.
 * Both methods first check the host with PelnoVoLanProbe.ping and return false without connecting
 * when that fails. Each call opens its own connection, writes the command, waits up to 500 ms for
 * one read, and compares the start of the reply with an expected prefix. No state is kept between
 * calls.
 */
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PelnoVo
{
    public class PelnoVoGPIO
    {
        /// <summary>
        /// Returns true only when the reply begins with the port letter followed by "=1". For
        /// example, port "A" sends "A=?\n" and expects "A=1". A zero-byte read leaves the result
        /// false, and only the first character of a_gpioPort is used.
        /// </summary>
        public static bool getGPIO(string a_ipAddress, int a_ipPort, string a_gpioPort)
        {
            bool result = false;
            byte[] recvbuffer = new byte[1024];
            if (PelnoVoLanProbe.ping(a_ipAddress))
            {
                TcpClient client = null;
                try
                {
                    ASCIIEncoding encoding = new ASCIIEncoding();
                    client = new TcpClient(a_ipAddress, a_ipPort);
                    NetworkStream stream = client.GetStream();
                    string command = a_gpioPort.Substring(0, 1) + "=?\n";
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(command);
                    string strResult = a_gpioPort.Substring(0, 1) + "=1";
                    // Four bytes is the whole command: letter, "=", "?" and newline.
                    stream.Write(bytes, 0, 4);
                    // If the device stays silent, Read throws after 500 ms and control goes to the
                    // catch below.
                    stream.ReadTimeout = 500;
                    // A single Read is done, so only what has arrived by then is compared.
                    int count = stream.Read(recvbuffer, 0, recvbuffer.Length);
                    if (count > 0)
                    {
                        string message = encoding.GetString(recvbuffer, 0, count);
                        // If the reply is shorter than the prefix, Substring throws and control
                        // goes to the catch.
                        if (message.Substring(0, strResult.Length) == strResult)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    stream.Close();
                    client.Close();
                }
                catch
                {
                    // Closing the client also closes its stream.
                    if (client != null) client.Close();
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns true when the reply starts with "&lt;letter&gt;=" and the value sent, so a line the
        /// device did not set or clear as asked reports false.
        /// </summary>
        public static bool setGPIO(string a_ipAddress, int a_ipPort, string a_gpioPort, bool a_value)
        {
            bool result = false;
            byte[] recvbuffer = new byte[1024];
            if (PelnoVoLanProbe.ping(a_ipAddress))
            {
                TcpClient client = null;
                try
                {
                    ASCIIEncoding encoding = new ASCIIEncoding();
                    client = new TcpClient(a_ipAddress, a_ipPort);
                    NetworkStream stream = client.GetStream();
                    // Port "B" with a_value true gives "B=1\n", so strResult becomes "B=1".
                    string command = a_gpioPort.Substring(0, 1) + "=" + (a_value ? "1" : "0") + "\n";
                    byte[] bytes = System.Text.Encoding.ASCII.GetBytes(command);
                    string strResult = command.Substring(0, 3);
                    stream.Write(bytes, 0, 4);
                    stream.ReadTimeout = 500;
                    int count = stream.Read(recvbuffer, 0, recvbuffer.Length);
                    if (count > 0)
                    {
                        string message = encoding.GetString(recvbuffer, 0, count);
                        if (message.Substring(0, strResult.Length) == strResult)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                    }
                    stream.Close();
                    client.Close();
                }
                catch
                {
                    // Keeps the result false even when the failure comes after a matching reply,
                    // for example while closing.
                    result = false;
                    if (client != null) client.Close();
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

    }
}
