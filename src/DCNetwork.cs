namespace Pritebex.DCWlan
{
    /// <summary>
    /// This is a helper class which is used in DCWlan component, to
	///				encapsulate wireless network inforamtion. 
	///				It is mainly used for 'read only'.
    /// </summary>
	public class DCNetwork
	{
        /// <summary>
        /// <para>SSID sting object</para>
        /// </summary>
		public DCSsid ssid;
		/// <summary>
		/// <para>BSSID</para>
		/// </summary>
		public byte[] bssid;
        /// <summary>
        /// <para>true if network is protected, false if is open network</para>
        /// </summary>
		public bool securityEnabled;
        /// <summary>
        /// <para>the 802.11 authentication method used</para>
        /// </summary>
		public DCAuthMethod authentication;
        /// <summary>
        /// <para>the 802.11 encryption method used if any, 
        /// it could be none WAPI encryption </para>
        /// </summary>
		public DCEncryptionMethod encryption; 
        /// <summary>
        /// Wireless network siganl quality
        /// </summary>
		public System.ValueType signal;
        /// <summary>
        /// Network preffered band.
        /// </summary>
		public DCWirelessBand band;
        /// <summary>
        /// Network channel
        /// </summary>
		public uint channel;
        /// <summary>
        /// Rates supported by the network.
        /// </summary>
		public double[] rates_mbps;
		/// <summary>
		/// WPS
		/// </summary>
		public bool wpsEnabled;
        /// <summary>
        /// Is infrastructure or adhoc ?
        /// </summary>
		public DCNetworkType type;
        /// <summary>
        /// Indicates the extended information in the network.
        /// </summary>
		public bool athSuperG;
		/// <summary>
		/// Set alongside athSuperG from the network's extended information.
		/// </summary>
		public bool athXR;
        /// <summary>
        /// WPA enabled if true
        /// </summary>
		public bool wpa;
        /// <summary>
        /// Indicates if HT rates are supported
        /// </summary>
		public bool dot11n;
	}
}
