using System;
using System.Data;
using System.Globalization;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		/// <summary>
		/// The last GRAI serial number put for the company's asset type of that name; 0 when
		/// none has been put yet. An unknown asset type is a DataException.
		/// </summary>
		public long GetLastGraiSerialNumber(string companyName, string assetTypeName)
		{
			return CounterValue("SELECT LASTSERIALNUMBER FROM GRAISERIALNUMBER WHERE ASSETTYPEID = @0", AssetTypeId(companyName, assetTypeName));
		}

		/// <summary>
		/// Stores the last GRAI serial number of the company's asset type of that name, replacing
		/// the one put before.
		/// </summary>
		public void PutLastGraiSerialNumber(string companyName, string assetTypeName, long serialNumber)
		{
			PutLastSerialNumberLong("GRAISERIALNUMBER", new string[][] { new string[] { "ASSETTYPEID", AssetTypeId(companyName, assetTypeName) } }, serialNumber);
		}

		/// <summary>
		/// The last SGLN serial number put for the company's location reference of that name; 0
		/// when none has been put yet. An unknown location reference is a DataException.
		/// </summary>
		public long GetLastSglnSerialNumber(string companyName, string locationReferenceName)
		{
			return CounterValue("SELECT LASTSERIALNUMBER FROM SGLNSERIALNUMBER WHERE LOCATIONREFERENCEID = @0", LocationReferenceId(companyName, locationReferenceName));
		}

		/// <summary>
		/// Stores the last SGLN serial number of the company's location reference of that name,
		/// replacing the one put before.
		/// </summary>
		public void PutLastSglnSerialNumber(string companyName, string locationReferenceName, long serialNumber)
		{
			PutLastSerialNumberLong("SGLNSERIALNUMBER", new string[][] { new string[] { "LOCATIONREFERENCEID", LocationReferenceId(companyName, locationReferenceName) } }, serialNumber);
		}

		/// <summary>
		/// The last GID serial number put for the EPC manager and object class; 0 when none has
		/// been put yet.
		/// </summary>
		public long GetLastGidSerialNumber(int epcManager, int objectClass)
		{
			return CounterValue("SELECT LASTSERIALNUMBER FROM GIDSERIALNUMBER WHERE EPCMANAGER = @0 AND OBJECTCLASS = @1", epcManager, objectClass);
		}

		/// <summary>
		/// Stores the last GID serial number of the EPC manager and object class, replacing the
		/// one put before.
		/// </summary>
		public void PutLastGidSerialNumber(int epcManager, int objectClass, long serialNumber)
		{
			PutLastSerialNumberLong("GIDSERIALNUMBER", new string[][] { new string[] { "EPCMANAGER", epcManager.ToString(CultureInfo.InvariantCulture) }, new string[] { "OBJECTCLASS", objectClass.ToString(CultureInfo.InvariantCulture) } }, serialNumber);
		}

		/// <summary>
		/// As PutLastSerialNumberLong, with a string serial number.
		/// </summary>
		public void PutLastStringSerialNumber(string i_schemaTableName, string[][] i_aParameters, string i_sSerialNumber)
		{
			PutCounter(i_schemaTableName, i_aParameters, i_sSerialNumber);
		}

		/// <summary>
		/// Sets LASTSERIALNUMBER of the counter table's row that the { key column, value } pairs
		/// pick, or inserts the row when there is none. The table and key columns must be the
		/// schema's (e.g. GRAISERIALNUMBER with ASSETTYPEID, SGLNSERIALNUMBER with
		/// LOCATIONREFERENCEID, GIDSERIALNUMBER with EPCMANAGER and OBJECTCLASS), or it is a
		/// DataException.
		/// </summary>
		public void PutLastSerialNumberLong(string i_schemaTableName, string[][] i_aParameters, long i_lserialNumber)
		{
			PutCounter(i_schemaTableName, i_aParameters, i_lserialNumber);
		}

		private void PutCounter(string i_sTable, string[][] i_aKeys, object i_oSerialNumber)
		{
			string sTable = (string)Value("Table " + i_sTable, "SELECT name FROM sqlite_master WHERE type = 'table' AND name = @0 COLLATE NOCASE", i_sTable);
			DataTable oColumns = Query("PRAGMA table_info(" + sTable + ")").Tables[0];
			string[] aColumns = new string[i_aKeys.Length];
			string[] aParameters = new string[i_aKeys.Length];
			string[] aConditions = new string[i_aKeys.Length];
			object[] aValues = new object[i_aKeys.Length + 1];
			aValues[0] = i_oSerialNumber;
			for (int i = 0; i < i_aKeys.Length; i++)
			{
				foreach (DataRow oColumn in oColumns.Rows)
					if (string.Compare((string)oColumn["name"], i_aKeys[i][0], true, CultureInfo.InvariantCulture) == 0)
						aColumns[i] = (string)oColumn["name"];
				if (aColumns[i] == null)
					throw new DataException(i_aKeys[i][0] + " is not a field of " + sTable);
				aParameters[i] = "@" + (i + 1);
				aConditions[i] = aColumns[i] + " = " + aParameters[i];
				aValues[i + 1] = i_aKeys[i][1];
			}
			if (Execute("UPDATE " + sTable + " SET LASTSERIALNUMBER = @0, EDITDATE = datetime('now') WHERE " + string.Join(" AND ", aConditions), aValues) == 0)
				Execute("INSERT INTO " + sTable + " (" + string.Join(", ", aColumns) + ", LASTSERIALNUMBER, ADDDATE) VALUES (" + string.Join(", ", aParameters) + ", @0, datetime('now'))", aValues);
		}

		private long CounterValue(string i_sSql, params object[] i_aValues)
		{
			return Convert.ToInt64(Scalar(i_sSql, i_aValues) ?? 0L, CultureInfo.InvariantCulture);
		}

		private string AssetTypeId(string i_sCompanyName, string i_sAssetTypeName)
		{
			return Convert.ToString(Value("Asset type", "SELECT t.ID FROM ASSETTYPE t JOIN COMPANY c ON c.ID = t.COMPANYID WHERE c.COMPANYNAME = @0 AND t.ASSETTYPENAME = @1", i_sCompanyName, i_sAssetTypeName), CultureInfo.InvariantCulture);
		}

		private string LocationReferenceId(string i_sCompanyName, string i_sLocationReferenceName)
		{
			return Convert.ToString(Value("Location reference", "SELECT r.ID FROM LOCATIONREFERENCE r JOIN COMPANY c ON c.ID = r.COMPANYID WHERE c.COMPANYNAME = @0 AND r.LOCATIONREFERENCENAME = @1", i_sCompanyName, i_sLocationReferenceName), CultureInfo.InvariantCulture);
		}
	}
}
