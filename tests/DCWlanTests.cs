/*
 * Covers the signal mapping, SSID reading from raw bytes, the error code that DCException carries,
 * the fixed host-mode and WPS behaviour of DCHostProfile, and disposal through a
 * System.ComponentModel container.
 */
using System.ComponentModel;
using Xunit;

namespace Pritebex.DCWlan.Tests
{
	public class DCWlanTests
	{
		[Fact]
		public void SignalMapsQualityToBucketAndDbAndClampsAboveFour()
		{
			DCSignal signal = new DCSignal(70);
			Assert.Equal(DCSignalStrength.DC_Signal_Great, signal.strength);
			Assert.Equal(-65, signal.signalDB);

			signal = new DCSignal(100);
			Assert.Equal(DCSignalStrength.DC_Signal_Excellant, signal.strength);
			Assert.Equal(-50, signal.signalDB);
		}

		[Fact]
		public unsafe void SsidFromRawBytesReadsLenBytesAndEmptyForZero()
		{
			// The buffer holds five bytes while the length passed is 4, so the trailing '!' must
			// not appear; fixed pins the array so its address can be passed.
			byte[] raw = { (byte)'h', (byte)'o', (byte)'m', (byte)'e', (byte)'!' };
			fixed (byte* p = raw)
			{
				Assert.Equal("home", new DCSsid(4, p).ssidStr);
				Assert.Equal("", new DCSsid(0, p).ssidStr);
			}
		}

		[Fact]
		public void ExceptionCarriesWlanErrorCodeOrMinusOne()
		{
			StringWlanError error = new StringWlanError();
			error.dwWlanErrorCode = 1168;
			error.errorMsg = "Element not found.";
			DCException fromError = new DCException(error);
			Assert.Equal("Element not found.", fromError.Message);
			Assert.Equal(1168, fromError.GetErrorCode());

			// Built from a plain message, the exception has no WLAN error and reports -1.
			Assert.Equal(-1, new DCException("failed").GetErrorCode());
		}

		[Fact]
		public void HostProfileIsHostModeAndRefusesWps()
		{
			Assert.False(new DCProfile().hostMode);
			DCHostProfile host = new DCHostProfile();
			Assert.True(host.hostMode);
			DCException e = Assert.Throws<DCException>(() => host.enableWPS = true);
			Assert.Equal("Not Implemented.", e.Message);
		}

		[Fact]
		public void DisposingContainerDisposesProfile()
		{
			Container container = new Container();
			// Passing the container to the constructor is what makes disposing the container raise
			// this profile's Disposed event.
			DCProfile profile = new DCProfile(container);
			bool disposed = false;
			profile.Disposed += (s, e) => disposed = true;
			container.Dispose();
			Assert.True(disposed);
		}
	}
}
