/*
 * Looks up the local machine's first IPv4 address through DNS, and reports the status of a single
 * ping to a given host. The two static helpers share no state and can be called in any order.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace BRARERIX.EVLAREL.COMMON.Base
{
    public static class Net
    {
        /// <summary>
        /// <para>Description  : IP를 얻는다.</para>
        /// </summary>
        /// <returns>IP</returns>
        public static string GetIpAddress()
        {
            try
            {
                var strHostName = Dns.GetHostName();
                var ipHostEntry = Dns.GetHostEntry(strHostName);

                foreach (var addr in ipHostEntry.AddressList)
                {
                    // Only IPv4 entries qualify, so IPv6 addresses are skipped and the first IPv4
                    // address in resolver order is returned.
                    if (addr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        return addr.ToString();
                }
                // Reached only when the host has no IPv4 address; the catch below passes this
                // failure to the caller like any other.
                throw new System.Exception("로컬 컴퓨터의 IP Address를 찾을 수 없습니다.");
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public static IPStatus Ping(string ip)
        {
            try
            {
                Ping ping = new Ping();
                // A timeout or unreachable host comes back as a non-Success status rather than an
                // exception.
                PingReply reply = ping.Send(ip);
                return reply.Status;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

    }
}
