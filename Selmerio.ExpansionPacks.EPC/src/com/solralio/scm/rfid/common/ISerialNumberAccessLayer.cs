namespace com.solralio.scm.rfid.common
{
	/// <summary>
	/// Stores serial number counters in a schema table.
	/// </summary>
	public interface ISerialNumberAccessLayer
	{
		/// <summary>
		/// Puts the serial number into the row of the table that the key name/value pairs pick.
		/// </summary>
		void PutLastSerialNumberLong(string i_schemaTableName, string[][] i_aParameters, long i_lSerialNumber);
	}
}
