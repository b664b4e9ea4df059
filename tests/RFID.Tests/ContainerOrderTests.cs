/*
 * Exercises the container catalog service and the order maintenance calls against the catalog
 * database, and cross-checks each result with raw SQL through Rows. Container types and containers
 * are created through the service, then read back through its fetch, lookup, combo and search
 * calls, updated and deleted. The order tests share the Order helper: it synchronizes a fresh
 * order, and later steps commission EPC ids on that order's container details and move their
 * statuses in a set sequence. Each test makes its own company and Guid-suffixed names, so no test
 * depends on rows that another test left behind.
 */
using System;
using System.Data;
using System.Linq;
using com.solralio.scm.rfid.data;
using Xunit;

namespace RFID.Tests
{
	public class ContainerOrderTests
	{
		/// <summary>
		/// Inserts a bare product row for the company and returns its id; order lines need a real
		/// product, and the test below shows that a line with ProductId -1 makes its whole order
		/// fail.
		/// </summary>
		private static int Product(int i_iCompanyId)
		{
			return Rows.Insert("INSERT INTO PRODUCT (COMPANYID, PRODUCTNAME) VALUES (@0, 'P')", i_iCompanyId);
		}

		/// <summary>
		/// The container details of an order in ID order: ORDERLINEID, CONTAINERID, EPCCONTAINERID,
		/// HUMANREADABLETAG, STATUS.
		/// </summary>
		private static string[][] Details(string i_sOrderNumber)
		{
			// Finds the details through the header's order number, so callers need no header id.
			// Convert.ToString turns NULL columns into "" and numbers into their decimal text,
			// which is why expected rows use "" for an unset EPC id or for the pallet's missing
			// line id.
			return Rows.Query("SELECT D.ORDERLINEID, D.CONTAINERID, D.EPCCONTAINERID, D.HUMANREADABLETAG, D.STATUS FROM CONTAINERDETAIL D JOIN RFIDORDERHEADER H ON H.ID = D.ORDERID WHERE H.ORDERNUMBER = @0 ORDER BY D.ID", i_sOrderNumber)
				.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => Convert.ToString(v)).ToArray()).ToArray();
		}

		private static int AddType(int i_iCompanyId, string i_sName)
		{
			// AddContainerType hands back no id, so the id is found by name in the company's combo
			// list; this relies on the name being unique there, which the Guid suffix in the
			// callers gives.
			Catalog.Service().AddContainerType(i_iCompanyId, i_sName, "desc");
			return Catalog.Id(Catalog.Service().FetchComboContainerType(i_iCompanyId), i_sName);
		}

		private static int AddContainer(int i_iCompanyId, int i_iTypeId, string i_sName, string i_sNum96, string i_sNum64)
		{
			// Same by-name recovery as AddType, here in the combo list of one company and one
			// type, so two tests may both name a container "Box".
			Catalog.Service().AddContainer(i_iCompanyId, i_iTypeId, i_sName, i_sNum96, i_sNum64);
			return Catalog.Id(Catalog.Service().FetchComboContainer(i_iCompanyId, i_iTypeId), i_sName);
		}

		[Fact]
		public void ContainerTypeIsAddedSearchedFetchedAndUpdated()
		{
			int iCompanyId = Rows.Company(out string sCompany);
			string sName = "Type" + Guid.NewGuid();
			int iId = AddType(iCompanyId, sName);

			// The company-scoped list holds only the new type, while the unscoped list and combo
			// hold every company's types, so only containment is checked there; a combo entry is
			// the pair {name, id}.
			Assert.Equal(new[] { sName }, Catalog.Service().GetContainerTypes(iCompanyId));
			Assert.Contains(sName, Catalog.Service().GetContainerTypes());
			Assert.Contains(Catalog.Service().FetchComboContainerType(), p => p.SequenceEqual(new[] { sName, iId.ToString() }));
			// An unfiltered search returns the rows of all tests, so DataTable.Select narrows the
			// result to this id in memory.
			Assert.Single(Catalog.Service().SearchContainerType().Tables[0].Select("ID = " + iId));
			Assert.Equal(iId, Convert.ToInt32(Catalog.Service().SearchContainerType("containertypename", sName).Tables[0].Rows[0]["ID"]));
			Catalog.Service().UpdateContainerType(iId, iCompanyId, sName + "b", "other");
			// FetchContainerType returns {id, companyId, name, description} as strings, here with
			// the updated name and description.
			Assert.Equal(new[] { iId.ToString(), iCompanyId.ToString(), sName + "b", "other" }, Catalog.Service().FetchContainerType(iId));

			Catalog.Service().UpdateContainerTypeAttributes(iId, new[] { new[] { "k", "1" } });
			// The second call ends with k at 2 and j added, and no k=1 row is left; ordering by
			// CONTTYPEATTRID gives "k=2,j=3".
			Catalog.Service().UpdateContainerTypeAttributes(iId, new[] { new[] { "k", "2" }, new[] { "j", "3" } });
			Assert.Equal("k=2,j=3", string.Join(",", Rows.Query("SELECT ATTRIBUTEKEY || '=' || ATTRIBUTEVALUE FROM CONTAINERTYPEATTRIBUTE WHERE CONTAINERTYPEID = @0 ORDER BY CONTTYPEATTRID", iId).Rows.Cast<DataRow>().Select(r => r[0])));
		}

		[Fact]
		public void ContainerIsAddedLookedUpSearchedAndUpdated()
		{
			int iCompanyId = Rows.Company(out string sCompany);
			int iTypeId = AddType(iCompanyId, "Type" + Guid.NewGuid());
			int iId = AddContainer(iCompanyId, iTypeId, "Box", "1001", "");
			// FetchContainer's shape is {id, companyId, typeId, name, num96, num64}, and an empty
			// 64-bit number comes back as "".
			string[] aBox = { iId.ToString(), iCompanyId.ToString(), iTypeId.ToString(), "Box", "1001", "" };

			Assert.Equal(aBox, Catalog.Service().FetchContainer(iId));
			// Bit length 96 makes the lookup match the company name and number "1001" against the
			// 96-bit number.
			Assert.Equal(aBox, Catalog.Service().GetContainer(sCompany, "1001", 96));
			Assert.Equal(iTypeId.ToString(), Catalog.Service().GetContainerType(sCompany, "1001", 96)[0]);
			Assert.Equal(new[] { "Box" }, Catalog.Service().GetContainers(iCompanyId));
			Assert.Contains("Box", Catalog.Service().GetContainers());
			Assert.Equal(new[] { new[] { "Box", iId.ToString() } }, Catalog.Service().FetchComboContainer(iCompanyId));
			Assert.Contains(Catalog.Service().FetchComboContainer(), p => p[1] == iId.ToString());
			Assert.Single(Catalog.Service().SearchContainer().Tables[0].Select("ID = " + iId));
			Assert.Single(Catalog.Service().SearchContainer("CONTAINERNUM96", "1001").Tables[0].Select("ID = " + iId));
			// The number sent as the string "1001" is stored as an integer, so the raw read gives
			// the long 1001L and not text.
			Assert.Equal(1001L, Rows.Query("SELECT CONTAINERNUM96 FROM CONTAINER WHERE ID = @0", iId).Rows[0][0]);

			Catalog.Service().UpdateContainer(iId, iCompanyId, iTypeId, "Crate", "1002", "77");
			// GetContainerNum is the reverse lookup: the name "Crate" at bit length 64 yields the
			// 64-bit number "77" set just above.
			Assert.Equal("77", Catalog.Service().GetContainerNum(sCompany, "Crate", 64));
			Assert.Equal(new[] { iId.ToString(), iCompanyId.ToString(), iTypeId.ToString(), "Crate", "1002", "77" }, Catalog.Service().FetchContainer(iId));
		}

		[Fact]
		public void ContainerAttributesAreAddedUpdatedFetchedAndDeleted()
		{
			int iCompanyId = Rows.Company(out string sCompany);
			int iId = AddContainer(iCompanyId, AddType(iCompanyId, "Type" + Guid.NewGuid()), "Box", "5", "6");

			Catalog.Service().AddContainerAttributes(iId, new[] { new[] { "colour", "red" } });
			Catalog.Service().UpdateContainerAttributes(iId, new[] { new[] { "colour", "blue" }, new[] { "size", "L" } });
			// The update changed colour from red to blue and added size; attributes come back as
			// "key=value", here looked up by the 64-bit number "6".
			Assert.Equal(new[] { "colour=blue", "size=L" }, Catalog.Service().GetContainerAttributes(sCompany, "6", 64));

			DataTable oRows = Catalog.Service().FetchContainerAttributes(iId).Tables[0];
			// Deletes by the CONTATTRID of the first fetched row, the colour attribute, so only
			// size=L remains, this time found by the 96-bit number "5".
			Catalog.Service().DeleteContainerAttributes(new[] { Convert.ToInt32(oRows.Rows[0]["CONTATTRID"]) });
			Assert.Equal(new[] { "size=L" }, Catalog.Service().GetContainerAttributes(sCompany, "5", 96));
		}

		[Fact]
		public void ContainerTypeWithContainersRefusesItsDelete()
		{
			int iCompanyId = Rows.Company(out string sCompany);
			int iTypeId = AddType(iCompanyId, "Type" + Guid.NewGuid());
			int iId = AddContainer(iCompanyId, iTypeId, "Box", "1", "2");
			Catalog.Service().UpdateContainerTypeAttributes(iTypeId, new[] { new[] { "k", "v" } });

			// The type still has a container, so its delete is refused with this exact text.
			Assert.Equal("Please delete all the Containers under this Container Type before deleting it", Catalog.Fault(() => Catalog.Service().DeleteContainerType(new[] { iTypeId })));
			// The type's attribute row is still present, so the refused delete removed nothing of
			// the type.
			Assert.Single(Rows.Query("SELECT * FROM CONTAINERTYPEATTRIBUTE WHERE CONTAINERTYPEID = @0", iTypeId).Rows);

			Catalog.Service().DeleteContainer(new[] { iId });
			// With its container gone the delete goes through, and fetching the type afterwards
			// fails with "not found".
			Catalog.Service().DeleteContainerType(new[] { iTypeId });
			Assert.Contains("Container type " + iTypeId + " not found", Catalog.Fault(() => Catalog.Service().FetchContainerType(iTypeId)));
		}

		[Fact]
		public void DeleteOfAnUnknownContainerFailsForTheWholeBatch()
		{
			int iCompanyId = Rows.Company(out string sCompany);
			int iId = AddContainer(iCompanyId, AddType(iCompanyId, "Type" + Guid.NewGuid()), "Box", "1", "2");

			// The unknown id -5 fails the whole batch, and the next assertion shows the valid
			// container "Box" is still there.
			Assert.Contains("Container -5 not found", Catalog.DeleteFault(() => Catalog.Service().DeleteContainer(new[] { iId, -5 })));
			Assert.Equal("Box", Catalog.Service().FetchContainer(iId)[3]);
		}

		[Fact]
		public void LookupsFailOnAnUnknownNumberOrBitLength()
		{
			Rows.Company(out string sCompany);
			// An unknown number and a bit length other than 96 or 64 each fail with their own
			// message.
			Assert.Contains("Container 999 not found", Catalog.Fault(() => Catalog.Service().GetContainer(sCompany, "999", 96)));
			Assert.Contains("Bit length 32 is not 96 or 64", Catalog.Fault(() => Catalog.Service().GetContainerNum(sCompany, "Box", 32)));
		}

		/// <summary>
		/// An order of one line with three cases and a pallet on no line; its id and line id.
		/// </summary>
		private static string Order(out string o_sOrderId, out string o_sLineId)
		{
			// All four details start at status 5: the three cases c1 to c3 sit on the line with
			// ContainerType 10, and the pallet p1 sits on the header with ContainerType 5.
			int iCompanyId = Rows.Company(out string sCompany);
			string sNumber = "O" + Guid.NewGuid();
			OrderLine oLine = new OrderLine { OrderLineNumber = "1", CompanyId = iCompanyId, ProductId = Product(iCompanyId), Quantity = 3,
				ContainerDetails = new[] { "c1", "c2", "c3" }.Select(c => new ContainerDetail { ContainerID = c, ContainerType = 10, Status = 5 }).ToArray() };
			OrderHeader oOrder = new OrderHeader { OrderNumber = sNumber, OrderDate = DateTime.Now, Lines = new[] { oLine },
				ContainerDetails = new[] { new ContainerDetail { ContainerID = "p1", ContainerType = 5, Status = 5 } } };
			// SynchronizeOrders returns one bool per order sent, in the same order.
			Assert.Equal(new[] { true }, Catalog.Maintenance().SynchronizeOrders(new[] { oOrder }));
			// The ids are handed back as strings because UpdateEPCContainerId and
			// UpdateContainerStatusToPrint take their keys as strings.
			o_sOrderId = Rows.Id("SELECT ID FROM RFIDORDERHEADER WHERE ORDERNUMBER = @0", sNumber).ToString();
			o_sLineId = Rows.Id("SELECT ID FROM RFIDORDERLINE WHERE ORDERID = @0", o_sOrderId).ToString();
			return sNumber;
		}

		[Fact]
		public void SynchronizeOrdersStoresEachOrderOrReportsItsFailure()
		{
			string sNumber = Order(out string sOrderId, out string sLineId);
			// In ID order the pallet comes first with an empty line id, then the three cases; none
			// has an EPC id or a human-readable tag yet.
			Assert.Equal(new[] { new[] { "", "p1", "", "", "5" }, new[] { sLineId, "c1", "", "", "5" }, new[] { sLineId, "c2", "", "", "5" }, new[] { sLineId, "c3", "", "", "5" } },
				Details(sNumber));

			DataRow oLine = Rows.Query("SELECT COMPANYID, PRODUCTID FROM RFIDORDERLINE WHERE ID = @0", sLineId).Rows[0];
			// Sending the same order number again updates the stored header to status 10 and
			// replaces all its details, the pallet included, with the single detail c9.
			OrderHeader oAgain = new OrderHeader { OrderNumber = sNumber, OrderStatus = 10, Lines = new[] { new OrderLine { CompanyId = (long)oLine[0], ProductId = (long)oLine[1],
				ContainerDetails = new[] { new ContainerDetail { ContainerID = "c9" } } } } };
			// A line with ProductId -1 makes this order fail alone: the result is false, no header
			// of its number is stored, and oAgain in the same batch is still stored.
			OrderHeader oBad = new OrderHeader { OrderNumber = "O" + Guid.NewGuid(), Lines = new[] { new OrderLine { ProductId = -1 } } };
			Assert.Equal(new[] { true, false }, Catalog.Maintenance().SynchronizeOrders(new[] { oAgain, oBad }));
			Assert.Equal(new[] { "c9" }, Details(sNumber).Select(d => d[1]));
			Assert.Equal(10L, Rows.Query("SELECT ORDERSTATUS FROM RFIDORDERHEADER WHERE ID = @0", sOrderId).Rows[0][0]);
			Assert.Empty(Rows.Query("SELECT * FROM RFIDORDERHEADER WHERE ORDERNUMBER = @0", oBad.OrderNumber).Rows);
		}

		[Fact]
		public void UpdateEPCContainerIdCommissionsTheNextDetailsOfTheKeys()
		{
			string sNumber = Order(out string sOrderId, out string sLineId);
			// With the line id and "10", c1 and c2, the first details without an EPC id, get E1/H1
			// and E2/H2; with line "-1" and "5" the pallet gets E0/H0. Each commissioned detail
			// goes to status 10, and c3 keeps status 5 and no tag.
			Catalog.Service().UpdateEPCContainerId(new[] { sOrderId, sLineId, "10" }, new[] { "E1", "E2" }, new[] { "H1", "H2" });
			Catalog.Service().UpdateEPCContainerId(new[] { sOrderId, "-1", "5" }, new[] { "E0" }, new[] { "H0" });
			Assert.Equal(new[] { "E0|H0|10", "E1|H1|10", "E2|H2|10", "||5" }, Details(sNumber).Select(d => d[2] + "|" + d[3] + "|" + d[4]));

			// Only c3 is left to receive a tag, so placing two tags fails, and the next assertion
			// shows that c3 still has no EPC id.
			Assert.Contains("not found", Catalog.Fault(() => Catalog.Service().UpdateEPCContainerId(new[] { sOrderId, sLineId, "10" }, new[] { "E3", "E4" }, new[] { "H3", "H4" })));
			Assert.Equal("", Details(sNumber)[3][2]);
		}

		[Fact]
		public void ContainerStatusesFollowTheTagsAndThePrintLevel()
		{
			// The second order is never changed; its statuses at the end show that every update
			// stayed within the first order.
			string sNumber = Order(out string sOrderId, out string sLineId), sOther = Order(out string sOtherId, out string sOtherLineId);
			Catalog.Service().UpdateEPCContainerId(new[] { sOrderId, sLineId, "10" }, new[] { "E1", "E2", "E3" }, new[] { "H1", "H2", "H3" });

			// Statuses are set by EPC id: c1 (E1) and c3 (E3) go to 20, c2 stays at 10, and the
			// unknown tag causes no fault.
			Catalog.Service().UpdateContainerStatus(new[] { "E1", "E3", "unknown" }, 20);
			Assert.Equal(new[] { "5", "20", "10", "20" }, Details(sNumber).Select(d => d[4]));

			// Level 30 uses order, line and container id, so only c2 is printed and goes from 10
			// to 15.
			Catalog.Service().UpdateContainerStatusToPrint(30, sOrderId, sLineId, "c2");
			Assert.Equal(new[] { "5", "20", "15", "20" }, Details(sNumber).Select(d => d[4]));
			// Level 20 uses only the line id, so every case of the line goes to 15 whatever its
			// status was, and the pallet keeps 5.
			Catalog.Service().UpdateContainerStatusToPrint(20, "-1", sLineId, "");
			Assert.Equal(new[] { "5", "15", "15", "15" }, Details(sNumber).Select(d => d[4]));
			// Level 10 uses only the order id, so every detail of the order, the pallet included,
			// goes to 15.
			Catalog.Service().UpdateContainerStatusToPrint(10, sOrderId, "-1", "-1");
			Assert.Equal(new[] { "15", "15", "15", "15" }, Details(sNumber).Select(d => d[4]));

			Assert.Equal(new[] { "5", "5", "5", "5" }, Details(sOther).Select(d => d[4]));
			// Level 20 with line "-1" has no line to print by and is refused.
			Assert.Contains("Print by 20 without the id of that level", Catalog.Fault(() => Catalog.Service().UpdateContainerStatusToPrint(20, sOrderId, "-1", "")));
		}
	}
}
