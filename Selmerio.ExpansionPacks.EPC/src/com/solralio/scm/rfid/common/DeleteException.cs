using System;

namespace com.solralio.scm.rfid.common
{
	/// <summary>
	/// Thrown by the data access layer when it refuses to delete a record.
	/// </summary>
	[Serializable]
	public class DeleteException : Exception
	{
		public DeleteException(string i_sMessage) : base(i_sMessage)
		{
		}
	}
}
