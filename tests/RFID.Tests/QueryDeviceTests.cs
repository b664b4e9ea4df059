/*
 * Drives the catalog's generic query calls and its reader, backend, printer, read, label, import
 * and archive operations, and checks each result through GetData and GetCount or raw SQL. A
 * ListRequest names "Type.Field" selections plus an XML filter of <c> conditions (field <n>,
 * operator <op>, value <v>) that <l> groups join with an operator such as or; result columns come
 * back as the upper-case field names without the type prefix. The helpers at the end build these
 * requests, and each test makes its own unique names, so tests can share the catalog.
 */
using System;
using System.Data;
using System.IO;
using System.Security;
using com.solralio.scm.rfid.data;
using Xunit;
using CatalogService = Selmerio.ExpansionPacks.EPC.WebServices.EpcCompanyCatalogLookupWebService;
using EpcCompanyCatalogLookupWebService;

namespace RFID.Tests
{
	public class QueryDeviceTests
	{
		/// <summary>
		/// The workflow's selection in SSARFIDGeneral.GetBackendDetailsFromDB.
		/// </summary>
		private const string BackendDetails = "RFIDReaderTO.BackendInstance,RFIDReaderTO.BackendInstanceName,BackendInstanceTO.Instance,RFIDReaderTO.BackendInstParamName,BackendInstParamTO.ParamValue";

		[Fact]
		public void GetDataReturnsTheBackendDetailsOfAReaderAsTheWorkflowAsksForThem()
		{
			// The name holds & and angle brackets; ReaderIs and InstanceIs escape them so the XML
			// filter still parses.
			string sName = Rows.Unique("reader & <door>");
			int iInstance = AddInstance(sName);
			Catalog.Service().UpdateBackendInstParam(iInstance, "Url", "http://erp");
			Catalog.Service().UpdateBackendInstParam(iInstance, "User", "old");
			// Setting User a second time changes its value and adds no row, so the result has two
			// parameters, Url and User=me, and not three.
			Catalog.Service().UpdateBackendInstParam(iInstance, "User", "me");
			Catalog.Service().AddRFIDReader(sName, "dock door", false, "Receiving", "Dock 1", iInstance);

			ListRequest oRequest = Request(BackendDetails, ReaderIs(sName));
			// Ordering by parameter name puts Url before User, so the rows can be compared by
			// position.
			oRequest.m_sOrderBy = "RFIDReaderTO.BackendInstParamName";
			DataTable oTable = Catalog.Service().GetData(oRequest).Tables[0];
			Assert.Equal(2, oTable.Rows.Count);
			Assert.Equal("ERP " + sName, oTable.Rows[0]["INSTANCE"]);
			Assert.Equal(sName, oTable.Rows[0]["INSTANCENAME"]);
			Assert.Equal(new object[] { "Url", "http://erp", "User", "me" },
				new object[] { oTable.Rows[0]["PARAMNAME"], oTable.Rows[0]["PARAMVALUE"], oTable.Rows[1]["PARAMNAME"], oTable.Rows[1]["PARAMVALUE"] });
			// GetCount counts the same joined rows as GetData, so it is 2 here too.
			Assert.Equal(2L, Catalog.Service().GetCount(oRequest));
		}

