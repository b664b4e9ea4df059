/*
 * Runs the workflow loaded from test.workflow.xml against sample event files, then checks the rows
 * it leaves in the database and the text it writes to the log. xUnit builds a new instance for
 * each test, so the constructor's steps run every time. It calls Site.PutBackSampleRows, points
 * Log at a fresh StringWriter and only then loads the workflow, so each test sees only its own log
 * output. Tests that need containers deliver the commissioning samples first, and the pallet build
 * relies on that order.
 */
using System;
using System.IO;
using System.Linq;
using System.Web.Services.Protocols;
using com.pririlor.scm.workflow;
using Selmerio.Core.Instrumentation;
using Selmerio.Event;
using Selmerio.ExpansionPacks.Ale.Palletizer;
using Selmerio.ExpansionPacks.Ale.Palletizer.Workflow;
using WorkflowHost;
using Xunit;

namespace RFID.Tests
{
	/// <summary>
	/// The workflow plug-ins as the host joins them from test.workflow.xml, given the README's
	/// sample events (com.pririlor.scm.workflow/workflow) over the running catalog service and its database.
	/// </summary>
	public class WorkflowTests
	{
		private readonly Workflow m_oWorkflow;
		/// <summary>
		/// Assertions search this text with Contains, so the order in which messages appear is
		/// never checked.
		/// </summary>
		private readonly StringWriter m_oLog = new StringWriter();

		public WorkflowTests()
		{
			Site.PutBackSampleRows();
			// Set before the workflow loads, so anything the workflow writes during this test
			// lands in m_oLog.
			Log.Writer = m_oLog;
			m_oWorkflow = Workflow.Load(Site.Workflow("test.workflow.xml"));
		}

		[Fact]
		public void CommissioningRecordsTheEpcsOfSgtin96AndSscc96TagsAndPassesTheEventOn()
		{
			m_oWorkflow.Deliver(Path.Combine(Site.Samples, "commission-sgtin96.xml"));
			m_oWorkflow.Deliver(Path.Combine(Site.Samples, "commission-sscc96.xml"));

			// Order 9001 gets three rows: the first two come from the SGTIN sample and the last
			// from the SSCC sample, and every row has status 10 right after commissioning.
			Assert.Equal(new[] {
				"3074257BF7194E4000001A85 806141411234586789 10",
				"3074257BF7194E4000001A86 806141411234586790 10",
				"3114257BF4499602D2000000 106141412345678908 10" },
				Site.Lines(Site.Query("SELECT EPCCONTAINERID, HUMANREADABLETAG, STATUS FROM CONTAINERDETAIL WHERE ORDERID = 9001 ORDER BY ID")));
			Assert.Contains("device: encoding request 9001_9001_15 complete", m_oLog.ToString());
			Assert.Contains("device: encoding request 9001_-1_5 complete", m_oLog.ToString());
		}

		[Fact]
		public void PalletBuildMarksItsChildContainersVerifiedAndPassesTheEventOn()
		{
			m_oWorkflow.Deliver(Path.Combine(Site.Samples, "commission-sgtin96.xml"));
			m_oWorkflow.Deliver(Path.Combine(Site.Samples, "commission-sscc96.xml"));
			m_oWorkflow.Deliver(Path.Combine(Site.Samples, "pallet-build.xml"));

			// The pallet build moves the two SGTIN containers, 9001 and 9002, from status 10 to
			// 20. Container 9003, the SSCC row, stays at 10.
			Assert.Equal(new[] { "9001 20", "9002 20", "9003 10" }, Site.Lines(Site.Query("SELECT ID, STATUS FROM CONTAINERDETAIL WHERE ORDERID = 9001 ORDER BY ID")));
			Assert.Contains("device: pallet built, child tags 3074257BF7194E4000001A85 3074257BF7194E4000001A86", m_oLog.ToString());
		}

