using System;
using System.Security;
using System.Xml.XPath;
using Pritebex.DCWlan;

namespace Pritebex.DCWlan
{
    /// <summary>
    /// This class is a derived class of DCProfiile. It defines the behavior
    /// of client profile of host.
    /// </summary>
	public class DCHostProfile : DCProfile
	{
		/// <summary>
		/// Access-point settings used only by host profiles; Format does not write them into the
		/// XML.
		/// </summary>
		private DCAPWirelessBand apband;
		
		private uint channel;
		
		private DCPreamble	preamble;
		
		private int BeaconInterval;
		
		private int DTIM;
        
		private DCDhcpConfig _dhcp;
        
		/// <summary>
        /// <para>WPS enabling. If it is true, WPS is enabled; otherwise, WPS is disabled.</para>
        /// </summary>
		public bool enableWPS
		{
			set
			{
				// Any attempt to enable WPS throws, and the getter always reports false.
				throw new DCException("Not Implemented.");
			}
			get
			{
				return false;
			}
		}
        
		/// <summary>
        /// <para>WPS PIN.</para>
        /// </summary>
		public UInt32 wpsPin
		{
			// The value is dropped and the getter always returns 0.
			set
			{
			}
			get
			{
				return 0;
			}      
		}
        
		/// <summary>
        /// <para>Host key index.</para>
        /// </summary>
		public int hostKeyindex
		{
			// Shares keyindex with DCProfile, so this also picks the shared key that Format
			// writes.
			get	{ return this.keyindex; }
			set	{ this.keyindex = value; }
		}

        /// <summary>
        /// <para>Host channel.</para>
        /// </summary>
		public UInt32 hostChannel
		{
			get	{ return this.channel; }
			set { this.channel = value; }
		}

        /// <summary>
        /// <para>Host AP preferred band.</para>
        /// </summary>
		public DCAPWirelessBand hostapBand
		{
			get	{ return this.apband; }
			set { this.apband = value; }
		}

        /// <summary>
        /// <para>host network preamble</para>
        /// </summary>
		public DCPreamble hostpreamble
		{
			get	{ return this.preamble; }
			set { this.preamble = value; }
		}

        /// <summary>
        /// <para>host network beacon interval</para>
        /// </summary>
		public int hostBeaconInterval
		{
			get	{ return this.BeaconInterval; }
			set { this.BeaconInterval = value; }
		}

        /// <summary>
        /// <para>host network traffic index map</para>
        /// </summary>
		public int hostDTIM
		{
			get	{ return this.DTIM; }
			set { this.DTIM = value; }
		}

		/// <summary>
		/// Holds nothing of its own to release, so both paths pass straight to DCProfile.Dispose.
		/// </summary>
		protected override void Dispose(bool disposing)                                      
		{
			if(!disposing)
			{
				base.Dispose(false);
				return;
			}
			try 
			{
			}  
			finally  
			{  
				base.Dispose(true);  
			};
		}
		
		/// <summary>
		/// Beacon interval and DTIM start at 0, and the preamble defaults to long-and-short.
		/// Setting bHostProfile makes hostMode report true.
		/// </summary>
		public DCHostProfile() : base()
		{
			bool bInitialized = false;
			try
			{
				this.BeaconInterval = 0;
				this.DTIM = 0;
				this.preamble = DCPreamble.DC_LONG_SHORT_Preamble;
				this.bHostProfile = true;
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
		
	}
}
