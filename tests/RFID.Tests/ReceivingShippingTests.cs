using System;
using System.IO;
using System.Linq;
using com.pririlor.scm.workflow;
using Selmerio.Core.Instrumentation;
using WorkflowHost;
using Xunit;

namespace RFID.Tests
{
	/// <summary>
	/// The receipt and shipment filters as the host joins them from receiving-shipping.workflow.xml,
	/// given the README's sample reports (com.pririlor.scm.workflow/workflow, in the host's input form), and as
	/// MelnoVex reaches them in the running host, over the running catalog service and backend
	/// stand-in, whose record of the calls is its App_Data/received.txt.
	/// </summary>
	public class ReceivingShippingTests
	{
		private static readonly string Received = Path.Combine(Site.Root, "stubs", "RFIDBackendWebService", "App_Data", "received.txt");
		private const string Backend = "\tbackendInstance=ERP1\tparamNames=Plant,Warehouse\tparamValues=1000,WH1\t";
		private const string Accepted = "<Response><EpcTagID>3074257BF7194E4000001A85</EpcTagID><HumanReadableTagID>806141411234586789</HumanReadableTagID><Context>Receiving</Context><Status>true</Status><Message></Message></Response>";
		private const string Refused = "<Response><EpcTagID>3114257BF4499602D2000000</EpcTagID><HumanReadableTagID>106141412345678908</HumanReadableTagID><Context>Receiving</Context><Status>false</Status><Message>The notice has no SKU</Message></Response>";

		private readonly StringWriter m_oLog = new StringWriter();
		private readonly int m_iReceived;

		public ReceivingShippingTests()
		{
			Site.PutBackSampleRows();
			m_iReceived = File.Exists(Received) ? File.ReadAllLines(Received).Length : 0;
			Log.Writer = m_oLog;
		}

		[Fact]
		public void ReceivingSendsEachTagsPurchaseOrderLineToTheBackendAndTheDeviceGetsEachTagsResponse()
		{
			Load().Deliver(Path.Combine(Site.Samples, "receive.xml"));

			Assert.Equal(new[] {
				"processAdvancedShipNotice\turn=\tepcTag=\tfullTag=806141411234586789\tfixCode=SGTIN\textDigit=\tobjType=Pallet\tparentTag=\tshipmentId=\tsite=Dock2\tvendor=\tpoNumber=PO-9001\tpoLine=1\tsku=SKU-812345\tquantity=12" + Backend + "Status=true\tError=",
				"processAdvancedShipNotice\turn=\tepcTag=\tfullTag=106141412345678908\tfixCode=SSCC\textDigit=1\tobjType=Pallet\tparentTag=\tshipmentId=\tsite=Dock2\tvendor=\tpoNumber=PO-9001\tpoLine=2\tsku=\tquantity=1" + Backend + "Status=false\tError=The notice has no SKU" },
				NewlyReceived());
			Assert.Contains("device ReceivingDock: Message 3074257BF7194E4000001A85 " + Accepted, m_oLog.ToString());
			Assert.Contains("device ReceivingDock: Message 3114257BF4499602D2000000 " + Refused, m_oLog.ToString());
		}

		[Fact]
		public void ShippingSendsEachTagWithItsUrnAndPartsToTheBackend()
		{
			Load().Deliver(Path.Combine(Site.Samples, "ship.xml"));

			Assert.Equal(new[] {
				"processShipping\turn=urn:epc:tag:sgtin-96:3.0614141.812345.6789\tfullTag=806141411234586789\tfixCode=SGTIN\textDigit=\tindicator=8\tcheckDigit=8\tobjType=Pallet\tcompanyPrefix=0614141\titemRef=812345\tserial=6789" + Backend + "Status=true\tError=",
				"processShipping\turn=urn:epc:tag:sscc-64:0.5.3123456789\tfullTag=306141411234567891\tfixCode=SSCC\textDigit=3\tindicator=\tcheckDigit=1\tobjType=Pallet\tcompanyPrefix=5\titemRef=\tserial=3123456789" + Backend + "Status=true\tError=" },
				NewlyReceived());
			Assert.Contains("device ShippingDock: Message 08000280BA2C2B15 <Response><EpcTagID>08000280BA2C2B15</EpcTagID><HumanReadableTagID>306141411234567891</HumanReadableTagID><Context>Shipping</Context><Status>true</Status><Message></Message></Response>", m_oLog.ToString());
		}

