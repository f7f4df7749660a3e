using System;
using System.ComponentModel;

namespace Pritebex.DCWlan
{
	/// <summary>
    /// This is a helper class for construct a 802.11 SSID string object
	/// </summary>
	[Description("This is a helper class for construct a 802.11 SSID string object")]
	public class DCSsid
	{
        /// <summary>
        /// A wrapped 802.11 SSID string object
        /// </summary>
        public string ssidStr;
		
        /// <summary> 
        /// Public constructor. Initialize the DCSsid object using a string.
        /// </summary>
		[Description("Public constructor. Initialize the DCSsid object using a string.")]
        public DCSsid(string s)
        {
            // Null is stored as given; callers reading ssidStr must allow for it.
            ssidStr = s;

        }
		/// <summary>
		/// Public constructor. Initialize the DCSsid object using an array of chars.
		/// </summary>
		[Description("Public constructor. Initialize the DCSsid object using an array of chars.")]
        public unsafe DCSsid(
                                UInt32 len, 
                                byte *ucSSID
                            )
        {
			
			// Each byte is widened straight to a char, so bytes map one to one onto code points
			// 0-255 and no UTF-8 decoding is done. A len of 0 yields an empty string and ucSSID is
			// not read.
			UInt32 i = 0;
            ssidStr = "";

            // No space, return

            if (i >= len)
            {
                return;
            }

            // Convert to string.

            do
            {
                // Builds the string by repeated concatenation, one new string per byte.
                ssidStr = ssidStr + (char)(*(ucSSID + i));
                
                i++;
            } while(i < len);
        }
	}
}
