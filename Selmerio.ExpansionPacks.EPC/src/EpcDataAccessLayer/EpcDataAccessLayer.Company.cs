using System;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		/// <summary>
		/// The names of all companies, ordered by name.
		/// </summary>
		public string[] FetchCompanies()
		{
			return Column("SELECT COMPANYNAME FROM COMPANY ORDER BY COMPANYNAME");
		}

		/// <summary>
		/// The company's columns in this order: ID, COMPANYNAME, DESCRIPTION, PRIMARYADDRESS,
		/// PRIMARYCITY, PRIMARYSTATE, POSTALCODE, COUNTRYNAME, COMPANYPREFIX, COMPANYPREFIXINDEX,
		/// PARTITIONVALUE, SERIALREFERENCESTART, SERIALREFERENCEEND, SERIALREFERENCENEXT,
		/// PALLETINDDIGIT, CASEINDDIGIT, EACHINDDIGIT, EXTENSIONDIGIT ("" for NULL).
		/// </summary>
		public string[] FetchCompany(int companyId)
		{
			return Record("Company", "COMPANY", "ID", companyId);
		}

		/// <summary>
		/// The company, in the order of FetchCompany(int), whose COMPANYPREFIX (96 bits) or
		/// COMPANYPREFIXINDEX (64 bits, whose tags carry only the index) is the given value.
		/// </summary>
		public string[] FetchCompany(string companyPrefix, int encodingBitLength)
		{
			return Record("Company", "COMPANY", BitLengthColumn("COMPANYPREFIX", "COMPANYPREFIXINDEX", encodingBitLength), companyPrefix);
		}

		public int FetchCompanyPartitionValue(int companyId)
		{
			return Convert.ToInt32(Value("Partition value of company " + companyId, "SELECT PARTITIONVALUE FROM COMPANY WHERE ID = @0", companyId));
		}

		public int GetCompanyId(string companyName)
		{
			return Convert.ToInt32(Value("Company " + companyName, "SELECT ID FROM COMPANY WHERE COMPANYNAME = @0", companyName));
		}

		public string GetCompanyPrefix(string companyName)
		{
			return (string)Value("Company prefix of " + companyName, "SELECT COMPANYPREFIX FROM COMPANY WHERE COMPANYNAME = @0", companyName);
		}

		public int GetCompanyPrefixIndex(string companyName)
		{
			return Convert.ToInt32(Value("Company prefix index of " + companyName, "SELECT COMPANYPREFIXINDEX FROM COMPANY WHERE COMPANYNAME = @0", companyName));
		}

		public int GetPartitionValue(string companyName)
		{
			return Convert.ToInt32(Value("Partition value of " + companyName, "SELECT PARTITIONVALUE FROM COMPANY WHERE COMPANYNAME = @0", companyName));
		}

		/// <summary>
		/// Sets the company's SERIALREFERENCENEXT.
		/// </summary>
		public void UpdateCompanySerialReference(long i_lCompanyId, string i_sSerialReference)
		{
			Update("Company", "UPDATE COMPANY SET SERIALREFERENCENEXT = @1, EDITDATE = datetime('now') WHERE ID = @0", i_lCompanyId, i_sSerialReference);
		}

		/// <summary>
		/// Stores each company: a company whose COMPANYNAME exists is updated, any other is
		/// inserted. Only the fields flagged in i_oCompanyFieldInfo are written (the others are
		/// left as they are on update and NULL on insert); the name is always used. One bool a
		/// company: true when it was stored, false when the database refused it.
		/// </summary>
		public bool[] SynchronizeCompanies(CompanyFields i_oCompanyFieldInfo, Company[] i_oCompanies)
		{
			return Synchronize("COMPANY", i_oCompanyFieldInfo, i_oCompanies, "CompanyName");
		}

		/// <summary>
		/// { COMPANYNAME, ID } of every company, ordered by name.
		/// </summary>
		public string[][] FetchComboCompany()
		{
			return Pairs("SELECT COMPANYNAME, ID FROM COMPANY ORDER BY COMPANYNAME");
		}
	}
}
