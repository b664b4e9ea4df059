/*
 * Carries a location reference type record (owning company, name and description), keyed by the
 * inherited ID.
 */
namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for LocationReferenceTypeTO.
	/// </summary>
	public class LocationReferenceTypeTO : BaseTO
	{
		public LocationReferenceTypeTO()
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

		public string GetLocationReferenceTypeName()
		{
			return GetString("LOCATIONREFERENCETYPENAME");
		}
		/// <summary>
		/// This setter writes LOCATIONREFERENCETYPENAME, the key GetLocationReferenceTypeName
		/// reads, so the two pair up despite their differing names. The description setter matches
		/// its getter the same way.
		/// </summary>
		public void SetLocationReferenceName(string i_sValue)
		{
			this.Set("LOCATIONREFERENCETYPENAME", i_sValue);
		}

		public string GetLocationReferenceTypeDesc()
		{
			return GetString("LOCATIONREFERENCETYPEDESC");
		}
		public void SetLocationReferenceDesc(string i_sValue)
		{
			this.Set("LOCATIONREFERENCETYPEDESC", i_sValue);
		}

	}
}
