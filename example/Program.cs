/*
 * Builds a WPA-PSK client profile and a WEP shared-key host profile, prints the XML that each
 * formats to, then prints the strength bucket and decibel value that a signal quality of 70 maps
 * to.
 */
using System;
using Pritebex.DCWlan;

namespace Pritebex.DCWlan.Example
{
	/// <summary>
	/// Prints the profile XML of a WPA-PSK client and of a shared-key host, and a signal reading.
	/// </summary>
	public static class Program
	{
		public static void Main()
		{
			DCProfile client = new DCProfile();
			client.profileName = "Office";
			client.ssid = "Office";
			client.authentication = DCAuthMethod.DC_Auth_WPAPSK;
			client.encryption = DCEncryptionMethod.DC_Encrypt_AES;
			client.wpapsk = "correct horse battery";
			Console.WriteLine(client.Format());

			DCHostProfile host = new DCHostProfile();
			host.profileName = "Lab";
			host.ssid = "Lab";
			host.authentication = DCAuthMethod.DC_Auth_Sharekey;
			host.encryption = DCEncryptionMethod.DC_Encrypt_WEP;
			host.hostKeyindex = 1;
			// Only the first len bytes are written, two upper-case hex digits each, so this key
			// formats as 123456789A, followed by a keyIndex of 1.
			host.keys[1].key = new byte[] { 0x12, 0x34, 0x56, 0x78, 0x9A };
			host.keys[1].len = 5;
			Console.WriteLine(host.Format());

			DCSignal signal = new DCSignal(70);
			Console.WriteLine("Quality 70: " + signal.strength + ", " + signal.signalDB + " dB");
		}
	}
}
