using System;

namespace Pritebex.DCWlan
{
    /// <summary>
    /// This class is used by DCWlan class. The information indicates
    /// the strength of the signal
    /// </summary>
    public struct DCSignal
    {
        /// <summary>
        /// the singal strength code. This code along with raw DB
        /// indicates the singal quality. It is a joint evaluation of 
        /// SNR, BER and the 802.11 protocal overhead.
        /// </summary>
        public DCSignalStrength strength;
        /// <summary>
        /// The raw DB
        /// </summary>
        public int signalDB;
		
		/// <summary>
		/// Maps a raw quality value to a strength bucket and a dB figure. For s = 70: 70 / 20 = 3
		/// gives DC_Signal_Great, and (70 &gt;&gt; 1) - 100 = -65 dB. For s = 100: 100 / 20 = 5 is
		/// clamped to DC_Signal_Excellant, and the dB figure is -50.
		/// </summary>
		public DCSignal( UInt32 s )
		{
			this.strength = (DCSignalStrength)(s / 20);
			// Any bucket above 4 would fall outside the enum, so it is clamped to the top value.
			if( this.strength > DCSignalStrength.DC_Signal_Excellant )
				this.strength = DCSignalStrength.DC_Signal_Excellant;
			this.signalDB = (int)(s >> 1) - 100; 
		}
    }
}
