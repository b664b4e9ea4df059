using System;
using System.Data;
using Mono.Data.Sqlite;

namespace RFID.Tests
{
	/// <summary>
	/// Rows the tests need that no web method writes, written to and read from the tests'
	/// database directly.
	/// </summary>
	internal static class Rows
	{
		public static DataTable Query(string i_sSql, params object[] i_aValues)
		{
			Catalog.Service().IsValidWebService();
			return Read(Catalog.Database, i_sSql, i_aValues);
		}

		public static int Id(string i_sSql, params object[] i_aValues)
		{
			return Convert.ToInt32(Query(i_sSql, i_aValues).Rows[0][0]);
		}

		/// <summary>
		/// Inserts one row and returns its id.
		/// </summary>
		public static int Insert(string i_sSql, params object[] i_aValues)
		{
			return Id(i_sSql + "; SELECT last_insert_rowid()", i_aValues);
		}

		/// <summary>
		/// The first column of the first row of a query on a database file.
		/// </summary>
		public static object Scalar(string i_sDatabase, string i_sSql, params object[] i_aValues)
		{
			return Read(i_sDatabase, i_sSql, i_aValues).Rows[0][0];
		}

		public static DataTable Read(string i_sDatabase, string i_sSql, object[] i_aValues)
		{
			using (SqliteConnection oConnection = new SqliteConnection("Data Source=" + i_sDatabase))
			using (SqliteCommand oCommand = new SqliteCommand(i_sSql, oConnection))
			{
				oConnection.Open();
				for (int i = 0; i < i_aValues.Length; i++)
					oCommand.Parameters.AddWithValue("@" + i, i_aValues[i]);
				DataTable oTable = new DataTable();
				oTable.Load(oCommand.ExecuteReader());
				return oTable;
			}
		}

		public static string Unique(string i_sPrefix)
		{
			return i_sPrefix + " " + Guid.NewGuid().ToString("N");
		}

		/// <summary>
		/// A new company of a unique name, given back; its id.
		/// </summary>
		public static int Company(out string o_sName)
		{
			o_sName = Unique("Company");
			return Insert("INSERT INTO COMPANY (COMPANYNAME) VALUES (@0)", o_sName);
		}
	}
}
