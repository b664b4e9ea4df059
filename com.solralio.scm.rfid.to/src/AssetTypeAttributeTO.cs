/*
 * Holds one asset type attribute row: the inherited key/value pair plus the asset type id and the
 * attribute's own id, which together form its composite primary key.
 */
using System.Collections;

namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for AssetTypeAttributeTO.
	/// </summary>
	public class AssetTypeAttributeTO : AttributesTO
	{
		public AssetTypeAttributeTO()
		{
		}

		public long GetAssetTypeId()
		{
			return GetLong("ASSETTYPEID");
		}
		public void SetAssetTypeId(long i_lID)
		{
			this.Set("ASSETTYPEID", i_lID);
		}


		public long GetAssetTypeAttrId()
		{
			return GetLong("ASSETTYPEATTRID");
		}
		public void SetAssetTypeAttrId(long i_lID)
		{
			this.Set("ASSETTYPEATTRID",i_lID);
		}
		public override ArrayList GetPrimaryKeys()
		{
			ArrayList keys = new ArrayList();
			keys.Add("ASSETTYPEATTRID");
			keys.Add("ASSETTYPEID");
			return keys;	
		}		
	
		/// <summary>
		/// Values follow the key order, ASSETTYPEATTRID then ASSETTYPEID. Both must be set first,
		/// or the long unboxing throws NullReferenceException.
		/// </summary>
		public override ArrayList GetPrimaryKeyValues()
		{
			ArrayList list = new ArrayList();
			list.Add(this.GetAssetTypeAttrId());
			list.Add(this.GetAssetTypeId());
			return list;	
		}
	}
}
