namespace Pritebex.DCWlan
{
    /// <summary>
    /// len is kept separately from the array length and is not checked against it.
    /// </summary>
    public class DCAllowedChannels
    {

        /// <summary>
        /// Array of channels.
        /// </summary>
        public byte[] channel;
        /// <summary>
        /// Channel arrary length
        /// </summary>
        public int len;
    }
}
