using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using com.pririlor.scm.workflow;
using Mono.Data.Sqlite;
using Selmerio.Core.Instrumentation;
using WorkflowHost;
using Xunit;

namespace RFID.Tests
{
	/// <summary>
	/// The workflow plug-ins as the host joins them from test.workflow.xml, given the README's
	/// sample events (001_com/workflow) over the running catalog service and its database.
	/// </summary>
	public class WorkflowTests
	{
		internal static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);
		internal static readonly string Samples = Path.Combine(Root, "001_com", "workflow");
		private static readonly string Database = Path.Combine(Root, "002_Selmerio", "src", "EpcCompanyCatalogLookupWebService", "App_Data", "catalog.db");
		internal static readonly string Port = Environment.GetEnvironmentVariable("PORT") ?? "8080";
		internal static readonly string Url = "http://127.0.0.1:" + Port + "/SSAEPCLookupService/EpcCompanyCatalogLookupWebService.asmx";

		private readonly Workflow m_oWorkflow;
		private readonly StringWriter m_oLog = new StringWriter();

		/// <summary>
		/// A first request creates the catalog's database; then the sample rows are put back.
		/// </summary>
		public WorkflowTests()
		{
			SSARFIDGeneral.GetPrefixFromIndex("5", Url);
			Site(File.ReadAllText(Path.Combine(Samples, "sample-data.sql")));
			string sWorkflow = Path.GetTempFileName();
			File.WriteAllText(sWorkflow, File.ReadAllText(Path.Combine(Root, "tests", "RFID.Tests", "test.workflow.xml")).Replace(">8080<", ">" + Port + "<"));
			Log.Writer = m_oLog;
			m_oWorkflow = Workflow.Load(sWorkflow);
		}

		[Fact]
		public void CommissioningRecordsTheEpcsOfSgtin96AndSscc96TagsAndPassesTheEventOn()
		{
			m_oWorkflow.Deliver(Path.Combine(Samples, "commission-sgtin96.xml"));
			m_oWorkflow.Deliver(Path.Combine(Samples, "commission-sscc96.xml"));

			Assert.Equal(new[] {
				"3074257BF7194E4000001A85 806141411234586789 10",
				"3074257BF7194E4000001A86 806141411234586790 10",
				"3114257BF4499602D2000000 106141412345678908 10" },
				Lines(Site("SELECT EPCCONTAINERID, HUMANREADABLETAG, STATUS FROM CONTAINERDETAIL WHERE ORDERID = 9001 ORDER BY ID")));
			Assert.Contains("device: encoding request 9001_9001_15 complete", m_oLog.ToString());
			Assert.Contains("device: encoding request 9001_-1_5 complete", m_oLog.ToString());
		}

		[Fact]
		public void PalletBuildMarksItsChildContainersVerifiedAndPassesTheEventOn()
		{
			m_oWorkflow.Deliver(Path.Combine(Samples, "commission-sgtin96.xml"));
			m_oWorkflow.Deliver(Path.Combine(Samples, "commission-sscc96.xml"));
			m_oWorkflow.Deliver(Path.Combine(Samples, "pallet-build.xml"));

			Assert.Equal(new[] { "9001 20", "9002 20", "9003 10" }, Lines(Site("SELECT ID, STATUS FROM CONTAINERDETAIL WHERE ORDERID = 9001 ORDER BY ID")));
			Assert.Contains("device: pallet built, child tags 3074257BF7194E4000001A85 3074257BF7194E4000001A86", m_oLog.ToString());
		}

		/// <summary>
		/// The read storage filter stores each tag split by SSARFIDGeneral.GetEPCTagComponents.
		/// </summary>
		[Fact]
		public void TagReadsAreStoredSplitIntoTheirParts()
		{
			long lLast = Convert.ToInt64(Site("SELECT IFNULL(MAX(ID), 0) FROM RFIDREAD").Rows[0][0]);

			m_oWorkflow.Deliver(Path.Combine(Samples, "tag-reads.xml"));

			Assert.Equal(new[] {
				"3074257BF7194E4000001A85 8  0614141 5 6789 48 3 812345 806141411234586789",
				"9000A36DB2001267 1  5  4711 2 2 112345 106141411234594711",
				"3114257BF4499602D2000000  1 0614141 5 1234567890 49 0  106141412345678908",
				"08000280BA2C2B15  3 5  3123456789 8 0  306141411234567891" },
				Lines(Site("SELECT EPCTAG, INDICATORDIGIT, SSCCFIRSTDIGIT, EPCMANAGERNUMBER, PARTITIONNUMBER, SERIALNUMBER, HEADERNUMBER, FILTERVALUE, ITEMREFERENCE, HUMANREADABLETAG FROM RFIDREAD WHERE ID > @0 AND READERNAME = 'Dock1' ORDER BY ID", lLast)));
		}

		[Theory]
		[InlineData("3074257BF7194E4000001A85", "8||0614141|5|6789|48|3|812345|SGTIN|8|806141411234586789|Pallet")]
		[InlineData("9000A36DB2001267", "1||5||4711|2|2|112345|SGTIN|9|106141411234594711|Case")]
		[InlineData("3114257BF4499602D2000000", "|1|0614141|5|1234567890|49|0||SSCC|8|106141412345678908|Pallet")]
		[InlineData("08000280BA2C2B15", "|3|5||3123456789|8|0||SSCC|1|306141411234567891|Pallet")]
		[InlineData("350000001000002000000003", "|||||||||||")]
		public void TagComponentsComeInTheirFixedOrder(string i_sTag, string i_sComponents)
		{
			Assert.Equal(i_sComponents, string.Join("|", SSARFIDGeneral.GetEPCTagComponents(i_sTag, Url)));
		}

		[Fact]
		public void A64BitTagWhosePrefixIndexTheCatalogLacksIsAnError()
		{
			Site("DELETE FROM COMPANY WHERE COMPANYPREFIXINDEX = 16001");
			Assert.ThrowsAny<Exception>(() => SSARFIDGeneral.GetEPCTagComponents("97D0236DB2001267", Url));
		}

		[Fact]
		public void CommissioningTagsTheCatalogHasNoContainersForFailsAndPassesNothingOn()
		{
			string sEvent = Path.GetTempFileName();
			File.WriteAllText(sEvent, File.ReadAllText(Path.Combine(Samples, "commission-sgtin96.xml")).Replace("9001_9001_15", "9001_9001_5"));

			Assert.Throws<SoapException>(() => m_oWorkflow.Deliver(sEvent));
			Assert.DoesNotContain("device:", m_oLog.ToString());
		}

		private static string FindRoot(string i_sFolder)
		{
			return File.Exists(Path.Combine(i_sFolder, "RFID.slnx")) ? i_sFolder : FindRoot(Path.GetDirectoryName(i_sFolder.TrimEnd('/')));
		}

		/// <summary>
		/// Runs SQL on the running catalog service's database.
		/// </summary>
		internal static DataTable Site(string i_sSql, params object[] i_aValues)
		{
			using (SqliteConnection oConnection = new SqliteConnection("Data Source=" + Database))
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

		private static string[] Lines(DataTable i_oTable)
		{
			return i_oTable.Rows.Cast<DataRow>().Select(oRow => string.Join(" ", oRow.ItemArray)).ToArray();
		}
	}
}
