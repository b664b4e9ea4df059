using System;
using System.Collections;
using System.Collections.Generic;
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
		internal int Execute(string i_sSql, params object[] i_aValues)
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
		/// Runs an UPDATE of the record whose id is @0; a DataException "&lt;what&gt; &lt;id&gt; not
		/// found" when it changes no row.
		/// </summary>
		private void Update(string i_sWhat, string i_sSql, params object[] i_aValues)
		{
			if (Execute(i_sSql, i_aValues) == 0)
				throw new DataException(i_sWhat + " " + i_aValues[0] + " not found");
		}

		/// <summary>
		/// Sets the column of the table's row whose key columns hold the keys (and EDITDATE), or
		/// inserts the row (with ADDDATE) when there is none.
		/// </summary>
		private void Put(string i_sTable, string i_sColumn, object i_oValue, string[] i_aKeyColumns, params object[] i_aKeys)
		{
			string[] aParameters = new string[i_aKeys.Length];
			string[] aConditions = new string[i_aKeys.Length];
			object[] aValues = new object[i_aKeys.Length + 1];
			aValues[0] = i_oValue;
			for (int i = 0; i < i_aKeys.Length; i++)
			{
				aParameters[i] = "@" + (i + 1);
				aConditions[i] = i_aKeyColumns[i] + " = " + aParameters[i];
				aValues[i + 1] = i_aKeys[i];
			}
			if (Execute("UPDATE " + i_sTable + " SET " + i_sColumn + " = @0, EDITDATE = datetime('now') WHERE " + string.Join(" AND ", aConditions), aValues) == 0)
				Execute("INSERT INTO " + i_sTable + " (" + string.Join(", ", i_aKeyColumns) + ", " + i_sColumn + ", ADDDATE) VALUES (" + string.Join(", ", aParameters) + ", @0, datetime('now'))", aValues);
		}

		/// <summary>
		/// Deletes the table's records of these ids (its INTEGER PRIMARY KEY), each after its rows
		/// in the dependent table (by their owner column) when one is given; all or none. An id
		/// that does not exist is a DeleteException "&lt;what&gt; &lt;id&gt; not found"; a record
		/// that other rows reference fails on its foreign key (InvalidConstraintException).
		/// </summary>
		private void Delete(string i_sWhat, string i_sTable, int[] i_aIds, string i_sDependentTable = null, string i_sOwnerColumn = null)
		{
			AllOrNothing(delegate
			{
				foreach (int iId in i_aIds)
				{
					if (i_sDependentTable != null)
						Execute("DELETE FROM " + i_sDependentTable + " WHERE " + i_sOwnerColumn + " = @0", iId);
					if (Execute("DELETE FROM " + i_sTable + " WHERE rowid = @0", iId) == 0)
						throw new DeleteException(i_sWhat + " " + iId + " not found");
				}
			});
		}

		/// <summary>
		/// Runs the work in one transaction: committed when it returns, rolled back when it
		/// throws.
		/// </summary>
		internal void AllOrNothing(Action i_oWork)
		{
			Execute("BEGIN");
			try
			{
				i_oWork();
				Execute("COMMIT");
			}
			catch
			{
				Execute("ROLLBACK");
				throw;
			}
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
			return Query(m_oConnection, i_sSql, i_aValues);
		}

		/// <summary>
		/// The rows of a query on the connection given, in a DataSet of one table.
		/// </summary>
		private DataSet Query(SqliteConnection i_oConnection, string i_sSql, object[] i_aValues)
		{
			try
			{
				DataSet oDataSet = new DataSet();
				using (SqliteCommand oCommand = Command(i_sSql, i_aValues))
				using (SqliteDataAdapter oAdapter = new SqliteDataAdapter(oCommand))
				{
					oCommand.Connection = i_oConnection;
					oAdapter.Fill(oDataSet);
				}
				return oDataSet;
			}
			catch (SqliteException oException)
			{
				throw Translate(oException);
			}
		}

		/// <summary>
		/// The record of the table whose column holds the value: the row's columns in schema.sql
		/// order from the first up to, not including, ADDDATE, each as an invariant string (""
		/// for NULL); a DataException "&lt;what&gt; &lt;value&gt; not found" when there is none.
		/// </summary>
		private string[] Record(string i_sWhat, string i_sTable, string i_sColumn, object i_oValue)
		{
			DataTable oTable = Query("SELECT * FROM " + i_sTable + " WHERE " + i_sColumn + " = @0", i_oValue).Tables[0];
			if (oTable.Rows.Count == 0)
				throw new DataException(i_sWhat + " " + i_oValue + " not found");
			string[] aRecord = new string[oTable.Columns.IndexOf("ADDDATE")];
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
		/// A column (or expression) of the company's (by name) record of the table whose key
		/// column holds the key; a DataException "&lt;what&gt; &lt;key&gt; not found" when there is
		/// none.
		/// </summary>
		private object CompanyValue(string i_sWhat, string i_sColumn, string i_sTable, string i_sKeyColumn, string i_sCompanyName, object i_oKey)
		{
			return Value(i_sWhat + " " + i_oKey, "SELECT " + i_sColumn + " FROM " + i_sTable + " WHERE COMPANYID = (SELECT ID FROM COMPANY WHERE COMPANYNAME = @0) AND "
				+ i_sKeyColumn + " = @1", i_sCompanyName, i_oKey);
		}

		/// <summary>
		/// The column of a 96/64-bit pair that a (encoding) bit length picks; a DataException for
		/// any other length.
		/// </summary>
		private static string BitLengthColumn(string i_s96Column, string i_s64Column, int i_iBitLength)
		{
			if (i_iBitLength == 96)
				return i_s96Column;
			if (i_iBitLength == 64)
				return i_s64Column;
			throw new DataException("Bit length " + i_iBitLength + " is not 96 or 64");
		}

		/// <summary>
		/// A number given as a string, as the integer it is stored as; null for null or "".
		/// </summary>
		private static object Number(string i_sNumber)
		{
			return string.IsNullOrEmpty(i_sNumber) ? null : (object)long.Parse(i_sNumber, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The rows of a table whose column, named by the search criteria, contains the search
		/// value; a DataException when the table has no such column.
		/// </summary>
		private DataSet Search(string i_sTable, string i_sCriteria, string i_sValue)
		{
			return Query("SELECT * FROM " + i_sTable + " WHERE " + SchemaColumn(Schema(), i_sTable, i_sCriteria) + " LIKE '%' || @0 || '%'", i_sValue);
		}

		/// <summary>
		/// The schema's tables, each with the ArrayList of its column names, all in upper case.
		/// </summary>
		private Hashtable Schema()
		{
			Hashtable oSchema = new Hashtable();
			foreach (DataRow oRow in Query("SELECT m.name, p.name FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT LIKE 'sqlite%'").Tables[0].Rows)
			{
				if (!oSchema.Contains(oRow[0]))
					oSchema.Add(oRow[0], new ArrayList());
				((ArrayList)oSchema[oRow[0]]).Add(((string)oRow[1]).ToUpperInvariant());
			}
			return oSchema;
		}

		/// <summary>
		/// The column of a table of the schema (see Schema()) that a caller names, in upper case;
		/// a DataException when the table has no such column.
		/// </summary>
		internal static string SchemaColumn(Hashtable i_oSchema, string i_sTable, string i_sColumn)
		{
			string sColumn = i_sColumn.ToUpperInvariant();
			if (!((ArrayList)i_oSchema[i_sTable]).Contains(sColumn))
				throw new DataException(i_sColumn + " is not a field of " + i_sTable);
			return sColumn;
		}

		/// <summary>
		/// The owner's rows of an attribute table (all columns), in the order they were added.
		/// </summary>
		private DataSet AttributeRows(string i_sTable, string i_sOwnerColumn, object i_oOwnerId)
		{
			return Query("SELECT * FROM " + i_sTable + " WHERE " + i_sOwnerColumn + " = @0 ORDER BY rowid", i_oOwnerId);
		}

		/// <summary>
		/// The owner's attributes as "key=value" strings, in the order they were added.
		/// </summary>
		private string[] AttributeStrings(string i_sTable, string i_sOwnerColumn, object i_oOwnerId)
		{
			return Column("SELECT IFNULL(ATTRIBUTEKEY, '') || '=' || IFNULL(ATTRIBUTEVALUE, '') FROM " + i_sTable + " WHERE " + i_sOwnerColumn + " = @0 ORDER BY rowid", i_oOwnerId);
		}

		/// <summary>
		/// Adds one attribute of the owner per inner array { key, value }; all or none.
		/// </summary>
		private void AddAttributes(string i_sTable, string i_sOwnerColumn, int i_iOwnerId, string[][] i_aAttributes)
		{
			AllOrNothing(delegate
			{
				foreach (string[] aAttribute in i_aAttributes)
					Execute("INSERT INTO " + i_sTable + " (" + i_sOwnerColumn + ", ATTRIBUTEKEY, ATTRIBUTEVALUE, ADDDATE) VALUES (@0, @1, @2, datetime('now'))", i_iOwnerId, aAttribute[0], aAttribute[1]);
			});
		}

		/// <summary>
		/// Sets the value of the owner's attribute with the key of each inner array { key, value },
		/// adding the attribute when the owner has none with that key; all or none.
		/// </summary>
		private void SetAttributes(string i_sTable, string i_sOwnerColumn, int i_iOwnerId, string[][] i_aAttributes)
		{
			AllOrNothing(delegate
			{
				foreach (string[] aAttribute in i_aAttributes)
					Put(i_sTable, "ATTRIBUTEVALUE", aAttribute[1], new string[] { i_sOwnerColumn, "ATTRIBUTEKEY" }, i_iOwnerId, aAttribute[0]);
			});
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
