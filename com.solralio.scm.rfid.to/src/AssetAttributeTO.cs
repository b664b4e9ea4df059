/*
 * Holds one asset attribute row: the inherited key/value pair plus the owning asset's id and the
 * attribute's own id. It reports the two ids, attribute id first, as a composite primary key.
 */
using System.Collections;

namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for AssetAttributeTO.
	/// </summary>
	public class AssetAttributeTO : AttributesTO
	{
		public AssetAttributeTO()
		{
		}

		public long GetAssetId()
		{
			return GetLong("ASSETID");
		}
		public void SetAssetId(long i_lID)
		{
			this.Set("ASSETID", i_lID);
		}


		public long GetAssetAttrId()
		{
			return GetLong("ASSETATTRID");
		}
		public void SetAssetAttrId(long i_lID)
		{
			this.Set("ASSETATTRID",i_lID);
		}
		public override ArrayList GetPrimaryKeys()
		{
			ArrayList keys = new ArrayList();
			keys.Add("ASSETATTRID");
			keys.Add("ASSETID");
			return keys;	
		}		
	
		/// <summary>
		/// Values come back in the same order as the names from GetPrimaryKeys, so index 0 pairs
		/// with ASSETATTRID. If either id was never set, its getter unboxes null and throws
		/// NullReferenceException.
		/// </summary>
		public override ArrayList GetPrimaryKeyValues()
		{
			ArrayList list = new ArrayList();
			list.Add(this.GetAssetAttrId());
			list.Add(this.GetAssetId());
			return list;	
		}
	}
}
