using System;
using System.Data;
using System.IO;
using System.Linq;
using com.pririlor.scm.workflow;
using Xunit;

namespace RFID.Tests
{
	/// <summary>
	/// The program that ./run test has started: its folders, the catalog service's URL and the
	/// service's database.
	/// </summary>
	internal static class Site
	{
		public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
		public static readonly string Samples = Path.Combine(Root, "com.pririlor.scm.workflow", "workflow");
		public static readonly string Database = Path.Combine(Root, "Selmerio.ExpansionPacks.EPC", "src", "EpcCompanyCatalogLookupWebService", "App_Data", "catalog.db");
		public static readonly string Url = "http://127.0.0.1:8080/SSAEPCLookupService/EpcCompanyCatalogLookupWebService.asmx";

		/// <summary>
		/// A first request creates the catalog's database; then the sample rows are put back.
		/// Catalog's static constructor runs first, so that the tests' App.config is in force.
		/// </summary>
		public static void PutBackSampleRows()
		{
			Assert.NotNull(Catalog.Database);
			SSARFIDGeneral.GetPrefixFromIndex("5", Url);
			Query(File.ReadAllText(Path.Combine(Samples, "sample-data.sql")));
		}

		/// <summary>
		/// Runs SQL on the running catalog service's database.
		/// </summary>
		public static DataTable Query(string i_sSql, params object[] i_aValues)
		{
			return Rows.Read(Database, i_sSql, i_aValues);
		}

		/// <summary>
		/// Each row as its values joined by spaces.
		/// </summary>
		public static string[] Lines(DataTable i_oTable)
		{
			return i_oTable.Rows.Cast<DataRow>().Select(oRow => string.Join(" ", oRow.ItemArray)).ToArray();
		}

		/// <summary>
		/// A copy of a workflow file of the tests' folder, with one piece of its text replaced.
		/// </summary>
		public static string Workflow(string i_sName, string i_sFrom = "", string i_sTo = "")
		{
			string sText = File.ReadAllText(Path.Combine(Root, "tests", "RFID.Tests", i_sName));
			string sWorkflow = Path.GetTempFileName();
			File.WriteAllText(sWorkflow, i_sFrom.Length == 0 ? sText : sText.Replace(i_sFrom, i_sTo));
			return sWorkflow;
		}

		private static string FindRoot(string i_sFolder)
		{
			return File.Exists(Path.Combine(i_sFolder, "RFID.slnx")) ? i_sFolder : FindRoot(Path.GetDirectoryName(i_sFolder.TrimEnd('/')));
		}
	}
}