		[Fact]
		public void AChangedBackendDropsTheInstanceParametersAndAnInstanceInUseIsNotDeleted()
		{
			string sName = Rows.Unique("instance");
			int iInstance = AddInstance(sName);
			// A second backend definition, inserted raw, gives the instance somewhere to move to.
			long lOther = Rows.Insert("INSERT INTO BACKENDDEFINITION (BACKENDNAME) VALUES (@0)", "other " + sName);
			Catalog.Service().UpdateBackendInstParam(iInstance, "Url", "http://erp");
			ListRequest oParams = Request("BackendInstParamTO.ParamName", "<c><n>BackendInstParamTO.InstanceId</n><op>eq</op><v>" + iInstance + "</v></c>");
			// The last argument decides whether the change of backend drops the parameters: false
			// keeps them (count 1), true removes them (count 0). In both cases the instance now
			// reports the other backend's name.
			Catalog.Service().UpdateBackendInstance(iInstance, (int)lOther, 1, 2, false);
			Assert.Equal(1L, Catalog.Service().GetCount(oParams));
			Catalog.Service().UpdateBackendInstance(iInstance, (int)lOther, 1, 2, true);
			Assert.Equal(0L, Catalog.Service().GetCount(oParams));
			Assert.Equal("other " + sName, Catalog.Service().GetData(Request("BackendInstanceTO.BackendName", InstanceIs(sName))).Tables[0].Rows[0]["BACKENDNAME"]);

			// A parameter is added again so that the delete below has to remove it as well.
			Catalog.Service().UpdateBackendInstParam(iInstance, "Url", "http://erp2");
			Catalog.Service().AddRFIDReader(sName, "", false, "Shipping", "", iInstance);
			// A reader still refers to the instance, so the delete fails on the database's foreign
			// key.
			Assert.Contains("FOREIGN KEY", Catalog.Fault(() => Catalog.Service().DeleteBackendInstance(new int[] { iInstance })));
			Catalog.Service().DeleteRFIDReader(new int[] { ReaderId(sName) });
			// Once the reader is gone the delete succeeds, and the instance's parameters go with
			// it (count 0).
			Catalog.Service().DeleteBackendInstance(new int[] { iInstance });
			Assert.Equal(0L, Catalog.Service().GetCount(oParams));
			// A second delete of the same id finds nothing and reports "not found".
			Assert.Contains("Backend instance " + iInstance + " not found", Catalog.DeleteFault(() => Catalog.Service().DeleteBackendInstance(new int[] { iInstance })));
		}

		[Fact]
		public void AReaderIsFetchedUpdatedAndDeleted()
		{
			string sName = Rows.Unique("reader");
			int iInstance = AddInstance(sName);
			// Instance 0 leaves the reader without a backend instance, so its fetch ends with "".
			Catalog.Service().AddRFIDReader(sName, "dock door", true, "Receiving", "Dock 1", 0);
			int iReader = ReaderId(sName);
			// The fetch order {id, name, description, function, flag, location, instance} differs
			// from the argument order of AddRFIDReader, where the flag comes before the function;
			// true reads back as "1".
			Assert.Equal(new string[] { iReader.ToString(), sName, "dock door", "Receiving", "1", "Dock 1", "" }, Catalog.Service().FetchRFIDReader(iReader));

			Catalog.Service().UpdateRFIDReader(iReader, sName + "2", "gate", false, "Shipping", "Dock 2", iInstance);
			Assert.Equal(new string[] { iReader.ToString(), sName + "2", "gate", "Shipping", "0", "Dock 2", iInstance.ToString() }, Catalog.Service().FetchRFIDReader(iReader));

			Catalog.Service().DeleteRFIDReader(new int[] { iReader });
			Assert.Contains("RFID reader " + iReader + " not found", Catalog.Fault(() => Catalog.Service().FetchRFIDReader(iReader)));
			// Both fetching and updating the deleted reader fail with "not found".
			Assert.Contains("RFID reader " + iReader + " not found", Catalog.Fault(() => Catalog.Service().UpdateRFIDReader(iReader, sName, "", false, "", "", 0)));
		}

