using System;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Text;
using System.Xml;
using com.pririlor.scm.workflow;
using MelnoVex;
using Selmerio.Event;
using Selmerio.Reality.Rfid.Ale;
using WorkflowHost;
using Xunit;

namespace RFID.Tests
{
	/// <summary>
	/// MelnoVex's class, created in this process with the tests' App.config (as the site is with
	/// its Web.config), handing the README's sample XML (com.pririlor.scm.workflow/workflow) by remoting to the
	/// producer of the running workflow host, over the running catalog service and its database.
	/// </summary>
	public class MelnoVexTests
	{
		private static readonly string Labels = Path.Combine(Site.Root, ".run", "labels");
		private static readonly string HostLog = Path.Combine(Site.Root, ".run", "workflow.log");

		private readonly global::MelnoVex.MelnoVex m_oMelnoVex;
		private readonly long m_lLastRead;
		private readonly string[] m_aLabelsBefore;
		private readonly int m_iHostLogBefore;

		public MelnoVexTests()
		{
			Site.PutBackSampleRows();
			m_lLastRead = Convert.ToInt64(Site.Query("SELECT IFNULL(MAX(ID), 0) FROM RFIDREAD").Rows[0][0]);
			Directory.CreateDirectory(Labels);
			m_aLabelsBefore = Directory.GetFiles(Labels);
			m_iHostLogBefore = File.ReadAllText(HostLog).Length;
			m_oMelnoVex = new global::MelnoVex.MelnoVex();
		}

		[Fact]
		public void AleReportsAreStoredAsOneReadPerTagAndReader()
		{
			m_oMelnoVex.ProcessAleReport(Sample("ale-reports.xml"));

			Assert.Equal(new[] { "3074257BF7194E4000001A85 Storage Dock1 806141411234586789", "3114257BF4499602D2000000 Storage Dock1 106141412345678908" }, NewReads());
		}

		[Fact]
		public void AleReportsWithParametersGoToTheProducerOfTheSectionNamed()
		{
			m_oMelnoVex.ProcessAleReportWithParameters(Sample("ale-reports.xml"), "remotingSettings2");

			Assert.Equal(2, NewReads().Length);
		}

		[Fact]
		public void LabelValuesGivenInlineAreWrittenToThePrintersShare()
		{
			m_oMelnoVex.PrintEPCLabel(Sample("label-contents.xml"));

			Assert.Equal("<labels _FORMAT=\"CaseLabel\" _PRINTERNAME=\"Printer1\"><label><variable name=\"EPC\">3074257BF7194E4000001A85</variable>"
				+ "<variable name=\"GTIN\">806141411234586789</variable></label></labels>", NewLabelFile().DocumentElement.OuterXml);
			Assert.Equal(new[] { "9004 10", "9005 10" }, Site.Lines(Site.Query("SELECT ID, STATUS FROM CONTAINERDETAIL WHERE ORDERID = 9002 ORDER BY ID")));
		}

		[Fact]
		public void LabelValuesGivenInlineAreEscapedInTheLabelFile()
		{
			m_oMelnoVex.PrintEPCLabel(Sample("label-contents.xml").Replace("</Label>", "<Variable name=\"Lot\">Smith &amp; Co</Variable><Variable name=\"Lot &amp; No\">1</Variable></Label>"));

			Assert.Equal("<variable name=\"Lot\">Smith &amp; Co</variable>", NewLabelFile().SelectSingleNode("/labels/label/variable[@name='Lot']").OuterXml);
			Assert.Equal("<variable name=\"Lot &amp; No\">1</variable>", NewLabelFile().SelectSingleNode("/labels/label/variable[@name='Lot & No']").OuterXml);
		}

		[Fact]
		public void LabelValuesFromTheTemplatesSqlAreWrittenAndTheirContainersMarkedPrinted()
		{
			m_oMelnoVex.PrintEPCLabel(Sample("label-keys.xml"));

			Assert.EndsWith("_9002.xml", Assert.Single(Directory.GetFiles(Labels).Except(m_aLabelsBefore)));
			Assert.Equal("<labels _FORMAT=\"CaseLabel\" _PRINTERNAME=\"Printer1\">"
				+ "<label><variable name=\"EPC\">3074257BF7194E4000001A87</variable><variable name=\"GTIN\">806141411234586791</variable></label>"
				+ "<label><variable name=\"EPC\">3074257BF7194E4000001A88</variable><variable name=\"GTIN\">806141411234586792</variable></label></labels>",
				NewLabelFile().DocumentElement.OuterXml);
			Assert.Equal(new[] { "9004 15", "9005 15" }, Site.Lines(Site.Query("SELECT ID, STATUS FROM CONTAINERDETAIL WHERE ORDERID = 9002 ORDER BY ID")));
		}

		[Fact]
		public void LabelPrintWithParametersGoesToTheProducerOfTheSectionNamed()
		{
			m_oMelnoVex.PrintEPCLabelWithParameters(Sample("label-contents.xml"), "remotingSettings2");

			Assert.Equal(2, NewLabelFile().SelectNodes("/labels/label/variable").Count);
		}

		[Fact]
		public void AReportOfAReaderTheCatalogLacksIsAnErrorAndStoresNothing()
		{
			Assert.ThrowsAny<Exception>(() => m_oMelnoVex.ProcessAleReport(Sample("ale-reports.xml").Replace("Dock1", "Dock9")));
			Assert.Contains("error: Logical reader Dock9 not maintained in EPC Data Management", NewHostLog());
			Assert.Empty(NewReads());
		}

