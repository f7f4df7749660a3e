using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Pritebex.DCWlan
{
    /// <summary>
    /// This is a helper class used by DCWlan component.
	///				It encapuslates wlan error code and a string of 
	///				Descrpiton if any. It is to be used for 'read only'.
    /// </summary>
    [Description("This is a helper class used by DCWlan component.\n"+
				"\t\t\t\t It encapuslates wlan error code and a string of \n"+
				"\t\t\t\t Descrpiton if any. It is to be used for 'read only'.")]
    public class StringWlanError : IDisposable
	{
        /// <summary>
        /// <para>Wlan error code</para>
        /// </summary>
		public uint dwWlanErrorCode;
        /// <summary>
        /// <para>Wlan error description string</para>
        /// </summary>
        public string errorMsg;
        #region Dispose

        /// <summary>
        /// Nothing is held to release, so both the disposing and finalizer paths do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization keeps the object off the finalizer queue once Dispose has
            // run.
            GC.SuppressFinalize(this);
        }

        #endregion //dispose
    }
}
