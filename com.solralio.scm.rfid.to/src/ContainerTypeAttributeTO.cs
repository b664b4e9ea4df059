/*
 * Holds a container type attribute: the key/value pair plus container type id and attribute id,
 * which form its composite primary key.
 */
using System.Collections;

namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Summary description for ContainerTypeAttributeTO.
	/// </summary>
	public class ContainerTypeAttributeTO : AttributesTO
	{
		public ContainerTypeAttributeTO()
		{
		}

		public long GetContainerTypeId()
		{
			return GetLong("CONTAINERTYPEID");
		}
		public void SetContainerTypeId(long i_lID)
		{
			this.Set("CONTAINERTYPEID", i_lID);
		}

		public long GetContTypeAttrId()
		{
			return GetLong("CONTTYPEATTRID");
		}
		public void SetContTypeAttrId(long i_lID)
		{
			this.Set("CONTTYPEATTRID",i_lID);
		}
		public override ArrayList GetPrimaryKeys()
		{
			ArrayList keys = new ArrayList();
			keys.Add("CONTTYPEATTRID");
			keys.Add("CONTAINERTYPEID");
			return keys;	
		}		
	
		/// <summary>
		/// Values follow the key order, CONTTYPEATTRID then CONTAINERTYPEID. Either unset id throws
		/// NullReferenceException when unboxed.
		/// </summary>
		public override ArrayList GetPrimaryKeyValues()
		{
			ArrayList list = new ArrayList();
			list.Add(this.GetContTypeAttrId());
			list.Add(this.GetContainerTypeId());
			return list;	
		}
	}
}
