/*
 * Describes a backend parameter with backend id, name and description, under a composite key of
 * the inherited ID plus BACKENDID.
 */
using System.Collections;

namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for BackendParamTO.
	/// </summary>
	public class BackendParamTO : BaseTO
	{
		public BackendParamTO()
		{
		}

		public long GetBackendId()
		{
			return GetLong("BACKENDID");
		}
		public void SetBackendId(long i_lID)
		{
			this.Set("BACKENDID", i_lID);
		}

		public string GetParamName()
		{
			return GetString("PARAMNAME");
		}
		public void SetParamName(string i_sValue)
		{
			this.Set("PARAMNAME", i_sValue);
		}

		public string GetDescription()
		{
			return GetString("DESCRIPTION");
		}
		public void SetDescription(string i_sValue)
		{
			this.Set("DESCRIPTION", i_sValue);
		}

		public override ArrayList GetPrimaryKeys()
		{
			ArrayList keys = new ArrayList();
			keys.Add("ID");
			keys.Add("BACKENDID");
			return keys;	
		}		
	
		/// <summary>
		/// GetId reads the entry written by SetId, which uses the indexer and so can be
		/// overwritten. BACKENDID goes through Add and can be set only once per instance. Both must
		/// be present, or the long unboxing throws.
		/// </summary>
		public override ArrayList GetPrimaryKeyValues()
		{
			ArrayList list = new ArrayList();
			list.Add(this.GetId());
			list.Add(this.GetBackendId());
			return list;	
		}
	}
}
