using System;
using System.Net.NetworkInformation;

namespace PelnoVo
{
    /// <summary>
    /// Checks that a device answers on the network before a connection is tried.
    /// </summary>
    public static class PelnoVoLanProbe
    {
        /// <summary>
        /// True when the host answers an ICMP echo within 500 ms; false otherwise or on any error.
        /// </summary>
        public static bool ping(string a_ipAddress)
        {
            try
            {
                return new Ping().Send(a_ipAddress, 500).Status == IPStatus.Success;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
