using System;

namespace Pritebex.DCWlan
{
    /// <summary>
    /// The range of addresses that the DHCP service of a hosted network gives out.
    /// </summary>
    public class DCIPRange
    {
        /// <summary>
        /// <para>The first IP Address of the range</para>
        /// </summary>
        public System.Net.IPAddress firstAddress;

        /// <summary>
        /// <para>The last IP Address of the range</para>
        /// </summary>
        public System.Net.IPAddress lastAddress;
    }
}