		/// <summary>
		/// MelnoVex's class hands the reports by remoting to the running workflow host, whose
		/// read context filter hands one event by ref to the receipt filter.
		/// </summary>
		[Fact]
		public void AleReportsWithResponseReturnOneResponsePerTagWithTheBackendsError()
		{
			string sResponse = new global::MelnoVex.MelnoVex().ProcessAleReportWithResponse(MelnoVexTests.Sample("ale-receive.xml"));

			Assert.Equal("<ProcessManager><ConsumerResponse name=\"SELNORELReceiptEventFilter\">" + Accepted + Refused + "</ConsumerResponse></ProcessManager>", sResponse);
			Assert.Equal(2, NewlyReceived().Length);
		}

		[Fact]
		public void AConsumerWhoseScriptTakesOnlySuccessGetsNothingFromAPartlyRefusedReport()
		{
			Load("<arg name=\"RecvSuccess\">script://</arg>", "<arg name=\"RecvSuccess\">script://Success</arg>").Deliver(Path.Combine(Site.Samples, "receive.xml"));

			Assert.Equal(2, NewlyReceived().Length);
			Assert.DoesNotContain("device ", m_oLog.ToString());
		}

		[Fact]
		public void AReportTheBackendCannotBeReachedForFailsAndPassesNothingOn()
		{
			Workflow oWorkflow = Load("<param name=\"ShipVirtualHost\">RFIDBackendWebService/services", "<param name=\"ShipVirtualHost\">NoBackend");

			Assert.ThrowsAny<Exception>(() => oWorkflow.Deliver(Path.Combine(Site.Samples, "ship.xml")));
			Assert.Contains("<h1>No Application Found</h1>", m_oLog.ToString());
			Assert.Contains("<td>/NoBackend/RFIDWebServices</td>", m_oLog.ToString());
			Assert.Empty(NewlyReceived());
			Assert.DoesNotContain("device ", m_oLog.ToString());
		}

		/// <summary>
		/// An empty read cycle of the dock's reader reaches the backend with nothing and routes
		/// with no responses.
		/// </summary>
		[Theory]
		[InlineData("Dock2")]
		[InlineData("Dock3")]
		public void AnEmptyReadCycleRoutesWithNoResponses(string i_sReader)
		{
			string sEvent = Path.GetTempFileName();
			File.WriteAllText(sEvent, "<AleReportsEvent to=\"ReadContext\"><LogicalReader>" + i_sReader + "</LogicalReader></AleReportsEvent>");
			Load().Deliver(sEvent);

			Assert.Empty(NewlyReceived());
			Assert.DoesNotContain("error", m_oLog.ToString());
		}

		/// <summary>
		/// The tags of a reader the catalog has no backend for, handed straight to the receipt
		/// filter, are skipped: the report routes with no responses.
		/// </summary>
		[Fact]
		public void TagsOfAReaderWithNoBackendAreSkipped()
		{
			string sEvent = Path.GetTempFileName();
			File.WriteAllText(sEvent, File.ReadAllText(Path.Combine(Site.Samples, "receive.xml")).Replace("ReadContext", "Receipt").Replace("Dock2", "Dock9"));
			Load().Deliver(sEvent);

			Assert.Empty(NewlyReceived());
			Assert.DoesNotContain("error", m_oLog.ToString());
		}

		/// <summary>
		/// The test workflow, with one piece of its text replaced.
		/// </summary>
		private static Workflow Load(string i_sFrom = "", string i_sTo = "")
		{
			return Workflow.Load(Site.Workflow("receiving-shipping.workflow.xml", i_sFrom, i_sTo));
		}

		/// <summary>
		/// The backend stand-in's lines written since the test began.
		/// </summary>
		private string[] NewlyReceived()
		{
			return File.Exists(Received) ? File.ReadAllLines(Received).Skip(m_iReceived).ToArray() : new string[0];
		}
	}
}
