using System;

namespace com.solralio.scm.rfid.data
{
	/// <summary>
	/// An order that SSARFIDDataMaintenance synchronises.
	/// </summary>
	[Serializable]
	public class OrderHeader
	{
	}
}
