using System;
using System.ComponentModel;
using System.Security;

namespace Pritebex.DCWlan
{
    /// <summary>
    /// This is the class used to handle profile for this lib.
    /// Instance of this class is used to retrieve the information
    /// from DCWlan class.
    /// </summary>
	public class DCProfile : System.ComponentModel.Component
    {
        #region NOTYPE Constructor|Public

		/// <summary>
		/// Sets safe defaults so that Format and the properties work without further setup: an
		/// empty name and SSID, unknown auth, encryption and EAP, all-user scope, auto connect, and
		/// four empty key slots.
		/// </summary>
		public DCProfile() : base()
		{
			bool bInitialized = false;
			try
			{
				InitializeComponent();
				
				name = ""; 
				clientName = "";
				this._ssid = new DCSsid("");
				bAutoConnect = true;
				bIsPrefered = false;
				this._eap = DCEapType.DC_EapUnknown;
				this._userType = DCProfileUserType.DC_AllUser;
				
				this._authentication = DCAuthMethod.DC_Auth_Unknown;
				this._encryption = DCEncryptionMethod.DC_Encrypt_Unknown;

				// Four slots match the four shared-key indexes, and each slot is filled so callers
				// can set key data without allocating.
				this.keys = new DCEncryptionKey[4];
				this.keys[0] = new DCEncryptionKey();
				this.keys[1] = new DCEncryptionKey();
				this.keys[2] = new DCEncryptionKey();
				this.keys[3] = new DCEncryptionKey();
				bHostProfile = false;
				bInitialized = true;
			}
			finally 
			{
				// If any step throws, the partly built component is disposed before the exception
				// leaves the constructor.
				if( false == bInitialized ) 
				{ 
					this.Dispose(true); 
				}
			} 
			
		}

		/// <summary>
		/// Registers with the container first so the container can dispose this instance. The other
		/// defaults are the same as in the parameterless constructor.
		/// </summary>
		public DCProfile(System.ComponentModel.IContainer container) : base()
		{
			bool bInitialized = false;
			try
			{
				container.Add(this);
				InitializeComponent();
				
				name = ""; 
				clientName = "";
				this._ssid = new DCSsid("");
				bAutoConnect = true;
				bIsPrefered = false;
				this._eap = DCEapType.DC_EapUnknown;
				this._userType = DCProfileUserType.DC_AllUser;
				
				this._authentication = DCAuthMethod.DC_Auth_Unknown;
				this._encryption = DCEncryptionMethod.DC_Encrypt_Unknown;

				this.keyEncryptions = new DCEncryptionKey[4];
				this.keyEncryptions[0] = new DCEncryptionKey();
				this.keyEncryptions[1] = new DCEncryptionKey();
				this.keyEncryptions[2] = new DCEncryptionKey();
				this.keyEncryptions[3] = new DCEncryptionKey();
				bHostProfile = false;
				bInitialized = true;
			}
			finally 
			{
				if( false == bInitialized ) 
				{ 
					this.Dispose(true); 
				}
			} 
		}
		
