/*
 * Container master record holding a company, a container type, a name and two long container
 * numbers under uppercase keys in inherited storage.
 */
namespace com.solralio.scm.rfid.to
{
	public class ContainerTO:BaseTO
	{
		public ContainerTO()
		{
		}

		public long GetCompanyId()
		{
			return GetLong("COMPANYID");
		}

		public void SetCompanyId(long i_lID)
		{
			Set("COMPANYID", i_lID);
		}

		/// <summary>
		/// TableMapping's ContainerTO.ContainerTypeName and ContainerTO.CompanyName entries name
		/// ContainerTypeId and CompanyId, the ids stored here and above.
		/// </summary>
		public long GetContainerTypeId()
		{
			return GetLong("CONTAINERTYPEID");
		}

		public void SetContainerTypeId(long i_lID)
		{
			Set("CONTAINERTYPEID", i_lID);
		}

		public string GetContainerName()
		{
			return GetString("CONTAINERNAME");
		}

		public void SetContainerName(string i_sValue)
		{
			Set("CONTAINERNAME", i_sValue);
		}

		public long GetContainerNum96()
		{
			return GetLong("CONTAINERNUM96");
		}

		public void SetContainerNum96(long i_lID)
		{
			Set("CONTAINERNUM96", i_lID);
		}

		public long GetContainerNum64()
		{
			return GetLong("CONTAINERNUM64");
		}

		public void SetContainerNum64(long i_lID)
		{
			Set("CONTAINERNUM64", i_lID);
		}
	}
}
