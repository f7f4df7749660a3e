using System;

namespace Pritebex.DCWlan
{
    /// <summary>
    /// This is a helper class used in DCStationManger class. It encapsulated
	///				inforamtion about device. It is to be used as 'read only'
    /// </summary>
	public class DCDevice
	{
		/// <summary>
		/// Fields filled from station data; macAddress length is not checked here.
		/// </summary>
		public string name;
		
		public string deviceModel;
		
		public System.Net.IPAddress ipAddress;
		
		public byte[] macAddress;
		
		public System.Uri deviceUri;
		
		public DCDeviceType type;
		
		/// <summary>
		/// AID, StartTime and LastTime are raw unsigned values with no conversion applied.
		/// </summary>
		public uint AID;
		
		public uint StartTime;
		
		public uint LastTime;
	}
}