		/// <summary>
        /// <para>Format a profile  into  XML string.</para>
        /// </summary>
		/// <returns>
        /// <para>returns the formatted XML string</para>
        /// </returns>
        public  string Format()
        {            			
			// Builds the Windows WLAN profile XML. Open and shared-key profiles get a shared-key
			// section; WPA, WPA2 and 802.1X profiles get a fixed 802.1X block in its place.
			object [] args;//this is used to hold the parameter list
			string conType, conModeStr, broadcastMode;
                                   
            // OneX is treated like WPA here, so it also drops the shared-key section and receives
            // the EAP block.
            bool bIsWPA = (this.authentication == DCAuthMethod.DC_Auth_WPA || this.authentication == DCAuthMethod.DC_Auth_WPA2
                           || this.authentication == DCAuthMethod.DC_Auth_OneX);
                
			// When true, emits nonBroadcast so the system will connect to a network that hides its
			// SSID.
			if(enableBroadcast == true )
				broadcastMode = "\n<nonBroadcast>true</nonBroadcast>\n" ;
			else
				broadcastMode = System.String.Empty;

			string authEncryption = 
				DCProfileFormatter.FormatAuthEncryption(this.authentication, 
				                                        this.encryption,
				                                        bIsWPA);
			
			// The key material is written only for non-WPA profiles; keyindex and wpapsk are
			// ignored otherwise.
			string sharedkey = (bIsWPA) ? System.String.Empty :
				DCProfileFormatter.FormatSharedKey(this.encryption,
				                                   this.keyEncryptions,
				                                   this.keyindex, 
				                                   this.wpapsk);
            
			// A fixed PEAP (EAP type 25) configuration with MSCHAPv2 (type 26) inside, and with
			// Windows logon credentials turned off. None of these settings can be changed through
			// the profile.
			string eap = (bIsWPA)  ?
				"\t\t\t<OneX xmlns=\"http://www.microsoft.com/networking/OneX/v1\">\n"+
				"\t\t\t\t<EAPConfig>\n"+
				"\t\t\t\t\t<EapHostConfig xmlns=\"http://www.microsoft.com/provisioning/EapHostConfig\"\n"+
				"\t\t\t\t\t\t\txmlns:eapCommon=\"http://www.microsoft.com/provisioning/EapCommon\"\n"+
				"\t\t\t\t\t\t\txmlns:baseEap=\"http://www.microsoft.com/provisioning/BaseEapMethodConfig\">\n"+
				"\t\t\t\t\t\t<EapMethod>\n"+
				"\t\t\t\t\t\t\t<eapCommon:Type>25</eapCommon:Type>\n"+
				"\t\t\t\t\t\t\t<eapCommon:AuthorId>0</eapCommon:AuthorId>\n"+
				"\t\t\t\t\t\t</EapMethod>\n"+
				"\t\t\t\t\t\t<Config xmlns:baseEap=\"http://www.microsoft.com/provisioning/BaseEapConnectionPropertiesV1\"\n"+
				"\t\t\t\t\t\t\t\txmlns:msPeap=\"http://www.microsoft.com/provisioning/MsPeapConnectionPropertiesV1\"\n"+
				"\t\t\t\t\t\t\t\txmlns:msChapV2=\"http://www.microsoft.com/provisioning/MsChapV2ConnectionPropertiesV1\">\n"+
				"\t\t\t\t\t\t\t<baseEap:Eap>\n"+
				"\t\t\t\t\t\t\t\t<baseEap:Type>25</baseEap:Type>\n"+
				"\t\t\t\t\t\t\t\t<msPeap:EapType>\n"+
				"\t\t\t\t\t\t\t\t\t<msPeap:ServerValidation>\n"+
				"\t\t\t\t\t\t\t\t\t\t<msPeap:DisableUserPromptForServerValidation>false</msPeap:DisableUserPromptForServerValidation>\n"+
				"\t\t\t\t\t\t\t\t\t\t<msPeap:TrustedRootCA />\n"+
				"\t\t\t\t\t\t\t\t\t</msPeap:ServerValidation>\n"+
				"\t\t\t\t\t\t\t\t\t<msPeap:FastReconnect>true</msPeap:FastReconnect>\n"+
				"\t\t\t\t\t\t\t\t\t<msPeap:InnerEapOptional>0</msPeap:InnerEapOptional>\n"+
				"\t\t\t\t\t\t\t\t\t<baseEap:Eap>\n"+
				"\t\t\t\t\t\t\t\t\t\t<baseEap:Type>26</baseEap:Type>\n"+
				"\t\t\t\t\t\t\t\t\t\t<msChapV2:EapType>\n"+
				"\t\t\t\t\t\t\t\t\t\t\t<msChapV2:UseWinLogonCredentials>false</msChapV2:UseWinLogonCredentials>\n"+
				"\t\t\t\t\t\t\t\t\t\t</msChapV2:EapType>\n"+
				"\t\t\t\t\t\t\t\t\t</baseEap:Eap>\n"+
				"\t\t\t\t\t\t\t\t\t<msPeap:EnableQuarantineChecks>false</msPeap:EnableQuarantineChecks>\n"+
				"\t\t\t\t\t\t\t\t\t\t<msPeap:RequireCryptoBinding>false</msPeap:RequireCryptoBinding>\n"+
				"\t\t\t\t\t\t\t\t\t<msPeap:PeapExtensions />\n"+
				"\t\t\t\t\t\t\t\t</msPeap:EapType>\n"+
				"\t\t\t\t\t\t\t</baseEap:Eap>\n"+
				"\t\t\t\t\t\t</Config>\n"+
				"\t\t\t\t\t</EapHostConfig>\n"+
				"\t\t\t\t</EAPConfig>\n"+
				"\t\t\t</OneX>" : String.Empty;

			args = new object[8];
			// The name and SSID are escaped because they go into XML text, and a raw '<' or '&'
			// would break the document.
			args[0] = SecurityElement.Escape(this.profileName);
			args[1] = SecurityElement.Escape(this.ssid);
			args[2] = broadcastMode;

            // Only DC_AdHoc maps to IBSS; DC_Infrastructure_Adhoc and unset values both give ESS.
            if (networkType != DCNetworkType.DC_AdHoc) conType = "ESS";
				else conType = "IBSS";
			args[3] = conType;

			if( this.autoConnect ) conModeStr = "auto";
				else conModeStr = "manual";
			args[4] = conModeStr;

			args[5] = authEncryption;
			args[6] = sharedkey;
			args[7] = eap;
            
			// The slot order {0} to {7} must match the args indexes above. Slots 5 to 7 each sit
			// on their own line, so empty sections leave blank lines inside the security element.
			return String.Format(
                "<?xml version=\"1.0\"?>\n"+
                "<WLANProfile xmlns=\"http://www.microsoft.com/networking/WLAN/profile/v1\">\n"+
                "\t<name>{0}</name>\n"+
                "\t<SSIDConfig>\n"+
                "\t\t<SSID>\n"+
                "\t\t\t<name>{1}</name>\n"+
                "\t\t</SSID>{2}\n"+
                "\t</SSIDConfig>\n"+
                "\t<connectionType>{3}</connectionType>\n"+
                "\t<connectionMode>{4}</connectionMode>\n"+
                "\t<MSM>\n"+
                "\t\t<security>\n{5}\n{6}\n{7}\n\t\t</security>\n"+
                "\t</MSM>\n"+
				"</WLANProfile>\n", args);
        }

