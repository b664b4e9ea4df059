/*
 * Carries an asset type record: owning company, name and two numeric codes, stored in the
 * inherited table and keyed by the inherited ID.
 */
namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for AssetTypeTO.
	/// </summary>
	public class AssetTypeTO : BaseTO
	{
		public AssetTypeTO()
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

		public string GetAssetTypeName()
		{
			return GetString("ASSETTYPENAME");
		}
		public void SetAssetTypeName(string i_sValue)
		{
			this.Set("ASSETTYPENAME", i_sValue);
		}
		/// <summary>
		/// Each setter reaches Hashtable.Add in the base class, so setting ASSETTYPE96 twice on one
		/// instance throws ArgumentException.
		/// </summary>
		public long GetAssetType96()
		{
			return GetLong("ASSETTYPE96");
		}
		public void SetAssetType96(long i_lID)
		{
			this.Set("ASSETTYPE96", i_lID);
		}
		public long GetAssetType64()
		{
			return GetLong("ASSETTYPE64");
		}
		public void SetAssetType64(long i_lID)
		{
			this.Set("ASSETTYPE64", i_lID);
		}
	}
}
