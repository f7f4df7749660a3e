/*
 * Checks the profile XML by parsing what Format returns and reading single elements by tag name.
 * The cases cover WEP key selection, passphrase escaping, the 802.1X element and default values.
 * They also check how network type, connection mode and the profile name come out.
 */
using System.Xml;
using Xunit;

namespace Pritebex.DCWlan.Tests
{
	public class DCProfileFormatTests
	{
		/// <summary>
		/// LoadXml throws on text that is not well-formed, so every test here also fails if Format
		/// leaves a special character unescaped.
		/// </summary>
		static XmlDocument Parse(DCProfile profile)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(profile.Format());
			return doc;
		}

		/// <summary>
		/// Returns null rather than an empty string when no element has the tag, which lets tests
		/// assert that an element is absent.
		/// </summary>
		static string Text(XmlDocument doc, string tag)
		{
			XmlNodeList nodes = doc.GetElementsByTagName(tag);
			return nodes.Count == 0 ? null : nodes[0].InnerText;
		}

		[Fact]
		public void SharedKeyWritesTheKeyAtHostKeyindexAsHex()
		{
			DCHostProfile host = new DCHostProfile();
			host.authentication = DCAuthMethod.DC_Auth_Sharekey;
			host.encryption = DCEncryptionMethod.DC_Encrypt_WEP;
			// Key 0 is filled with 0x11 so that the final DoesNotContain check shows index 0 was
			// not the key written.
			host.keys[0].key = new byte[] { 0x11, 0x11, 0x11, 0x11, 0x11 };
			host.keys[0].len = 5;
			// This array has six bytes but len is 5, so the trailing 0xFF is dropped: 0A BC DE F0
			// 12 gives 0ABCDEF012.
			host.keys[2].key = new byte[] { 0x0A, 0xBC, 0xDE, 0xF0, 0x12, 0xFF };
			host.keys[2].len = 5;
			host.hostKeyindex = 2;

			XmlDocument doc = Parse(host);
			Assert.Equal("shared", Text(doc, "authentication"));
			Assert.Equal("WEP", Text(doc, "encryption"));
			Assert.Equal("networkKey", Text(doc, "keyType"));
			Assert.Equal("0ABCDEF012", Text(doc, "keyMaterial"));
			Assert.Equal("2", Text(doc, "keyIndex"));
			Assert.DoesNotContain("1111", doc.OuterXml);
		}

		[Fact]
		public void WpaPskWritesTheEscapedPassphrase()
		{
			DCProfile profile = new DCProfile();
			profile.authentication = DCAuthMethod.DC_Auth_WPAPSK;
			profile.encryption = DCEncryptionMethod.DC_Encrypt_AES;
			// The ampersand and angle bracket must be escaped on output; the parser turns them
			// back, so InnerText equals the raw passphrase.
			profile.wpapsk = "a&b<c";

			XmlDocument doc = Parse(profile);
			Assert.Equal("WPAPSK", Text(doc, "authentication"));
			Assert.Equal("AES", Text(doc, "encryption"));
			Assert.Equal("false", Text(doc, "useOneX"));
			Assert.Equal("passPhrase", Text(doc, "keyType"));
			Assert.Equal("a&b<c", Text(doc, "keyMaterial"));
			Assert.Null(Text(doc, "keyIndex"));
		}

		/// <summary>
		/// DC_Auth_OneX has no case of its own in FormatAuthEncryption and falls to the default of
		/// open, but the test expects useOneX true and one OneX element for it as for WPA2.
		/// </summary>
		[Theory]
		[InlineData(DCAuthMethod.DC_Auth_WPA2, "WPA2")]
		[InlineData(DCAuthMethod.DC_Auth_OneX, "open")]
		public void EnterpriseUsesOneXAndNoSharedKey(DCAuthMethod auth, string expected)
		{
			DCProfile profile = new DCProfile();
			profile.authentication = auth;
			profile.encryption = DCEncryptionMethod.DC_Encrypt_AES;
			profile.wpapsk = "ignored";

			XmlDocument doc = Parse(profile);
			Assert.Equal(expected, Text(doc, "authentication"));
			Assert.Equal("true", Text(doc, "useOneX"));
			Assert.Equal(1, doc.GetElementsByTagName("OneX").Count);
			Assert.Null(Text(doc, "sharedKey"));
		}

		[Fact]
		public void NewProfileFormatsOpenWithNoKey()
		{
			// Expects a new profile to format as open with no encryption, no sharedKey and no OneX
			// element.
			XmlDocument doc = Parse(new DCProfile());
			Assert.Equal("open", Text(doc, "authentication"));
			Assert.Equal("none", Text(doc, "encryption"));
			Assert.Null(Text(doc, "sharedKey"));
			Assert.Null(Text(doc, "OneX"));
		}

		[Fact]
		public void FormatBranchesOnTypeModeBroadcastAndEscapesName()
		{
			DCProfile profile = new DCProfile();
			profile.networkType = DCNetworkType.DC_AdHoc;
			profile.autoConnect = false;
			profile.enableBroadcast = true;
			profile.profileName = "R&D <lab>";

			XmlDocument doc = Parse(profile);
			Assert.Equal("IBSS", Text(doc, "connectionType"));
			Assert.Equal("manual", Text(doc, "connectionMode"));
			Assert.Equal("true", Text(doc, "nonBroadcast"));
			Assert.Equal("R&D <lab>", Text(doc, "name"));
		}
	}
}
