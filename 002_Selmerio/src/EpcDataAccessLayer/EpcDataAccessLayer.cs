using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using Mono.Data.Sqlite;
using com.solralio.scm.rfid.common;
using Selmerio.ExpansionPacks.EPC.Data;

namespace com.solralio.scm.rfid.data
{
	/// <summary>
	/// The EPC catalog's data access layer over one SQLite database. InitializeConnection opens
	/// the database that the databaseSettings section names (key "database", a file path,
	/// relative to the application's base directory) and creates the tables of schema.sql that
	/// are missing; Dispose closes it. Database faults come out as DataException, a delete that
	/// dependent rows block as InvalidConstraintException.
	/// </summary>
	public partial class EpcDataAccessLayer : ICustomEpcDataAccessLayer, IDataAccessLayer, ISerialNumberAccessLayer
	{
		private SqliteConnection m_oConnection;

		public EpcDataAccessLayer()
		{
		}

		public void InitializeConnection(Hashtable i_oDatabaseSettings)
		{
			m_oConnection = Open((string)i_oDatabaseSettings["database"]);
		}

		/// <summary>
		/// Opens the SQLite file at the path (relative to the application's base directory),
		/// creating the file and the schema's missing tables.
		/// </summary>
		internal static SqliteConnection Open(string i_sPath)
		{
			string sPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, i_sPath);
			Directory.CreateDirectory(Path.GetDirectoryName(sPath));
			SqliteConnection oConnection = new SqliteConnection("Data Source=" + sPath + ";Default Timeout=30");
			try
			{
				oConnection.Open();
				string sSchema;
				using (StreamReader oReader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("schema.sql")))
					sSchema = oReader.ReadToEnd();
				using (SqliteCommand oCommand = new SqliteCommand("PRAGMA foreign_keys = ON; " + sSchema, oConnection))
					oCommand.ExecuteNonQuery();
			}
			catch (SqliteException oException)
			{
				oConnection.Dispose();
				throw new DataException(oException.Message, oException);
			}
			return oConnection;
		}

		public void Dispose()
		{
			if (m_oConnection != null)
			{
				m_oConnection.Dispose();
				m_oConnection = null;
			}
		}

		#region Helpers
		/// <summary>
		/// A command whose text names its values @0, @1, ... in the order given.
		/// </summary>
		private SqliteCommand Command(string i_sSql, object[] i_aValues)
		{
			SqliteCommand oCommand = new SqliteCommand(i_sSql, m_oConnection);
			for (int i = 0; i < i_aValues.Length; i++)
				oCommand.Parameters.AddWithValue("@" + i, i_aValues[i] == null ? DBNull.Value : i_aValues[i]);
			return oCommand;
		}

		/// <summary>
		/// Runs a statement and returns the number of rows it changed.
		/// </summary>
		private int Execute(string i_sSql, params object[] i_aValues)
		{
			try
			{
				using (SqliteCommand oCommand = Command(i_sSql, i_aValues))
					return oCommand.ExecuteNonQuery();
			}
			catch (SqliteException oException)
			{
				throw Translate(oException);
			}
		}

		/// <summary>
		/// Runs an INSERT and returns the new row's id.
		/// </summary>
		private long Insert(string i_sSql, params object[] i_aValues)
		{
			Execute(i_sSql, i_aValues);
			return (long)Scalar("SELECT last_insert_rowid()");
		}

		/// <summary>
		/// The first column of the first row, or null when there is no row.
		/// </summary>
		private object Scalar(string i_sSql, params object[] i_aValues)
		{
			try
			{
				using (SqliteCommand oCommand = Command(i_sSql, i_aValues))
				{
					object oValue = oCommand.ExecuteScalar();
					return oValue == DBNull.Value ? null : oValue;
				}
			}
			catch (SqliteException oException)
			{
				throw Translate(oException);
			}
		}

		/// <summary>
		/// The rows of a query in a DataSet of one table.
		/// </summary>
		private DataSet Query(string i_sSql, params object[] i_aValues)
		{
			try
			{
				DataSet oDataSet = new DataSet();
				using (SqliteCommand oCommand = Command(i_sSql, i_aValues))
				using (SqliteDataAdapter oAdapter = new SqliteDataAdapter(oCommand))
					oAdapter.Fill(oDataSet);
				return oDataSet;
			}
			catch (SqliteException oException)
			{
				throw Translate(oException);
			}
		}

		/// <summary>
		/// The first row of a query, each column as an invariant string ("" for NULL); a
		/// DataException that names the record when there is no row.
		/// </summary>
		private string[] Record(string i_sWhat, string i_sSql, params object[] i_aValues)
		{
			DataTable oTable = Query(i_sSql, i_aValues).Tables[0];
			if (oTable.Rows.Count == 0)
				throw new DataException(i_sWhat + " not found");
			string[] aRecord = new string[oTable.Columns.Count];
			for (int i = 0; i < aRecord.Length; i++)
				aRecord[i] = Convert.ToString(oTable.Rows[0][i], CultureInfo.InvariantCulture);
			return aRecord;
		}

		/// <summary>
		/// The first column of every row of a query, as invariant strings.
		/// </summary>
		private string[] Column(string i_sSql, params object[] i_aValues)
		{
			DataTable oTable = Query(i_sSql, i_aValues).Tables[0];
			string[] aColumn = new string[oTable.Rows.Count];
			for (int i = 0; i < aColumn.Length; i++)
				aColumn[i] = Convert.ToString(oTable.Rows[i][0], CultureInfo.InvariantCulture);
			return aColumn;
		}

		/// <summary>
		/// Name/value pairs for drop-down lists: the first two columns of every row, one inner
		/// array a row.
		/// </summary>
		private string[][] Pairs(string i_sSql, params object[] i_aValues)
		{
			DataTable oTable = Query(i_sSql, i_aValues).Tables[0];
			string[][] aPairs = new string[oTable.Rows.Count][];
			for (int i = 0; i < aPairs.Length; i++)
				aPairs[i] = new string[] { Convert.ToString(oTable.Rows[i][0], CultureInfo.InvariantCulture), Convert.ToString(oTable.Rows[i][1], CultureInfo.InvariantCulture) };
			return aPairs;
		}

		/// <summary>
		/// The value of a query that must find one; a DataException that names it otherwise.
		/// </summary>
		private object Value(string i_sWhat, string i_sSql, params object[] i_aValues)
		{
			object oValue = Scalar(i_sSql, i_aValues);
			if (oValue == null)
				throw new DataException(i_sWhat + " not found");
			return oValue;
		}

		/// <summary>
		/// The rows of a table whose column, named by the search criteria, contains the search
		/// value; a DataException when the table has no such column.
		/// </summary>
		private DataSet Search(string i_sTable, string i_sCriteria, string i_sValue)
		{
			DataTable oColumns = Query("PRAGMA table_info(" + i_sTable + ")").Tables[0];
			foreach (DataRow oColumn in oColumns.Rows)
				if (string.Compare((string)oColumn["name"], i_sCriteria, true, CultureInfo.InvariantCulture) == 0)
					return Query("SELECT * FROM " + i_sTable + " WHERE " + oColumn["name"] + " LIKE '%' || @0 || '%'", i_sValue);
			throw new DataException(i_sCriteria + " is not a field of " + i_sTable);
		}

		/// <summary>
		/// A foreign key that blocks a change is an InvalidConstraintException, any other
		/// database fault a DataException.
		/// </summary>
		private static DataException Translate(SqliteException i_oException)
		{
			if (i_oException.ErrorCode == SQLiteErrorCode.Constraint && i_oException.Message.IndexOf("FOREIGN KEY") >= 0)
				return new InvalidConstraintException(i_oException.Message, i_oException);
			return new DataException(i_oException.Message, i_oException);
		}
		#endregion
	}
}
