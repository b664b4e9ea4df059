using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.IO;
using System.Security;
using System.Text;
using Mono.Data.Sqlite;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		/// <summary>
		/// The number of rows that GetData returns for the request.
		/// </summary>
		public long GetCount(ListRequest i_oRequest)
		{
			Criteria oCriteria = new Criteria(i_oRequest, Schema());
			return (long)Scalar("SELECT COUNT(*) FROM (" + oCriteria.Sql + ")", oCriteria.Values);
		}

		/// <summary>
		/// The rows that the request selects, in one table (see Criteria for the request's form).
		/// </summary>
		public DataSet GetData(ListRequest i_oRequest)
		{
			Criteria oCriteria = new Criteria(i_oRequest, Schema());
			return Query(oCriteria.Sql, oCriteria.Values);
		}

		/// <summary>
		/// The rows of the caller's SQL, run as given on a read-only connection of its own, so
		/// that it reads the catalog and changes nothing: a statement that writes is a DataException.
		/// </summary>
		public DataSet GetDataBySql(string i_sSql)
		{
			using (SqliteConnection oConnection = new SqliteConnection(m_oConnection.ConnectionString + ";Read Only=True"))
				return Query(oConnection, i_sSql, new object[0]);
		}

		/// <summary>
		/// The label data of a template: runs the template's stored SQL (LABELTEMPLATE.SQLSTMT of
		/// i_iTemplateId, "Label template N not found" when there is none; i_sSql, the caller's copy
		/// of it, is not run), each key a parameter ("@" + key) holding its value (a key the SQL
		/// does not use is ignored), and
		/// returns one string per result row made of one &lt;variable name="NAME"&gt;text&lt;/variable&gt;
		/// per variable of the template (LABELVARIABLE of LABELID i_iTemplateId, in the order they
		/// were stored). A VAL that starts with "@" names a column of the result (@EPCCONTAINERID:
		/// the column EPCCONTAINERID), whose value is the text; any other VAL is the text itself.
		/// Names and texts are XML-escaped.
		/// </summary>
		public string[] GetPrinterData(int i_iTemplateId, string i_sSql, string[] i_aKeys, string[] i_aValues)
		{
			DataTable oVariables = Query("SELECT NAME, VAL FROM LABELVARIABLE WHERE LABELID = @0 ORDER BY rowid", i_iTemplateId).Tables[0];
			string sSql = Record("Label template", "LABELTEMPLATE", "ID", i_iTemplateId)[2];
			DataTable oRows = new DataTable();
			try
			{
				using (SqliteCommand oCommand = new SqliteCommand(sSql, m_oConnection))
				using (SqliteDataAdapter oAdapter = new SqliteDataAdapter(oCommand))
				{
					for (int i = 0; i_aKeys != null && i < i_aKeys.Length; i++)
						oCommand.Parameters.AddWithValue("@" + i_aKeys[i], i_aValues[i]);
					oAdapter.Fill(oRows);
				}
			}
			catch (SqliteException oException)
			{
				throw Translate(oException);
			}

			string[] aLabels = new string[oRows.Rows.Count];
			for (int i = 0; i < aLabels.Length; i++)
			{
				StringBuilder oLabel = new StringBuilder();
				foreach (DataRow oVariable in oVariables.Rows)
				{
					string sValue = Convert.ToString(oVariable["VAL"], CultureInfo.InvariantCulture);
					if (sValue.StartsWith("@", StringComparison.Ordinal))
					{
						if (!oRows.Columns.Contains(sValue.Substring(1)))
							throw new DataException(sValue.Substring(1) + " is not a column of label template " + i_iTemplateId + "'s query");
						sValue = Convert.ToString(oRows.Rows[i][sValue.Substring(1)], CultureInfo.InvariantCulture);
					}
					oLabel.Append("<variable name=\"").Append(SecurityElement.Escape((string)oVariable["NAME"])).Append("\">")
						.Append(SecurityElement.Escape(sValue)).Append("</variable>");
				}
				aLabels[i] = oLabel.ToString();
			}
			return aLabels;
		}

		/// <summary>
		/// Loads the rows of a file on the server (a path relative to the application's base
		/// directory, or absolute) into the schema's tables. The file is the XML that a DataSet
		/// writes (as GetDataSet's does): each table names a table of the schema, each column one
		/// of its columns (case ignored; ids are kept, so rows may refer to each other); tables
		/// load in the file's order. Each row is inserted on its own (ADDDATE is set when the row
		/// has none) and writes one line to the log file, which is written anew:
		/// "TABLE row N: added" or "TABLE row N: failed: reason" (on one line); a failed row does not stop the
		/// others. A missing file throws FileNotFoundException, a missing folder (of the file or
		/// the log) DirectoryNotFoundException.
		/// </summary>
		public void ImportFile(string filePath, string logFilePath)
		{
			DataSet oFile = new DataSet();
			oFile.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, filePath));
			Hashtable oSchema = Schema();
			using (StreamWriter oLog = new StreamWriter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, logFilePath), false))
			{
				foreach (DataTable oTable in oFile.Tables)
				{
					string sTable = oTable.TableName.ToUpperInvariant();
					for (int i = 0; i < oTable.Rows.Count; i++)
					{
						try
						{
							if (!oSchema.Contains(sTable))
								throw new DataException(oTable.TableName + " is not a table of the catalog");
							ArrayList aColumns = new ArrayList();
							ArrayList aParameters = new ArrayList();
							ArrayList aValues = new ArrayList();
							foreach (DataColumn oColumn in oTable.Columns)
							{
								if (oTable.Rows[i].IsNull(oColumn))
									continue;
								string sColumn = SchemaColumn(oSchema, sTable, oColumn.ColumnName);
								aColumns.Add(sColumn);
								aParameters.Add("@" + aValues.Count);
								aValues.Add(oTable.Rows[i][oColumn]);
							}
							if (!aColumns.Contains("ADDDATE"))
							{
								aColumns.Add("ADDDATE");
								aParameters.Add("datetime('now')");
							}
							Execute("INSERT INTO " + sTable + " (" + string.Join(", ", (string[])aColumns.ToArray(typeof(string))) + ") VALUES ("
								+ string.Join(", ", (string[])aParameters.ToArray(typeof(string))) + ")", aValues.ToArray());
							oLog.WriteLine(sTable + " row " + (i + 1) + ": added");
						}
						catch (DataException oException)
						{
							oLog.WriteLine(sTable + " row " + (i + 1) + ": failed: " + oException.Message.Replace("\r", "").Replace('\n', ' '));
						}
					}
				}
			}
		}

		/// <summary>
		/// The whole catalog: one table per table of the schema, named after it, with all its rows,
		/// in the schema's order (so ImportFile can load the XML it writes).
		/// </summary>
		public DataSet GetDataSet()
		{
			DataSet oCatalog = new DataSet("CATALOG");
			foreach (string sTable in Column("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY rowid"))
			{
				DataSet oRows = Query("SELECT * FROM " + sTable);
				DataTable oTable = oRows.Tables[0];
				oRows.Tables.Remove(oTable);
				oTable.TableName = sTable;
				oCatalog.Tables.Add(oTable);
			}
			return oCatalog;
		}
	}
}
