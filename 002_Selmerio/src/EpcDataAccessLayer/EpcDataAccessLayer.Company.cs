using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		private const string m_sCompanyColumns = "ID, COMPANYNAME, DESCRIPTION, PRIMARYADDRESS, PRIMARYCITY, PRIMARYSTATE, POSTALCODE, COUNTRYNAME, COMPANYPREFIX, COMPANYPREFIXINDEX, PARTITIONVALUE, SERIALREFERENCESTART, SERIALREFERENCEEND, SERIALREFERENCENEXT, PALLETINDDIGIT, CASEINDDIGIT, EACHINDDIGIT, EXTENSIONDIGIT";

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
			return Record("Company " + companyId, "SELECT " + m_sCompanyColumns + " FROM COMPANY WHERE ID = @0", companyId);
		}

		/// <summary>
		/// The company, in the order of FetchCompany(int), whose COMPANYPREFIX (96 bits) or
		/// COMPANYPREFIXINDEX (64 bits, whose tags carry only the index) is the given value.
		/// </summary>
		public string[] FetchCompany(string companyPrefix, int encodingBitLength)
		{
			return Record("Company " + companyPrefix, "SELECT " + m_sCompanyColumns + " FROM COMPANY WHERE "
				+ EncodingColumn("COMPANYPREFIX", "COMPANYPREFIXINDEX", encodingBitLength) + " = @0", companyPrefix);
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
			if (Execute("UPDATE COMPANY SET SERIALREFERENCENEXT = @1, EDITDATE = datetime('now') WHERE ID = @0", i_lCompanyId, i_sSerialReference) == 0)
				throw new DataException("Company " + i_lCompanyId + " not found");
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

		#region Helpers
		/// <summary>
		/// The column of a 96/64-bit pair that an encoding bit length picks; a DataException for
		/// any other length.
		/// </summary>
		private static string EncodingColumn(string i_s96Column, string i_s64Column, int i_iBitLength)
		{
			if (i_iBitLength == 96)
				return i_s96Column;
			if (i_iBitLength == 64)
				return i_s64Column;
			throw new DataException(i_iBitLength + " is not an encoding bit length (96 or 64)");
		}

		/// <summary>
		/// Stores each record in the table. i_oFields is a *Fields object whose bools, named as
		/// the record's fields, flag the fields to write; a field's column is its name in upper
		/// case. The key fields are always written, and a record whose keys match a row updates
		/// that row; any other is inserted. One bool a record: true when it was stored, false when
		/// the database refused it.
		/// </summary>
		private bool[] Synchronize(string i_sTable, object i_oFields, object[] i_aRecords, params string[] i_aKeys)
		{
			FieldInfo[] aFields = i_oFields.GetType().GetFields();
			string[] aColumns = new string[aFields.Length];
			bool[] aGiven = new bool[aFields.Length];
			for (int i = 0; i < aFields.Length; i++)
			{
				aColumns[i] = aFields[i].Name.ToUpperInvariant();
				aGiven[i] = (bool)aFields[i].GetValue(i_oFields) || Array.IndexOf(i_aKeys, aFields[i].Name) >= 0;
			}
			string[] aWhere = new string[i_aKeys.Length];
			for (int i = 0; i < aWhere.Length; i++)
				aWhere[i] = i_aKeys[i].ToUpperInvariant() + " = @" + i;
			string sWhere = string.Join(" AND ", aWhere);

			bool[] aStored = new bool[i_aRecords.Length];
			for (int i = 0; i < i_aRecords.Length; i++)
			{
				Type oType = i_aRecords[i].GetType();
				object[] aValues = new object[aFields.Length];
				for (int j = 0; j < aValues.Length; j++)
					aValues[j] = oType.GetField(aFields[j].Name).GetValue(i_aRecords[i]);
				object[] aKeys = new object[i_aKeys.Length];
				for (int j = 0; j < aKeys.Length; j++)
					aKeys[j] = oType.GetField(i_aKeys[j]).GetValue(i_aRecords[i]);
				try
				{
					if (Store(i_sTable, aColumns, aGiven, aValues, sWhere, aKeys) == 0)
						Store(i_sTable, aColumns, aGiven, aValues, null);
					aStored[i] = true;
				}
				catch (DataException)
				{
				}
			}
			return aStored;
		}

		/// <summary>
		/// Writes the given columns (those whose flag is set) of one row. With a condition (its
		/// values are @0, @1, ... in i_aKeys) it updates the rows the condition matches and
		/// returns how many; with a null condition it inserts a row and returns 1.
		/// </summary>
		private int Store(string i_sTable, string[] i_aColumns, bool[] i_aGiven, object[] i_aValues, string i_sWhere, params object[] i_aKeys)
		{
			List<string> aColumns = new List<string>();
			List<object> aValues = new List<object>(i_aKeys);
			for (int i = 0; i < i_aColumns.Length; i++)
				if (i_aGiven[i])
				{
					aColumns.Add(i_aColumns[i]);
					aValues.Add(i_aValues[i]);
				}
			string[] aParameters = new string[aColumns.Count];
			for (int i = 0; i < aParameters.Length; i++)
				aParameters[i] = "@" + (i_aKeys.Length + i);
			if (i_sWhere == null)
				return Execute("INSERT INTO " + i_sTable + " (" + string.Join(", ", aColumns) + ", ADDDATE) VALUES ("
					+ string.Join(", ", aParameters) + ", datetime('now'))", aValues.ToArray());
			for (int i = 0; i < aParameters.Length; i++)
				aParameters[i] = aColumns[i] + " = " + aParameters[i];
			return Execute("UPDATE " + i_sTable + " SET " + string.Join(", ", aParameters) + ", EDITDATE = datetime('now') WHERE "
				+ i_sWhere, aValues.ToArray());
		}
		#endregion
	}
}
