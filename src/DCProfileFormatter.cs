using System;
using System.Security;
using System.Text;

namespace Pritebex.DCWlan
{
	/// <summary>
	/// Writes the parts of the security element that DCProfile.Format puts each on its own line:
	/// the element at three tabs, one more tab a level, and no line break at the end.
	/// </summary>
	internal static class DCProfileFormatter
	{
		/// <summary>
		/// <para>Returns the authEncryption element; useOneX is true where bIsWPA is.</para>
		/// </summary>
		public static string FormatAuthEncryption(DCAuthMethod authentication, DCEncryptionMethod encryption, bool bIsWPA)
		{
			string auth, encrypt;

			// 802.1X is open with useOneX true, and an unknown method formats as open.
			switch (authentication)
			{
				case DCAuthMethod.DC_Auth_Sharekey:	auth = "shared"; break;
				case DCAuthMethod.DC_Auth_WPA:		auth = "WPA"; break;
				case DCAuthMethod.DC_Auth_WPA2:		auth = "WPA2"; break;
				case DCAuthMethod.DC_Auth_WPAPSK:	auth = "WPAPSK"; break;
				case DCAuthMethod.DC_Auth_WAPI_WAI:	auth = "WAI"; break;
				case DCAuthMethod.DC_Auth_WAPI_PSK:	auth = "WAPIPSK"; break;
				default:							auth = "open"; break;
			}

			switch (encryption)
			{
				case DCEncryptionMethod.DC_Encrypt_WEP:		encrypt = "WEP"; break;
				case DCEncryptionMethod.DC_Encrypt_TKIP:	encrypt = "TKIP"; break;
				case DCEncryptionMethod.DC_Encrypt_AES:		encrypt = "AES"; break;
				case DCEncryptionMethod.DC_Encrypt_WAPI:	encrypt = "SMS4"; break;
				default:									encrypt = "none"; break;
			}

			return "\t\t\t<authEncryption>\n" +
				"\t\t\t\t<authentication>" + auth + "</authentication>\n" +
				"\t\t\t\t<encryption>" + encrypt + "</encryption>\n" +
				"\t\t\t\t<useOneX>" + (bIsWPA ? "true" : "false") + "</useOneX>\n" +
				"\t\t\t</authEncryption>";
		}

		/// <summary>
		/// <para>Returns the sharedKey element, or an empty string where the encryption takes no
		/// key. WEP writes the first len bytes of the key at keyindex as hex, then the keyIndex;
		/// the other methods write wpapsk as a passphrase.</para>
		/// </summary>
		public static string FormatSharedKey(DCEncryptionMethod encryption, DCEncryptionKey[] keyEncryptions, int keyindex, string wpapsk)
		{
			string keyType, keyMaterial, keyIndexElement = String.Empty;

			if (encryption == DCEncryptionMethod.DC_Encrypt_Unknown)
				return String.Empty;

			if (encryption == DCEncryptionMethod.DC_Encrypt_WEP)
			{
				DCEncryptionKey k = keyEncryptions[keyindex];
				StringBuilder hex = new StringBuilder();
				for (int i = 0; i < k.len; i++)
					hex.Append(k.key[i].ToString("X2"));
				keyType = "networkKey";
				keyMaterial = hex.ToString();
				keyIndexElement = "\n\t\t\t<keyIndex>" + keyindex + "</keyIndex>";
			}
			else
			{
				keyType = "passPhrase";
				keyMaterial = SecurityElement.Escape(wpapsk);
			}

			return "\t\t\t<sharedKey>\n" +
				"\t\t\t\t<keyType>" + keyType + "</keyType>\n" +
				"\t\t\t\t<protected>false</protected>\n" +
				"\t\t\t\t<keyMaterial>" + keyMaterial + "</keyMaterial>\n" +
				"\t\t\t</sharedKey>" + keyIndexElement;
		}
	}
}
