/*
 * Carries an asset record as named entries in the inherited table: owning company, asset type,
 * name, two reference numbers and a returnable flag. The primary key stays the inherited single
 * ID.
 */
namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for AssetTO.
	/// </summary>
	public class AssetTO : BaseTO
	{
		public AssetTO()
		{
		}

		public long GetCompanyId()
		{
			return GetLong("COMPANYID");
		}
		/// <summary>
		/// The long setters pick the Set(string, long) overload, so the value is boxed as long, the
		/// exact type GetLong unboxes. An int stored under the same key through another Set call
		/// would make the getter throw InvalidCastException.
		/// </summary>
		public void SetCompanyId(long i_lID)
		{
			this.Set("COMPANYID", i_lID);
		}

		public long GetAssetTypeId()
		{
			return GetLong("ASSETTYPEID");
		}
		public void SetAssetTypeId(long i_lID)
		{
			this.Set("ASSETTYPEID", i_lID);
		}

		public string GetAssetName()
		{
			return GetString("ASSETNAME");
		}
		public void SetAssetName(string i_sValue)
		{
			this.Set("ASSETNAME", i_sValue);
		}
		public long GetIndividualAssetRef96()
		{
			return GetLong("INDIVIDUALASSETREF96");
		}
		public void SetIndividualAssetRef96(long i_lID)
		{
			this.Set("INDIVIDUALASSETREF96", i_lID);
		}
		public long GetIndividualAssetRef64()
		{
			return GetLong("INDIVIDUALASSETREF64");
		}
		public void SetIndividualAssetRef64(long i_lID)
		{
			this.Set("INDIVIDUALASSETREF64", i_lID);
		}
		/// <summary>
		/// A flag that was never set is not read as false: unboxing the missing entry throws
		/// NullReferenceException.
		/// </summary>
		public bool GetIsReturnable()
		{
			return GetBool("ISRETURNABLE");
		}
		public void SetIsReturnable(bool i_bValue)
		{
			this.Set("ISRETURNABLE", i_bValue);
		}
	}
}
