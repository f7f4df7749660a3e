using System;


namespace Pritebex.DCWlan
{
    /// <summary>
    /// Addresses and lease settings for the DHCP service on a hosted network; leaseTime is in
    /// seconds.
    /// </summary>
    public class DCDhcpConfig
    {
        /// <summary>
        /// <para>The subnet IP Address</para>
        /// </summary>
        public System.Net.IPAddress subnet;

        /// <summary>
        /// <para>The gateway IP Address</para>
        /// </summary>
        public System.Net.IPAddress gateway;

        /// <summary>
        /// <para>The mask of the subnet</para>
        /// </summary>
        public System.Net.IPAddress mask;

        /// <summary>
        /// <para>The IP Range the subnet provides</para>
        /// </summary>
        public DCIPRange range;

        /// <summary>
        /// <para>The DHCP lease, in seconds.</para>
        /// </summary>
        public uint leaseTime;
    }
}
