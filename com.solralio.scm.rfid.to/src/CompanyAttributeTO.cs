/*
 * Holds a company attribute: the key/value pair plus company id, attribute id and three long
 * serial number values (start, end and next). Its composite primary key is the attribute id
 * followed by the company id.
 */
using System.Collections;

namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for CompanyAttributeTO.
	/// </summary>
	public class CompanyAttributeTO : AttributesTO
	{
		public CompanyAttributeTO()
		{
		}

		public long GetCompanyId()
		{
			return GetLong("COMPANYID");
		}
		public void SetCompanyId(long i_lID)
		{
			this.Set("COMPANYID", i_lID);
		}


		public long GetCompAttrId()
		{
			return GetLong("COMPATTRID");
		}
		public void SetCompAttrId(long i_lID)
		{
			this.Set("COMPATTRID",i_lID);
		}

		/// <summary>
		/// The three serial number entries are stored independently. Nothing in this class relates
		/// start, next and end, so any ordering between them is left to callers.
		/// </summary>
		public long GetSerialNumberStart()
		{
			return GetLong("SERIALNUMBERSTART");
		}
		public void SetSerialNumberStart(long i_lValue)
		{
			this.Set("SERIALNUMBERSTART", i_lValue);
		}

		public long GetSerialNumberEnd()
		{
			return GetLong("SERIALNUMBEREND");
		}
		public void SetSerialNumberEnd(long i_lValue)
		{
			this.Set("SERIALNUMBEREND", i_lValue);
		}

		public long GetSerialNumberNext()
		{
			return GetLong("SERIALNUMBERNEXT");
		}
		public void SetSerialNumberNext(long i_lValue)
		{
			this.Set("SERIALNUMBERNEXT", i_lValue);
		}

		public override ArrayList GetPrimaryKeys()
		{
			ArrayList keys = new ArrayList();
			keys.Add("COMPATTRID");
			keys.Add("COMPANYID");
			return keys;	
		}		
	
		/// <summary>
		/// Values follow the key order, COMPATTRID then COMPANYID. Reading either before it is set
		/// throws NullReferenceException.
		/// </summary>
		public override ArrayList GetPrimaryKeyValues()
		{
			ArrayList list = new ArrayList();
			list.Add(this.GetCompAttrId());
			list.Add(this.GetCompanyId());
			return list;	
		}
	}
}
