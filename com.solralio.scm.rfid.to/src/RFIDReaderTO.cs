/*
 * Reader configuration record in inherited key/value storage: a name, description, function and
 * location as strings, a group flag as a bool and a backend instance as a long.
 */
namespace com.solralio.scm.rfid.to
{
	public class RFIDReaderTO:BaseTO
	{
		public RFIDReaderTO()
		{
		}

		public string GetReaderName()
		{
			return GetString("READERNAME");
		}

		public void SetReaderName(string i_sValue)
		{
			Set("READERNAME", i_sValue);
		}

		public string GetDescription()
		{
			return GetString("DESCRIPTION");
		}

		public void SetDescription(string i_sValue)
		{
			Set("DESCRIPTION", i_sValue);
		}

		public string GetReaderFunction()
		{
			return GetString("READERFUNCTION");
		}

		public void SetReaderFunction(string i_sValue)
		{
			Set("READERFUNCTION", i_sValue);
		}

		/// <summary>
		/// GROUPREADER is a plain bool flag, set independently of the other fields.
		/// </summary>
		public bool GetGroupReader()
		{
			return GetBool("GROUPREADER");
		}

		public void SetGroupReader(bool i_bValue)
		{
			Set("GROUPREADER", i_bValue);
		}

		public string GetReaderLocation()
		{
			return GetString("READERLOCATION");
		}

		public void SetReaderLocation(string i_sValue)
		{
			Set("READERLOCATION", i_sValue);
		}
		/// <summary>
		/// TableMapping's RFIDReaderTO.BackendInstanceName entry joins to BackendInstanceTO through
		/// BackendInstance, the long stored under this key.
		/// </summary>
		public long GetBackendInstance()
		{
			return GetLong("BACKENDINSTANCE");
		}

		public void SetBackendInstance(long i_lValue)
		{
			Set("BACKENDINSTANCE", i_lValue);
		}
	}
}
