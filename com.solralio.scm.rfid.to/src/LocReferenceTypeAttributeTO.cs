/*
 * Holds a location reference type attribute: the key/value pair plus type id and attribute id,
 * which form its composite primary key.
 */
using System.Collections;

namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Summary description for LocReferenceTypeAttributeTO.
	/// </summary>
	public class LocReferenceTypeAttributeTO : AttributesTO

	{
		public LocReferenceTypeAttributeTO()
		{
		}

		public long GetLocRefTypeId()
		{
			return GetLong("LOCREFTYPEID");
		}
		public void SetLocRefTypeId(long i_lID)
		{
			this.Set("LOCREFTYPEID", i_lID);
		}


		public long GetLocRefTypeAttrId()
		{
			return GetLong("LOCREFTYPEATTRID");
		}
		public void SetLocRefTypeAttrId(long i_lID)
		{
			this.Set("LOCREFTYPEATTRID",i_lID);
		}
		public override ArrayList GetPrimaryKeys()
		{
			ArrayList keys = new ArrayList();
			keys.Add("LOCREFTYPEATTRID");
			keys.Add("LOCREFTYPEID");
			return keys;	
		}		
	
		/// <summary>
		/// Values follow the key order, LOCREFTYPEATTRID then LOCREFTYPEID. Both must be set first,
		/// or unboxing throws NullReferenceException.
		/// </summary>
		public override ArrayList GetPrimaryKeyValues()
		{
			ArrayList list = new ArrayList();
			list.Add(this.GetLocRefTypeAttrId());
			list.Add(this.GetLocRefTypeId());
			return list;	
		}
	}
}
