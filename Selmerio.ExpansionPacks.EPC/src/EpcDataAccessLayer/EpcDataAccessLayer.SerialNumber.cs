using System;
using System.Collections;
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
			return CounterValue("SELECT LASTSERIALNUMBER FROM GRAISERIALNUMBER WHERE ASSETTYPEID = @0", CompanyValue("Asset type", "ID", "ASSETTYPE", "ASSETTYPENAME", companyName, assetTypeName));
		}

		/// <summary>
		/// Stores the last GRAI serial number of the company's asset type of that name, replacing
		/// the one put before.
		/// </summary>
		public void PutLastGraiSerialNumber(string companyName, string assetTypeName, long serialNumber)
		{
			Put("GRAISERIALNUMBER", "LASTSERIALNUMBER", serialNumber, new string[] { "ASSETTYPEID" }, CompanyValue("Asset type", "ID", "ASSETTYPE", "ASSETTYPENAME", companyName, assetTypeName));
		}

		/// <summary>
		/// The last SGLN serial number put for the company's location reference of that name; 0
		/// when none has been put yet. An unknown location reference is a DataException.
		/// </summary>
		public long GetLastSglnSerialNumber(string companyName, string locationReferenceName)
		{
			return CounterValue("SELECT LASTSERIALNUMBER FROM SGLNSERIALNUMBER WHERE LOCATIONREFERENCEID = @0", CompanyValue("Location reference", "ID", "LOCATIONREFERENCE", "LOCATIONREFERENCENAME", companyName, locationReferenceName));
		}

		/// <summary>
		/// Stores the last SGLN serial number of the company's location reference of that name,
		/// replacing the one put before.
		/// </summary>
		public void PutLastSglnSerialNumber(string companyName, string locationReferenceName, long serialNumber)
		{
			Put("SGLNSERIALNUMBER", "LASTSERIALNUMBER", serialNumber, new string[] { "LOCATIONREFERENCEID" }, CompanyValue("Location reference", "ID", "LOCATIONREFERENCE", "LOCATIONREFERENCENAME", companyName, locationReferenceName));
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
			Put("GIDSERIALNUMBER", "LASTSERIALNUMBER", serialNumber, new string[] { "EPCMANAGER", "OBJECTCLASS" }, epcManager, objectClass);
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
		public void PutLastSerialNumberLong(string i_schemaTableName, string[][] i_aParameters, long i_lSerialNumber)
		{
			PutCounter(i_schemaTableName, i_aParameters, i_lSerialNumber);
		}

		/// <summary>
		/// PutLastSerialNumberLong with a serial number of any type.
		/// </summary>
		private void PutCounter(string i_sTable, string[][] i_aKeys, object i_oSerialNumber)
		{
			Hashtable oSchema = Schema();
			string sTable = i_sTable.ToUpperInvariant();
			if (!oSchema.Contains(sTable))
				throw new DataException("Table " + i_sTable + " not found");
			string[] aColumns = new string[i_aKeys.Length];
			object[] aKeys = new object[i_aKeys.Length];
			for (int i = 0; i < i_aKeys.Length; i++)
			{
				aColumns[i] = SchemaColumn(oSchema, sTable, i_aKeys[i][0]);
				aKeys[i] = i_aKeys[i][1];
			}
			Put(sTable, "LASTSERIALNUMBER", i_oSerialNumber, aColumns, aKeys);
		}

		private long CounterValue(string i_sSql, params object[] i_aValues)
		{
			return Convert.ToInt64(Scalar(i_sSql, i_aValues) ?? 0L, CultureInfo.InvariantCulture);
		}
	}
}
