namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for BackendInstanceTO.
	/// </summary>
	public class BackendInstanceTO : BaseTO
	{
		public BackendInstanceTO()
		{
		}

		public string GetInstanceName()
		{
			return GetString("INSTANCENAME");
		}

		/// <summary>
		/// Sets the data item
		/// </summary>
		/// <param name="i_sValue">The instance name</param>
		public void SetInstanceName(string i_sValue)
		{
			this.Set("INSTANCENAME", i_sValue);
		}
		/// <summary>
		/// Gets the data item
		/// </summary>
		public long GetBackendId()
		{
			return GetLong("BACKENDID");
		}

		/// <summary>
		/// Sets the data item
		/// </summary>
		/// <param name="i_lValue">The backend id</param>
		public void SetBackendId(long i_lValue)
		{
			this.Set("BACKENDID", i_lValue);
		}

		public int GetOrderType()
		{
			return GetInt("ORDERTYPE");
		}
		/// <summary>
		/// Stored as int, so it must be read with GetInt.
		/// </summary>
		public void SetOrderType(int i_iValue)
		{
			this.Set("ORDERTYPE", i_iValue);
		}

		public int GetHostType()
		{
			return GetInt("HOSTTYPE");
		}
		public void SetHostType(int i_iValue)
		{
			this.Set("HOSTTYPE", i_iValue);
		}	
	}
}