        #endregion //constructor

        #region NOTYPE ComponentContainer Constructor
		//Required by the Windows.Forms Component Designer
		//This is the container of this object
		private System.ComponentModel.Container components = null; 

		/// <summary>
		/// Creates the container that Dispose releases.
		/// </summary>
		private void InitializeComponent()
		{
			//
			// DCProfile
			//
			this.components = new System.ComponentModel.Container();
		}
        #endregion //component containter constructor

        #region NOTYPE Property|Public Prop

        /// <summary>
        /// <para>The host mode flag. If True, it is a host profile; otherwise,
        /// it is not a host profile.</para>
        /// </summary>
        public bool hostMode
        {
            // Read-only; only a constructor sets bHostProfile, and DCHostProfile sets it to true.
            get
            {
                return this.bHostProfile;
            }
        }
        
		private DCProfileUserType _userType;
		
		/// <summary>
        /// <para>The profile user type, DC_PerUser or DC_AllUser.</para>
        /// </summary>
		public DCProfileUserType userType
		{
			get
			{
				return this._userType;
			}
			set
			{
				this._userType = value;
			}
		}

		protected bool bBroadcast;
        
		/// <summary>
        /// <para>Indicate whether the SSID is hidden. If True,
        /// the SSID is hiddent; otherwise, it is visible.</para>
        /// </summary>
		public bool enableBroadcast
		{
			set
			{
				this.bBroadcast = value;
			}
			get
			{
				return this.bBroadcast;
			}
		}
   
		protected string name;
        