		[Fact]
		public void APrinterIsAddedUpdatedAndDeleted()
		{
			string sName = Rows.Unique("printer");
			Catalog.Service().AddPrinter(sName, "zebra", "/labels/a");
			// Selects the id and share location of the printer with this name; the same request is
			// reused for every later check.
			ListRequest oShare = Request("PrinterTO.Id, PrinterTO.ShareLocation", "<c><n>PrinterTO.PrinterName</n><op>eq</op><v>" + sName + "</v></c>");
			DataRow oPrinter = Catalog.Service().GetData(oShare).Tables[0].Rows[0];
			Assert.Equal("/labels/a", oPrinter["SHARELOCATION"]);
			int iPrinter = Convert.ToInt32(oPrinter["ID"]);

			Catalog.Service().UpdatePrinter(iPrinter, sName, "zebra 2", "/labels/b");
			Assert.Equal("/labels/b", Catalog.Service().GetData(oShare).Tables[0].Rows[0]["SHARELOCATION"]);
			// A second printer with the same name fails on the database's UNIQUE constraint.
			Assert.Contains("UNIQUE", Catalog.Fault(() => Catalog.Service().AddPrinter(sName, "", "")));

			// The unknown id -1 fails the whole batch, so the printer still counts once.
			Assert.Contains("Printer -1 not found", Catalog.Fault(() => Catalog.Service().DeletePrinter(new int[] { iPrinter, -1 })));
			Assert.Equal(1L, Catalog.Service().GetCount(oShare));
			Catalog.Service().DeletePrinter(new int[] { iPrinter });
			Assert.Equal(0L, Catalog.Service().GetCount(oShare));
			// Updating the deleted printer fails with "not found".
			Assert.Contains("Printer " + iPrinter + " not found", Catalog.Fault(() => Catalog.Service().UpdatePrinter(iPrinter, sName, "", "")));
		}

		[Fact]
		public void AReadIsStoredWithItsNumbersAsIntegers()
		{
			string sTag = Rows.Unique("urn:epc:tag:sgtin-96:1.0614141.812345.6789");
			// The numeric fields arrive as strings and are stored as integers: "3" reads back as
			// 3L, "48" as 48L, and the empty string as NULL. ADDDATE is filled in by the service.
			Catalog.Service().AddRFIDRead(sTag, "Receiving", "3", "", 1, "0614141", "5", "6789", "48", "1", "812345", "reader", "HR");
			DataRow oRead = Catalog.Service().GetData(Request("RFIDReadTO.IndicatorDigit, RFIDReadTO.SsccFirstDigit, RFIDReadTO.HeaderNumber, RFIDReadTO.ActivityStatus, RFIDReadTO.ReaderName, RFIDReadTO.AddDate",
				"<c><n>RFIDReadTO.EpcTag</n><op>eq</op><v>" + sTag + "</v></c>")).Tables[0].Rows[0];
			Assert.Equal(3L, oRead["INDICATORDIGIT"]);
			Assert.Equal(DBNull.Value, oRead["SSCCFIRSTDIGIT"]);
			Assert.Equal(48L, oRead["HEADERNUMBER"]);
			Assert.Equal(1L, oRead["ACTIVITYSTATUS"]);
			Assert.Equal("reader", oRead["READERNAME"]);
			Assert.NotEqual(DBNull.Value, oRead["ADDDATE"]);
		}

		[Fact]
		public void GetDataFiltersByOrGroupsAndOrdersAndPagesTheRows()
		{
			string sName = Rows.Unique("reader");
			// Three readers named a, b and c, with the functions Fa, Fb and Fc.
			foreach (string sSuffix in new string[] { "a", "b", "c" })
				Catalog.Service().AddRFIDReader(sName + sSuffix, "", false, "F" + sSuffix, "", 0);
			// The or group matches a and c: x names no reader and b is not in the group.
			// Descending order by name then gives Fc before Fa.
			ListRequest oRequest = Request("RFIDReaderTO.ReaderName, RFIDReaderTO.ReaderFunction",
				"<l><op>or</op>" + ReaderIs(sName + "a") + ReaderIs(sName + "c") + ReaderIs(sName + "x") + "</l>");
			oRequest.m_sOrderBy = "RFIDReaderTO.ReaderName desc";
			DataTable oTable = Catalog.Service().GetData(oRequest).Tables[0];
			Assert.Equal(new object[] { "Fc", "Fa" }, new object[] { oTable.Rows[0]["READERFUNCTION"], oTable.Rows[1]["READERFUNCTION"] });

			// A page count of "1" keeps only the first row in order, the c reader, and GetCount
			// honours the page as well, giving 1 and not 2.
			oRequest.m_sPageCount = "1";
			Assert.Equal(sName + "c", Catalog.Service().GetData(oRequest).Tables[0].Rows[0]["READERNAME"]);
			Assert.Equal(1L, Catalog.Service().GetCount(oRequest));
		}

