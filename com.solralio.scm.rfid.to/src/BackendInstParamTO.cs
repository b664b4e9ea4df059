/*
 * Holds one named parameter value for a backend instance, keyed by instance id and parameter name
 * instead of the inherited ID.
 */
using System.Collections;

namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for BackendInstParamTO.
	/// </summary>
	public class BackendInstParamTO : BaseTO
	{
		public BackendInstParamTO()
		{
		}

		public long GetInstanceId()
		{
			return GetLong("INSTANCEID");
		}
		public void SetInstanceId(long i_lID)
		{
			this.Set("INSTANCEID", i_lID);
		}

		public string GetParamName()
		{
			return GetString("PARAMNAME");
		}
		public void SetParamName(string i_sValue)
		{
			this.Set("PARAMNAME", i_sValue);
		}

		public string GetParamValue()
		{
			return GetString("PARAMVALUE");
		}
		public void SetParamValue(string i_sValue)
		{
			this.Set("PARAMVALUE", i_sValue);
		}

		public override ArrayList GetPrimaryKeys()
		{
			ArrayList keys = new ArrayList();
			keys.Add("INSTANCEID");
			keys.Add("PARAMNAME");
			return keys;	
		}		
	
		/// <summary>
		/// Values follow the key order, INSTANCEID then PARAMNAME. An unset instance id throws
		/// NullReferenceException on unboxing. An unset name instead puts null into the list,
		/// because GetString does not unbox.
		/// </summary>
		public override ArrayList GetPrimaryKeyValues()
		{
			ArrayList list = new ArrayList();
			list.Add(this.GetInstanceId());
			list.Add(this.GetParamName());
			return list;	
		}
	}
}