		/// <summary>
        /// <para>Returns the profile name, or set the profile name.</para>
        /// </summary>
		public string profileName
		{
			set
			{
				this.name = value;
			}
			get
			{
				return this.name;
			}
		}
        
		protected DCSsid _ssid;
        
		/// <summary>
        /// <para>Returns the SSID of the profile, or set the SSID.</para>
        /// </summary>
		public string ssid
		{
			set
			{
				// Wraps the value in a new DCSsid, so the getter returns the same string.
				this._ssid = new DCSsid(value);
			}
			get
			{
				return this._ssid.ssidStr;
			}
		}
		
		protected DCAuthMethod _authentication;
        
		/// <summary>
        /// <para>Profile security authentication method.</para>
        /// </summary>
        /// <value>
        /// <para>DCAuthMethod</para>
        /// </value>
		public DCAuthMethod	authentication 
		{
			set
			{
				this._authentication = value;
			}
			get
			{
				return this._authentication;
			}
		}
		
		protected DCEncryptionMethod _encryption;
        
		/// <summary>
        /// <para>Profile security encryption method.</para>
        /// </summary>
		public DCEncryptionMethod encryption
		{
			set
			{
				this._encryption = value;
			}
			get
			{
				return this._encryption;
			}
		}
	
		/// <summary>
		/// Read through keys by FormatSharedKey; the slot at keyindex is the one passed with the
		/// key list.
		/// </summary>
		protected DCEncryptionKey[] keyEncryptions;

        /// <summary>
        /// <para>The encryption keys used by shared key encryption. 802.11 standard
        /// reserved 4 keys to use.</para>
        /// </summary>
        /// <returns>
        /// <para>DCEncryptionKey[4]</para>
        /// </returns> 
		public DCEncryptionKey[] keys
		{
			set
			{
				this.keyEncryptions = value;
			}
			get
			{
				return this.keyEncryptions;
			}
		}

		protected int keyindex;
		protected string _wpapsk;
		protected bool bHostProfile;
		/// <summary>
		/// This sets the WPA_PSK
		/// </summary>
		public string wpapsk
		{
			set
			{
				this._wpapsk = value;
			}
			get
			{
				return this._wpapsk;
			}
		}
		
		private string clientName;
		
		private bool bAutoConnect;
        
		/// <summary>
        /// <para>If true, to allow auto connect to this network; other wise, it disallow auto connect.</para>
        /// </summary>
		public bool autoConnect
		{
			set
			{
				this.bAutoConnect = value;
			}
			get
			{
				return this.bAutoConnect;
			}
		}
		
		private bool bIsPrefered;
		public bool IsPrefered
		{
			set
			{
				this.bIsPrefered = value;
			}
			get
			{
				return this.bIsPrefered;
			}
		}
		
		private DCEapType _eap;
		public DCEapType eap
		{
			set
			{
				this._eap = value;
			}
			get
			{
				return this._eap;
			}
		}

		private DCNetworkType type;
        
		/// <summary>
        /// <para>Ad hoc or infrastructure network.</para>
        /// </summary>
		public DCNetworkType networkType
		{
			set
			{
				this.type = value;
			}
			get
			{
				return this.type;
			}
		}
		
		private DCWirelessBand band;
        
		/// <summary>
        /// <para>Network preferred band.</para>
        /// </summary>
		public DCWirelessBand preferedBand
		{
			set
			{
				this.band = value;
			}
			get
			{
				return this.band;
			}
		}

        #endregion //property

        #region NOTYPE Finalization|Protected
        /// <summary>
        /// With disposing false (the finalizer path) only the base is told, because managed members may
        /// already be finalized.
        /// </summary>
		protected override void Dispose(bool disposing)                                      
        {   
            if(!disposing)
			{
				base.Dispose(false);
				return;
			}
          // The base is disposed in finally so that it still runs if releasing components throws.
          try
          {
		      // Release the profile variable.
		      if (this.components != null)
		      {
		          this.components.Dispose();
		      }
		   }
		finally
		{	
		      base.Dispose(true);
		   }
           
        }
       
        #endregion //destructor

    }
}
