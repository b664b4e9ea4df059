using System;
using System.Collections;
using System.Globalization;
using System.IO;
using com.solralio.scm.rfid.data;

namespace SolraLio.RFID.Archiving
{
	/// <summary>
	/// Moves old RFID reads and closed orders out of the live tables into the archive.
	/// </summary>
	public class RFIDArchive
	{
		/// <summary>
		/// The SQL of an order that is closed (ORDERSTATUS 20, ORDERSTATUS_CLOSED of the workflow)
		/// and older than @0: its ORDERDATE, or its ADDDATE when it has none.
		/// </summary>
		private const string OldClosedOrders = "SELECT ID FROM main.RFIDORDERHEADER WHERE ORDERSTATUS = 20 AND datetime(COALESCE(NULLIF(ORDERDATE, ''), ADDDATE)) < @0";

		public RFIDArchive()
		{
		}

		/// <summary>
		/// Moves the rows older than i_lAgeDays days from the live database (databaseSettings)
		/// into the archive database (archivingSettings; both key "database", a SQLite file
		/// relative to the application's base directory, created with the schema when missing):
		/// with i_bRFIDReads the reads (RFIDREAD) by their ADDDATE; with i_bOrders the closed
		/// orders (see OldClosedOrders) with their lines and the container details of the order
		/// or of its lines. Rows keep their ids (an id the archive already holds fails the whole
		/// move); the archive has no foreign keys to the catalog. One transaction: all or nothing.
		/// </summary>
		public void Archive(bool i_bRFIDReads, bool i_bOrders, long i_lAgeDays, Hashtable i_oDatabaseSettings, Hashtable i_oArchivingSettings)
		{
			string sArchive = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)i_oArchivingSettings["database"]);
			EpcDataAccessLayer.Open(sArchive).Dispose();
			string sSql = "";
			if (i_bRFIDReads)
				sSql += Move("RFIDREAD", "datetime(ADDDATE) < @0");
			if (i_bOrders)
				sSql += Move("CONTAINERDETAIL", "ORDERID IN (" + OldClosedOrders + ") OR ORDERLINEID IN (SELECT ID FROM main.RFIDORDERLINE WHERE ORDERID IN (" + OldClosedOrders + "))")
					+ Move("RFIDORDERLINE", "ORDERID IN (" + OldClosedOrders + ")")
					+ Move("RFIDORDERHEADER", "ID IN (" + OldClosedOrders + ")");
			if (sSql == "")
				return;
			using (EpcDataAccessLayer oLayer = new EpcDataAccessLayer())
			{
				oLayer.InitializeConnection(i_oDatabaseSettings);
				oLayer.Execute("PRAGMA foreign_keys = OFF; ATTACH DATABASE @0 AS ARCHIVE", sArchive);
				oLayer.AllOrNothing(delegate { oLayer.Execute(sSql, DateTime.UtcNow.AddDays(-i_lAgeDays).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture)); });
			}
		}

		/// <summary>
		/// The SQL that copies a live table's rows that match the condition into the archive and
		/// deletes them.
		/// </summary>
		private static string Move(string i_sTable, string i_sCondition)
		{
			return "INSERT INTO ARCHIVE." + i_sTable + " SELECT * FROM main." + i_sTable + " WHERE " + i_sCondition + ";"
				+ " DELETE FROM main." + i_sTable + " WHERE " + i_sCondition + "; ";
		}
	}
}