		[Fact]
		public void GetDataJoinsLeftUnlessAskedForInnerAndRefusesUnknownFields()
		{
			string sName = Rows.Unique("reader");
			// The new instance has no parameters.
			Catalog.Service().AddRFIDReader(sName, "", false, "Receiving", "", AddInstance(sName));
			ListRequest oRequest = Request(BackendDetails, ReaderIs(sName));
			// The default join is left, so the reader row comes back with its instance filled in
			// and NULL parameter columns.
			DataRow oRow = Catalog.Service().GetData(oRequest).Tables[0].Rows[0];
			Assert.Equal("ERP " + sName, oRow["INSTANCE"]);
			Assert.Equal(DBNull.Value, oRow["PARAMNAME"]);
			// An inner join needs a parameter row, so the same request now counts 0.
			oRequest.m_sJoinType = "inner";
			Assert.Equal(0L, Catalog.Service().GetCount(oRequest));

			// An unknown type, an unknown field, and a selection mixing the reader and printer
			// types each fail with the data source error.
			foreach (string sSelection in new string[] { "ReaderTO.ReaderName", "RFIDReaderTO.Name", "RFIDReaderTO.ReaderName, PrinterTO.PrinterName" })
				Assert.Contains(" Error from Data Source ", Catalog.Fault(() => Catalog.Service().GetData(Request(sSelection, ""))));
		}

		[Fact]
		public void GetPrinterDataTurnsTheTemplateQueryIntoLabels()
		{
			string sName = Rows.Unique("label");
			// Both reads carry sName as reader name, so the template's @ReaderName picks both of
			// them; the first tag text holds angle brackets.
			Catalog.Service().AddRFIDRead(sName + "-1", "", "", "", 1, "", "", "", "", "", "", sName, "HR <1>");
			Catalog.Service().AddRFIDRead(sName + "-2", "", "", "", 1, "", "", "", "", "", "", sName, "HR 2");
			// The template's SQL aliases its columns to the names that the variables refer to.
			long lTemplate = Rows.Insert("INSERT INTO LABELTEMPLATE (NAME, SQLSTMT) VALUES (@0, @1)", sName,
				"SELECT EPCTAG AS EPCCONTAINERID, HUMANREADABLETAG FROM RFIDREAD WHERE READERNAME = @ReaderName ORDER BY ID");
			// A variable's VAL is either @ plus a column, replaced from each row, or a constant
			// such as 'Dock'.
			Rows.Insert("INSERT INTO LABELVARIABLE (LABELID, NAME, VAL) VALUES (@0, 'EPCCONTAINERID', '@EPCCONTAINERID'), (@0, 'TEXT', '@HUMANREADABLETAG'), (@0, 'SITE', 'Dock')", lTemplate);

			DataRow oTemplate = Catalog.Service().GetData(Request("LabelTemplateTO.Id, LabelTemplateTO.SqlStmt", "<c><n>LabelTemplateTO.Name</n><op>eq</op><v>" + sName + "</v></c>")).Tables[0].Rows[0];
			// Parameter names and values go in parallel arrays; OrderId is passed although this
			// SQL never uses it. The result holds one string of variables per row, XML-escaped, so
			// "HR <1>" becomes "HR &lt;1&gt;".
			string[] aLabels = Catalog.Service().GetPrinterData(Convert.ToInt32(oTemplate["ID"]), (string)oTemplate["SQLSTMT"], new string[] { "OrderId", "ReaderName" }, new string[] { "-1", sName });
			Assert.Equal(new string[] {
				"<variable name=\"EPCCONTAINERID\">" + sName + "-1</variable><variable name=\"TEXT\">HR &lt;1&gt;</variable><variable name=\"SITE\">Dock</variable>",
				"<variable name=\"EPCCONTAINERID\">" + sName + "-2</variable><variable name=\"TEXT\">HR 2</variable><variable name=\"SITE\">Dock</variable>" }, aLabels);
			// The template's stored SQL runs, whatever copy of it the caller sends.
			Assert.Equal(aLabels, Catalog.Service().GetPrinterData(Convert.ToInt32(oTemplate["ID"]), "SELECT 'other' AS EPCCONTAINERID, '' AS HUMANREADABLETAG", new string[] { "ReaderName" }, new string[] { sName }));
		}

