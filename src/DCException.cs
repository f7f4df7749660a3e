using System;

namespace Pritebex.DCWlan
{
    /// <summary>
    /// This is a helper class used by DCWlan component.
    /// It encapuslates wlan error code and the corresponding
    /// description.
    /// </summary>
    public class DCException : Exception
    {
        /// <summary>
        /// Constructor to create a new error.
        /// </summary>
        /// <param name="wlanError">
        /// <para>Wlan errors with code and description.</para>
        /// </param>
        public DCException(StringWlanError wlanError)
            : base(wlanError.errorMsg)
        {
            // The unsigned code is reinterpreted as a signed HResult, so codes above int.MaxValue
            // come back from GetErrorCode as negative numbers.
            HResult = (int)wlanError.dwWlanErrorCode;
        }

        /// <summary>
        /// Constructor to create a new error.
        /// </summary>
        /// <param name="errMsg">
        /// <para>Error description.</para>
        /// </param>
        public DCException(string errMsg)
            : base(errMsg)
        {
            // -1 marks an error that came from a message rather than a wlan error code.
            HResult = -1;
        }

        /// <summary>
        /// Constructor to create a new error.
        /// </summary>
        public DCException()
        {
        }

        /// <summary>
        /// <para>Get wlan error code.</para>
        /// </summary>
        /// <returns>
        /// <para>Error code</para>
        /// </returns>
        public int GetErrorCode()
        {
            // Returns whatever HResult holds; the parameterless constructor leaves the Exception
            // default.
            return base.HResult;
        }
    }
}
