/*
 * Holds a product attribute: the key/value pair plus product id and attribute id, which together
 * form its composite primary key.
 */
using System.Collections;
using com.solralio.scm.rfid.to;

namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Summary description for ProductAttributeTO.
	/// </summary>
	public class ProductAttributeTO : AttributesTO
	{
		public ProductAttributeTO()
		{	
		}

		public long GetProductId()
		{
			return GetLong("PRODUCTID");
		}
		public void SetProductId(long i_lID)
		{
			this.Set("PRODUCTID", i_lID);
		}


		public long GetProductAttributesId()
		{
			return GetLong("PRODUCTATTRIBUTESID");
		}
		public void SetProductAttributesId(long i_lID)
		{
			this.Set("PRODUCTATTRIBUTESID",i_lID);
		}
		public override ArrayList GetPrimaryKeys()
		{
			ArrayList keys = new ArrayList();
			keys.Add("PRODUCTATTRIBUTESID");
			keys.Add("PRODUCTID");
			return keys;	
		}		
	
		/// <summary>
		/// Values follow the key order, PRODUCTATTRIBUTESID then PRODUCTID. Reading either unset id
		/// throws NullReferenceException.
		/// </summary>
		public override ArrayList GetPrimaryKeyValues()
		{
			ArrayList list = new ArrayList();
			list.Add(this.GetProductAttributesId());
			list.Add(this.GetProductId());
			return list;	
		}
	}
}