		[Fact]
		public void GetDataBySqlReadsTheCatalogAndChangesNothing()
		{
			string sName = Rows.Unique("printer");
			Catalog.Service().AddPrinter(sName, "", "/labels");
			string sSelect = "SELECT SHARELOCATION FROM PRINTER WHERE PRINTERNAME = '" + sName + "'";
			// The SELECT through GetDataBySql returns the share location that AddPrinter stored.
			Assert.Equal("/labels", Catalog.Service().GetDataBySql(sSelect).Tables[0].Rows[0][0]);

			// A statement that is not a query fails, and the share location read next is
			// unchanged.
			Assert.Contains(" Error from Data Source ", Catalog.Fault(() => Catalog.Service().GetDataBySql("UPDATE PRINTER SET SHARELOCATION = '/other' WHERE PRINTERNAME = '" + sName + "'")));
			Assert.Equal("/labels", Catalog.Service().GetDataBySql(sSelect).Tables[0].Rows[0][0]);
		}

		[Fact]
		public void GetDataSetHoldsEveryTableOfTheCatalog()
		{
			string sName = Rows.Unique("printer");
			Catalog.Service().AddPrinter(sName, "", "/labels");
			// The data set starts with COMPANY and also holds CONTAINERDETAIL and PRINTER, which
			// includes the new printer.
			DataSet oCatalog = Catalog.Service().GetDataSet();
			Assert.Equal("COMPANY", oCatalog.Tables[0].TableName);
			Assert.True(oCatalog.Tables.Contains("CONTAINERDETAIL"));
			Assert.Single(oCatalog.Tables["PRINTER"].Select("PRINTERNAME = '" + sName + "'"));
		}

		[Fact]
		public void ImportFileAddsTheRowsOfAFileAndLogsEachRow()
		{
			string sName = Rows.Unique("imported");
			string sFile = Path.Combine(Path.GetTempPath(), sName + ".xml");
			string sLog = Path.Combine(Path.GetTempPath(), sName + ".log");
			// Three PRINTER rows (a with a share location, b, then a again) and a SCANNER row,
			// which is not a catalog table.
			File.WriteAllText(sFile, "<CATALOG><PRINTER><PRINTERNAME>" + sName + "a</PRINTERNAME><SHARELOCATION>/a</SHARELOCATION></PRINTER>"
				+ "<PRINTER><PRINTERNAME>" + sName + "b</PRINTERNAME></PRINTER><PRINTER><PRINTERNAME>" + sName + "a</PRINTERNAME></PRINTER>"
				+ "<SCANNER><NAME>x</NAME></SCANNER></CATALOG>");

			// Rows are numbered per table from 1 and logged one line each. The repeated a fails on
			// UNIQUE without stopping the rows after it, and the SCANNER row fails as row 1 of its
			// own table.
			Catalog.Service().ImportFile(sFile, sLog);
			Assert.Equal(2L, Catalog.Service().GetCount(Request("PrinterTO.PrinterName", "<l><op>or</op><c><n>PrinterTO.PrinterName</n><op>eq</op><v>" + sName
				+ "a</v></c><c><n>PrinterTO.PrinterName</n><op>eq</op><v>" + sName + "b</v></c></l>")));
			string[] aLog = File.ReadAllLines(sLog);
			Assert.Equal(4, aLog.Length);
			Assert.Equal("PRINTER row 1: added", aLog[0]);
			Assert.Equal("PRINTER row 2: added", aLog[1]);
			Assert.StartsWith("PRINTER row 3: failed: ", aLog[2]);
			Assert.Contains("UNIQUE", aLog[2]);
			Assert.Equal("SCANNER row 1: failed: SCANNER is not a table of the catalog", aLog[3]);

			// A missing file gives this exact message with its leading space; a file in a
			// directory that does not exist fails with a message naming the path.
			Assert.Equal(" File does not exist", Catalog.Fault(() => Catalog.Service().ImportFile(sFile + ".missing", sLog)));
			Assert.Contains("nowhere", Catalog.Fault(() => Catalog.Service().ImportFile("/nowhere/" + sName + ".xml", sLog)));
			File.Delete(sFile);
			File.Delete(sLog);
		}

