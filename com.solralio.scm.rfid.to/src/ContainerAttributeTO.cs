/*
 * Container attribute record whose fields live in inherited key/value storage; its key is the
 * attribute id plus the container id.
 */
using System.Collections;

namespace com.solralio.scm.rfid.to
{
	public class ContainerAttributeTO:AttributesTO
	{
		public ContainerAttributeTO()
		{
		}

		public long GetContainerId()
		{
			return GetLong("CONTAINERID");
		}

		public void SetContainerId(long i_lID)
		{
			Set("CONTAINERID", i_lID);
		}

		public long GetContAttrId()
		{
			return GetLong("CONTATTRID");
		}

		public void SetContAttrId(long i_lID)
		{
			Set("CONTATTRID", i_lID);
		}

		override public ArrayList GetPrimaryKeys()
		{
			// Keep this order in step with GetPrimaryKeyValues: attribute 7 of container 3 gives
			// keys CONTATTRID, CONTAINERID and values 7, 3.
			ArrayList oPKeys = new ArrayList();
			oPKeys.Add("CONTATTRID");
			oPKeys.Add("CONTAINERID");
			return oPKeys;
		}

		override public ArrayList GetPrimaryKeyValues()
		{
			ArrayList oPKeys = new ArrayList();
			oPKeys.Add(GetContAttrId());
			oPKeys.Add(GetContainerId());
			return oPKeys;
		}
	}
}
