/*
 * Location reference attribute record in inherited key/value storage, keyed by the attribute id
 * together with the location reference id.
 */
using System.Collections;

namespace com.solralio.scm.rfid.to
{
	public class LocationReferenceAttributeTO:AttributesTO
	{
		public LocationReferenceAttributeTO()
		{
		}

		public long GetLocRefId()
		{
			return GetLong("LOCREFID");
		}

		public void SetLocRefId(long i_lID)
		{
			Set("LOCREFID", i_lID);
		}

		public long GetLocRefAttrId()
		{
			return GetLong("LOCREFATTRID");
		}

		public void SetLocRefAttrId(long i_lID)
		{
			Set("LOCREFATTRID", i_lID);
		}

		override public ArrayList GetPrimaryKeys()
		{
			// Index order must match GetPrimaryKeyValues: attribute 4 of reference 9 yields keys
			// LOCREFATTRID, LOCREFID and values 4, 9.
			ArrayList oPKeys = new ArrayList();
			oPKeys.Add("LOCREFATTRID");
			oPKeys.Add("LOCREFID");
			return oPKeys;
		}

		override public ArrayList GetPrimaryKeyValues()
		{
			ArrayList oPKeys = new ArrayList();
			oPKeys.Add(GetLocRefAttrId());
			oPKeys.Add(GetLocRefId());
			return oPKeys;
		}
	}
}