		[Fact]
		public void ImportFileFailsOnlyTheRowThatHasAColumnTheTableLacks()
		{
			string sName = Rows.Unique("imported");
			string sFile = Path.Combine(Path.GetTempPath(), sName + ".xml");
			string sLog = Path.Combine(Path.GetTempPath(), sName + ".log");
			// The second row has a COLOUR column, which PRINTER lacks.
			File.WriteAllText(sFile, "<CATALOG><PRINTER><PRINTERNAME>" + sName + "c</PRINTERNAME></PRINTER><PRINTER><PRINTERNAME>" + sName + "d</PRINTERNAME><COLOUR>red</COLOUR></PRINTER></CATALOG>");

			Catalog.Service().ImportFile(sFile, sLog);
			// Only the row with COLOUR fails, and the first row is still added.
			Assert.Equal(new[] { "PRINTER row 1: added", "PRINTER row 2: failed: COLOUR is not a field of PRINTER" }, File.ReadAllLines(sLog));
			Assert.Equal(1L, Catalog.Service().GetCount(Request("PrinterTO.PrinterName", "<c><n>PrinterTO.PrinterName</n><op>eq</op><v>" + sName + "c</v></c>")));
			File.Delete(sFile);
			File.Delete(sLog);
		}

		[Fact]
		public void ArchiveMovesOldReadsAndOldClosedOrdersAndKeepsTheOthers()
		{
			// The archive is a separate database file under App_Data of the test run's base
			// directory.
			string sArchive = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "archive.db");
			// Ids restart when another test recreates the catalog; the archive keeps ids, so it starts empty here.
			File.Delete(sArchive);
			string sName = Rows.Unique("archive");
			Catalog.Service().AddRFIDRead(sName + "-old", "", "", "", 1, "", "", "", "", "", "", sName, "");
			Catalog.Service().AddRFIDRead(sName + "-new", "", "", "", 1, "", "", "", "", "", "", sName, "");
			// Backdates one read by 10 days; the archive call below uses a limit of 5 days.
			Rows.Insert("UPDATE RFIDREAD SET ADDDATE = datetime('now', '-10 days') WHERE EPCTAG = @0", sName + "-old");
			// Two orders of status 20, one 10 days old and one 1 day old, plus an order of status
			// 10 that is 10 days old.
			long lOld = Order(sName + "-old", 20, "-10 days");
			long lNew = Order(sName + "-new", 20, "-1 days");
			long lOpen = Order(sName + "-open", 10, "-10 days");

