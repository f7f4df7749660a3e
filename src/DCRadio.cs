namespace Pritebex.DCWlan
{
    /// <summary>
    /// <para>The wireless LAN radio and its current state.</para>
    /// </summary>
    public class DCRadio
    {
        /// <summary>
        /// <para>band of the wireless LAN radio</para>
        /// </summary>
        public DCWirelessBand type;

        /// <summary>
        /// <para>state of the wireless LAN radio: on or off</para>
        /// </summary>
        public DCRadioState state;

    }
}
