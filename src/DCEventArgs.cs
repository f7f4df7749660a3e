/*
 * Event data that carries a type and a description, both set by its one constructor.
 */
using System;

namespace Pritebex.DCWlan
{
	public class DCEventArgs : EventArgs
	{
		public string description;
		public DCEventType type;
		
		public DCEventArgs( DCEventType type, string description )
		{
			this.type = type;
			this.description = description;
		}
	}
}
