using System;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public string[] FetchCompanies()
		{
			throw new NotImplementedException();
		}

		public string[] FetchCompany(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchCompany(string companyPrefix, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public int FetchCompanyPartitionValue(int companyId)
		{
			throw new NotImplementedException();
		}

		public int GetCompanyId(string companyName)
		{
			throw new NotImplementedException();
		}

		public string GetCompanyPrefix(string companyName)
		{
			throw new NotImplementedException();
		}

		public int GetCompanyPrefixIndex(string companyName)
		{
			throw new NotImplementedException();
		}

		public int GetPartitionValue(string companyName)
		{
			throw new NotImplementedException();
		}

		public void UpdateCompanySerialReference(long i_lCompanyId, string i_sSerialReference)
		{
			throw new NotImplementedException();
		}

		public bool[] SynchronizeCompanies(CompanyFields i_oCompanyFieldInfo, Company[] i_oCompanies)
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboCompany()
		{
			throw new NotImplementedException();
		}
	}
}