		[Fact]
		public void ALabelForAPrinterTheCatalogLacksIsAnErrorAndWritesNoFile()
		{
			Assert.ThrowsAny<Exception>(() => m_oMelnoVex.PrintEPCLabel(Sample("label-contents.xml").Replace("Printer1", "Printer9")));
			Assert.Contains("error: There is no row at position 0. (IndexOutOfRangeException)", NewHostLog());
			Assert.Empty(Directory.GetFiles(Labels).Except(m_aLabelsBefore));
		}

		/// <summary>
		/// A remote call registers a channel of its own and unregisters it when it is done, even
		/// when the call fails, and leaves the channels of other calls in the process alone.
		/// </summary>
		[Fact]
		public void RemoteCallsUnregisterTheirOwnChannelOnly()
		{
			TcpChannel oOther = new TcpChannel(0);
			ChannelServices.RegisterChannel(oOther, false);
			try
			{
				int iChannels = ChannelServices.RegisteredChannels.Length;
				Assert.ThrowsAny<Exception>(() => new RemoteClient("127.0.0.1", "8099", "tcp", "SSARFIDRemote").processCommand(1, Sample("ale-reports.xml")));
				m_oMelnoVex.ProcessAleReportWithResponse(Sample("ale-reports.xml"));

				Assert.Equal(iChannels, ChannelServices.RegisteredChannels.Length);
				Assert.Contains(oOther, ChannelServices.RegisteredChannels);
			}
			finally
			{
				ChannelServices.UnregisterChannel(oOther);
			}
		}

		/// <summary>
		/// The producer hex-encodes each tag's extension values and the workflow's XSLT hands them
		/// on, so that AleReportsEvent.FromXml gives them back as their ASCII bytes. A producer of
		/// this process, published on a port of its own, with a consumer that keeps what it gets.
		/// </summary>
		[Fact]
		public void TheReadersTagsAndEachTagsExtensionDataReachTheConsumers()
		{
			string sWorkflow = Path.GetTempFileName();
			File.WriteAllText(sWorkflow, "<workflow><control name='Remote' type='com.pririlor.scm.workflow.SELNORELGenericProducer, com.pririlor.scm.workflow'>"
				+ "<param name='Port'>8091</param><param name='ServiceName'>MelnoVexTests</param><param name='HostName'>127.0.0.1</param><param name='EPCPort'>8080</param>"
				+ "<param name='VirtualHost'>SSAEPCLookupService</param><param name='SSAALEXSLTLocation'>" + Path.Combine(Site.Samples, "AleReports.xslt") + "</param>"
				+ "<consumer name='Reports' /></control><control name='Reports' type='RFID.Tests.MelnoVexTests+Reports, RFID.Tests' /></workflow>");
			Workflow oWorkflow = Workflow.Load(sWorkflow);
			try
			{
				new RemoteClient("127.0.0.1", "8091", "tcp", "MelnoVexTests").processCommand(1, Sample("ale-reports.xml"));
			}
			finally
			{
				oWorkflow.Shutdown();
			}

			AleReportsEvent oEvent = ((Reports)oWorkflow["Reports"]).Event;
			Assert.Equal(new[] { "Dock1" }, oEvent.Reports.LogicalReaders);
			Assert.Equal(new[] { "3074257BF7194E4000001A85", "3114257BF4499602D2000000" }, oEvent.GetTagValues());
			AleReportsEvent.TagObject[] aTags = oEvent.GetTagObjects();
			Assert.Equal(new[] { "PONumber PO-9001", "POLine 1", "SKU 812345", "QTY 12" },
				aTags[0].ExtendedDataNames.Select(s => s + " " + Encoding.ASCII.GetString(aTags[0].GetExtendedData(s).Data)));
			Assert.Empty(aTags[1].ExtendedDataNames);
		}

		/// <summary>
		/// Keeps the last reports it gets.
		/// </summary>
		public class Reports : IAleReportsEventConsumer
		{
			public AleReportsEvent Event;

			public void Init(EventControlConfig config)
			{
			}

			public void Shutdown()
			{
			}

			public void ProcessAleReports(object sender, AleReportsEvent aleReportsEvent)
			{
				Event = aleReportsEvent;
			}
		}

		internal static string Sample(string i_sName)
		{
			return File.ReadAllText(Path.Combine(Site.Samples, i_sName));
		}

		/// <summary>
		/// The reads stored since the test began: tag, function, reader, full value.
		/// </summary>
		private string[] NewReads()
		{
			return Site.Lines(Site.Query("SELECT EPCTAG, ACTIVITYTYPE, READERNAME, HUMANREADABLETAG FROM RFIDREAD WHERE ID > @0 ORDER BY ID", m_lLastRead));
		}

		/// <summary>
		/// What the running workflow host has logged since the test began.
		/// </summary>
		private string NewHostLog()
		{
			return File.ReadAllText(HostLog).Substring(m_iHostLogBefore);
		}

		/// <summary>
		/// The one label file written since the test began.
		/// </summary>
		private XmlDocument NewLabelFile()
		{
			XmlDocument oDoc = new XmlDocument();
			oDoc.Load(Assert.Single(Directory.GetFiles(Labels).Except(m_aLabelsBefore)));
			return oDoc;
		}
	}
}