			// Only the 10-day-old read and lOld, old and of status 20, are moved. The catalog
			// keeps one read and two of the three orders with their lines and details, while the
			// archive holds one of each under the same ids.
			Assert.True(Catalog.Maintenance().ArchiveRFIDData(true, true, 5));
			Assert.Equal(1L, Rows.Scalar(Catalog.Database, "SELECT COUNT(*) FROM RFIDREAD WHERE READERNAME = @0", sName));
			Assert.Equal(1L, Rows.Scalar(sArchive, "SELECT COUNT(*) FROM RFIDREAD WHERE EPCTAG = @0", sName + "-old"));
			foreach (string sTable in new string[] { "RFIDORDERLINE", "CONTAINERDETAIL" })
			{
				Assert.Equal(2L, Rows.Scalar(Catalog.Database, "SELECT COUNT(*) FROM " + sTable + " WHERE ORDERID IN (@0, @1, @2)", lOld, lNew, lOpen));
				Assert.Equal(1L, Rows.Scalar(sArchive, "SELECT COUNT(*) FROM " + sTable + " WHERE ORDERID = @0", lOld));
			}
			Assert.Equal(sName + "-old", Rows.Scalar(sArchive, "SELECT ORDERNUMBER FROM RFIDORDERHEADER WHERE ID = @0", lOld));
			Assert.Equal(2L, Rows.Scalar(Catalog.Database, "SELECT COUNT(*) FROM RFIDORDERHEADER WHERE ID IN (@0, @1, @2)", lOld, lNew, lOpen));
		}

		/// <summary>
		/// An order with one line and one container detail, of the status and the age.
		/// </summary>
		private static long Order(string i_sNumber, int i_iStatus, string i_sAge)
		{
			// Only ORDERDATE carries the age, for example datetime('now', '-10 days'); ADDDATE is
			// now for every order, so lOld and lNew differ by ORDERDATE alone.
			long lOrder = Rows.Insert("INSERT INTO RFIDORDERHEADER (ORDERNUMBER, ORDERSTATUS, ORDERDATE, ADDDATE) VALUES (@0, @1, datetime('now', @2), datetime('now'))", i_sNumber, i_iStatus, i_sAge);
			long lLine = Rows.Insert("INSERT INTO RFIDORDERLINE (ORDERID, ORDERLINENUMBER) VALUES (@0, '1')", lOrder);
			// The detail's EPC id is the order number, which makes it easy to recognise.
			Rows.Insert("INSERT INTO CONTAINERDETAIL (ORDERID, ORDERLINEID, EPCCONTAINERID) VALUES (@0, @1, @2)", lOrder, lLine, i_sNumber);
			return lOrder;
		}

		/// <summary>
		/// A backend definition (INSTANCE "ERP " + name) and an instance of it named so; the
		/// instance's id.
		/// </summary>
		private static int AddInstance(string i_sName)
		{
			// The INSTANCE value "ERP " + name is what the backend details selection returns as
			// INSTANCE.
			long lBackend = Rows.Insert("INSERT INTO BACKENDDEFINITION (BACKENDNAME, INSTANCE) VALUES (@0, @1)", "backend " + i_sName, "ERP " + i_sName);
			// AddBackendInstance hands back no id, so the id is read back through GetData,
			// filtered by the instance name.
			Catalog.Service().AddBackendInstance((int)lBackend, i_sName, 1, 1);
			return Convert.ToInt32(Catalog.Service().GetData(Request("BackendInstanceTO.Id", InstanceIs(i_sName))).Tables[0].Rows[0]["ID"]);
		}

		private static int ReaderId(string i_sName)
		{
			return Convert.ToInt32(Catalog.Service().GetData(Request("RFIDReaderTO.Id", ReaderIs(i_sName))).Tables[0].Rows[0]["ID"]);
		}

		private static string ReaderIs(string i_sName)
		{
			// SecurityElement.Escape turns &, <, >, quotes and apostrophes into XML entities, so
			// any name stays a valid <v> value.
			return "<c><n>RFIDReaderTO.ReaderName</n><op>eq</op><v>" + SecurityElement.Escape(i_sName) + "</v></c>";
		}

		private static string InstanceIs(string i_sName)
		{
			return "<c><n>BackendInstanceTO.InstanceName</n><op>eq</op><v>" + SecurityElement.Escape(i_sName) + "</v></c>";
		}

		private static ListRequest Request(string i_sSelection, string i_sFilterXml)
		{
			// Order, page count and join type keep their defaults; tests set them on the returned
			// request when they need them.
			ListRequest oRequest = new ListRequest();
			oRequest.m_sSelection = i_sSelection;
			oRequest.m_sFilterXml = i_sFilterXml;
			return oRequest;
		}
	}
}
