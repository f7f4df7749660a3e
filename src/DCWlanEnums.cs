namespace Pritebex.DCWlan
{
    /// <summary>
    /// <para>This value combined with the corresponding network flags
    /// are used to form a attribute that is passed in the API 
    /// DCWlan.RequestNetworkScan and DCStationManager.ListNetworks to
    /// specfiy which type of netowrkds are of interest to retrieve. </para>
    /// </summary>
    public enum DCNetworkType
    {
        /// <summary>
        /// <para>infrastructure network</para>
        /// </summary>
        DC_Infrastructure = 1,
        /// <summary>
        /// <para>ad hoc network</para>
        /// </summary>
        DC_AdHoc = 2,
        /// <summary>
        /// <para>infrastructure &amp; ad hoc network</para>
        /// </summary>
        DC_Infrastructure_Adhoc = 3
    }

    /// <summary>
    /// The preferred band of the network
    /// </summary>
    public enum DCWirelessBand : int
    {
        /// <summary>
        /// 802.11b
        /// </summary>
        DC_B_Wireless = 1,
        /// <summary>
        /// 802.11a
        /// </summary>
        DC_A_Wireless = 2,
        /// <summary>
        /// 802.11b + 802.11g
        /// </summary>
        DC_G_Wireless = 4,
        /// <summary>
        /// 802.11b + 802.11g + 802.11n
        /// </summary>
        DC_N_Wireless = 5,
        /// <summary>
        /// DC_A_Wireless | DC_B_Wireless | DC_G_Wireless | DC_N_Wireless
        /// </summary>
        DC_ALL_Wireless = 7
    }

    /// <summary>
    /// Indicate what method is used to send the peer capabilities.
    /// </summary>
    public enum DCCachedPeerCapIndication
    {
        /// <summary>
        /// Inavlid cached capabilities.
        /// </summary>
        DC_CachedPeerCapInvalid = 0x00000000,
        /// <summary>
        /// Capabilities from association request.
        /// </summary>
        DC_CachedPeerCapAssoc = 0x00000001,
        /// <summary>
        /// Capabilities from probe request.
        /// </summary>
        DC_CachedPeerCapProbe = 0x00000002
    }

    /// <summary>
    /// <para>Determine the signal strength.</para>
    /// </summary>
    public enum DCSignalStrength
    {
        /// <summary>
        /// <para>Very poor</para>
        /// </summary>
        DC_Signal_VeryWeek = 0,
        /// <summary>
        /// <para>Week</para>
        /// </summary>
        DC_Signal_Week = 1,
        /// <summary>
        /// <para>Fair</para>
        /// </summary>
        DC_Signal_Good = 2,
        /// <summary>
        /// <para>Good</para>
        /// </summary>
        DC_Signal_Great = 3,
        /// <summary>
        /// <para>execellent</para>
        /// </summary>
        DC_Signal_Excellant = 4
    }

    /// <summary>
    /// <para>indicate the security algorythems that are used to encrypt 
    /// data traffic from sender to receiver. </para>
    /// </summary>
    public enum DCEncryptionMethod
    {
        /// <summary>
        /// <para>Encrypt method is not valid.</para>
        /// </summary>
        DC_Encrypt_Unknown,
        /// <summary>
        /// <para>WEP security with no cipher.</para>
        /// </summary>
        DC_Encrypt_WEP,
        /// <summary>
        /// <para>AES encryption.</para>
        /// </summary>
        DC_Encrypt_AES,
        /// <summary>
        /// <para>TKIP encryption.</para>
        /// </summary>
        DC_Encrypt_TKIP,
        /// <summary>
        /// <para>WAPI-SMS4 encryption.</para>
        /// </summary>
        DC_Encrypt_WAPI
    }

    /// <summary>
    /// <para>802.11 Authentication method. Used as security methods for 
    /// for authentication and key agreement for trasking and deriving
    /// keys.</para>
    /// </summary>
    public enum DCAuthMethod
    {
        /// <summary>
        /// <para>Invalid method</para>
        /// </summary>
        DC_Auth_Unknown,
        /// <summary>
        /// <para>Open authentication method</para>
        /// </summary>
        DC_Auth_Open,
        /// <summary>
        /// <para>Shared authentication method</para>
        /// </summary>
        DC_Auth_Sharekey,
        /// <summary>
        /// <para>WPA security</para>
        /// </summary>
        DC_Auth_WPA,
        /// <summary>
        /// <para>WPA2 security</para>
        /// </summary>
        DC_Auth_WPA2,
        /// <summary>
        /// <para>IEEE 802.1X authentication method and key management protocol.
        /// </para>
        /// </summary>
        DC_Auth_OneX,
        /// <summary>
        /// <para>WPA-PSK</para>
        /// </summary>
        DC_Auth_WPAPSK,
        /// <summary>
        /// <para>WAPI-WAI authentication method.</para>
        /// </summary>
        DC_Auth_WAPI_WAI,
        /// <summary>
        /// <para>WAPI-PSK authentication method.</para>
        /// </summary>
        DC_Auth_WAPI_PSK
    }

    /// <summary>
    /// <para>Indicate whether this radio is enabled/disabled</para>
    /// </summary>
    public enum DCRadioState
    {
        /// <summary>
        /// <para>unknown</para>
        /// </summary>
        DC_Radio_Unknown,
        /// <summary>
        /// <para>on</para>
        /// </summary>
        DC_Radio_On,
        /// <summary>
        /// <para>off</para>
        /// </summary>
        DC_Radio_Off,
    }

    /// <summary>
    /// <para>Indicates the user type of DC_AllUser or DC_PerUser</para>
    /// </summary>
    public enum DCProfileUserType
    {
        /// <summary>
        /// <para>All user.</para>
        /// </summary>
        DC_AllUser,
        /// <summary>
        /// <para>Per user.</para>
        /// </summary>
        DC_PerUser,
    }

    /// <summary>
    /// <para>The EAP method of a profile.</para>
    /// </summary>
    public enum DCEapType
    {
        /// <summary>
        /// <para>EAP method is not known.</para>
        /// </summary>
        DC_EapUnknown
    }

    /// <summary>
    /// <para>The preamble of the host network.</para>
    /// </summary>
    public enum DCPreamble
    {
        /// <summary>
        /// <para>Long and short preamble.</para>
        /// </summary>
        DC_LONG_SHORT_Preamble
    }

    /// <summary>
    /// <para>The preferred band of the host access point.</para>
    /// </summary>
    public enum DCAPWirelessBand
    {
    }

    /// <summary>
    /// <para>The type of a device.</para>
    /// </summary>
    public enum DCDeviceType
    {
    }

    /// <summary>
    /// <para>The type of an event carried by DCEventArgs.</para>
    /// </summary>
    public enum DCEventType
    {
    }
}