		/// <summary>
		/// The read storage filter stores each tag split by SSARFIDGeneral.GetEPCTagComponents.
		/// </summary>
		[Fact]
		public void TagReadsAreStoredSplitIntoTheirParts()
		{
			// IFNULL yields 0 when the table is empty, so the `ID > @0` filter below keeps only
			// the rows this delivery adds.
			long lLast = Convert.ToInt64(Site.Query("SELECT IFNULL(MAX(ID), 0) FROM RFIDREAD").Rows[0][0]);

			m_oWorkflow.Deliver(Path.Combine(Site.Samples, "tag-reads.xml"));

			Assert.Equal(new[] {
				"3074257BF7194E4000001A85 8  0614141 5 6789 48 3 812345 806141411234586789",
				"9000A36DB2001267 1  5  4711 2 2 112345 106141411234594711",
				"3114257BF4499602D2000000  1 0614141 5 1234567890 49 0  106141412345678908",
				"08000280BA2C2B15  3 5  3123456789 8 0  306141411234567891" },
				Site.Lines(Site.Query("SELECT EPCTAG, INDICATORDIGIT, SSCCFIRSTDIGIT, EPCMANAGERNUMBER, PARTITIONNUMBER, SERIALNUMBER, HEADERNUMBER, FILTERVALUE, ITEMREFERENCE, HUMANREADABLETAG FROM RFIDREAD WHERE ID > @0 AND READERNAME = 'Dock1' ORDER BY ID", lLast)));
		}

		/// <summary>
		/// Parts are joined with "|", so an empty part shows as two bars side by side. SGTIN tags
		/// fill the first part and leave the second empty, and SSCC tags do the reverse. The last
		/// tag gives twelve empty parts.
		/// </summary>
		[Theory]
		[InlineData("3074257BF7194E4000001A85", "8||0614141|5|6789|48|3|812345|SGTIN|8|806141411234586789|Pallet")]
		[InlineData("9000A36DB2001267", "1||5||4711|2|2|112345|SGTIN|9|106141411234594711|Case")]
		[InlineData("3114257BF4499602D2000000", "|1|0614141|5|1234567890|49|0||SSCC|8|106141412345678908|Pallet")]
		[InlineData("08000280BA2C2B15", "|3|5||3123456789|8|0||SSCC|1|306141411234567891|Pallet")]
		[InlineData("350000001000002000000003", "|||||||||||")]
		public void TagComponentsComeInTheirFixedOrder(string i_sTag, string i_sComponents)
		{
			Assert.Equal(i_sComponents, string.Join("|", SSARFIDGeneral.GetEPCTagComponents(i_sTag, Site.Url)));
		}

		[Fact]
		public void A64BitTagWhosePrefixIndexTheCatalogLacksIsAnError()
		{
			// With this company row gone, splitting the 64-bit tag below must throw and also write
			// the logged error.
			Site.Query("DELETE FROM COMPANY WHERE COMPANYPREFIXINDEX = 16001");
			Assert.ThrowsAny<Exception>(() => SSARFIDGeneral.GetEPCTagComponents("97D0236DB2001267", Site.Url));
			Assert.Contains("error: Company Prefix not available", m_oLog.ToString());
		}

		/// <summary>
		/// The device takes pallet builds alone; a consumer of pallet errors alone is added beside it.
		/// </summary>
		[Fact]
		public void EachPalletEventGoesToTheConsumersThatTakeItsType()
		{
			// The indexer looks up the filter by the name it has in the workflow file.
			SSARFIDValidationCompleteFilter oFilter = (SSARFIDValidationCompleteFilter)m_oWorkflow["PalletValidation"];
			PalletErrors oErrors = new PalletErrors();
			oFilter.AddEventConsumer(oErrors, null);

			// An empty ChildTags array still makes the device log "pallet built", with no tags
			// after it.
			oFilter.Process(this, new PalletBuildEvent { ChildTags = new string[0] });
			oFilter.Process(this, new PalletErrorEvent());
			oFilter.Process(this, new PalletDataUpdateEvent());

			Assert.Contains("device: pallet built", m_oLog.ToString());
			// Only the error event reaches PalletErrors, and the data update event is counted
			// nowhere.
			Assert.Equal(1, oErrors.Count);
			Assert.Null(oFilter.ProcessSync(this, new PalletCommandUpdateEvent()));
		}

		public class PalletErrors : IPalletErrorEventConsumer
		{
			public int Count;

			public void Init(EventControlConfig config)
			{
			}

			public void Shutdown()
			{
			}

			public void Process(object sender, PalletErrorEvent oEvent)
			{
				Count++;
			}
		}

		[Fact]
		public void CommissioningTagsTheCatalogHasNoContainersForFailsAndPassesNothingOn()
		{
			string sEvent = Path.GetTempFileName();
			// A temp copy with the request id changed to 9001_9001_5. The catalog has no
			// containers for that id, so Deliver must throw before anything is written to the
			// device.
			File.WriteAllText(sEvent, File.ReadAllText(Path.Combine(Site.Samples, "commission-sgtin96.xml")).Replace("9001_9001_15", "9001_9001_5"));

			Assert.Throws<SoapException>(() => m_oWorkflow.Deliver(sEvent));
			Assert.DoesNotContain("device:", m_oLog.ToString());
		}
	}
}
