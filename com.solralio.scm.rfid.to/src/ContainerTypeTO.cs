/*
 * Carries a container type record (owning company, name and description), keyed by the inherited
 * ID.
 */
namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for ContainerTypeTO.
	/// </summary>
	public class ContainerTypeTO : BaseTO
	{
		public ContainerTypeTO()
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

		public string GetContainerTypeName()
		{
			return GetString("CONTAINERTYPENAME");
		}
		public void SetContainerTypeName(string i_sValue)
		{
			this.Set("CONTAINERTYPENAME", i_sValue);
		}

		/// <summary>
		/// The description is a string entry, so reading it before it is set returns null rather
		/// than throwing.
		/// </summary>
		public string GetContainerTypeDesc()
		{
			return GetString("CONTAINERTYPEDESC");
		}
		public void SetContainerTypeDesc(string i_sValue)
		{
			this.Set("CONTAINERTYPEDESC", i_sValue);
		}
	}
}
