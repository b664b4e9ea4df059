using System;
using System.Data;
using System.Globalization;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		/// <summary>
		/// Stores each order with its lines and container details, each order all or none. An
		/// order whose ORDERNUMBER is stored already is updated and its lines and container
		/// details are replaced by those sent; any other order is added. Returns for each order
		/// whether it was stored: one the database refuses (e.g. a line's unknown product) is
		/// false, and the others are still stored.
		/// </summary>
		public bool[] SynchronizeOrders(OrderHeader[] i_oOrders)
		{
			bool[] aStored = new bool[i_oOrders.Length];
			for (int i = 0; i < i_oOrders.Length; i++)
			{
				OrderHeader oOrder = i_oOrders[i];
				try
				{
					AllOrNothing(delegate { StoreOrder(oOrder); });
					aStored[i] = true;
				}
				catch (DataException)
				{
				}
			}
			return aStored;
		}

		/// <summary>
		/// Commissions container details: i_aKeys are the parts of the encoding request id split
		/// on '_': [0] the order id, [1] the order line id ("" or "-1" for the order's details on
		/// no line), [2] the container type (5 pallet, 10 case, 15 each). The details picked are
		/// those of that order, line and type that hold no EPC yet, in ID order; the i-th gets
		/// EPCCONTAINERID i_aTags[i], HUMANREADABLETAG i_aHumanRdblTags[i] and STATUS 10
		/// (commissioned). Fewer such details than tags is a DataException, and nothing changes.
		/// </summary>
		public void UpdateEPCContainerId(string[] i_aKeys, string[] i_aTags, string[] i_aHumanRdblTags)
		{
			string[] aIds = Column("SELECT ID FROM CONTAINERDETAIL WHERE ORDERID = @0 AND ORDERLINEID IS @1 AND CONTAINERTYPE = @2 AND IFNULL(EPCCONTAINERID, '') = '' ORDER BY ID LIMIT @3",
				i_aKeys[0], GivenId(i_aKeys[1]), i_aKeys[2], i_aTags.Length);
			if (aIds.Length < i_aTags.Length)
				throw new DataException(i_aTags.Length + " container details to commission for " + string.Join("_", i_aKeys) + " not found");
			AllOrNothing(delegate
			{
				for (int i = 0; i < aIds.Length; i++)
					Execute("UPDATE CONTAINERDETAIL SET EPCCONTAINERID = @1, HUMANREADABLETAG = @2, STATUS = 10, EDITDATE = datetime('now') WHERE ID = @0",
						aIds[i], i_aTags[i], i_aHumanRdblTags[i]);
			});
		}

		/// <summary>
		/// Sets the status of the container details with these EPCs; tags that no detail holds
		/// are skipped, and null is no tags.
		/// </summary>
		public void UpdateContainerStatus(string[] i_aEpcTags, int i_iStatus)
		{
			if (i_aEpcTags == null)
				return;
			AllOrNothing(delegate
			{
				foreach (string sTag in i_aEpcTags)
					Execute("UPDATE CONTAINERDETAIL SET STATUS = @0, EDITDATE = datetime('now') WHERE EPCCONTAINERID = @1", i_iStatus, sTag);
			});
		}

		/// <summary>
		/// Marks printed (STATUS 15) the container details of the ids given ("" or "-1" is not
		/// given): those with that ORDERID, ORDERLINEID and CONTAINERID, each id that is given
		/// narrowing them. i_iPrintBy is the level printed, 10 order, 20 order line or 30 container,
		/// and the id of that level must be given; a DataException otherwise.
		/// </summary>
		public void UpdateContainerStatusToPrint(int i_iPrintBy, string i_sOrderID, string i_sOrderLineId, string i_sContainerId)
		{
			object[] aIds = { GivenId(i_sOrderID), GivenId(i_sOrderLineId), GivenId(i_sContainerId) };
			if (i_iPrintBy != 10 && i_iPrintBy != 20 && i_iPrintBy != 30 || aIds[i_iPrintBy / 10 - 1] == null)
				throw new DataException("Print by " + i_iPrintBy + " without the id of that level");
			Execute("UPDATE CONTAINERDETAIL SET STATUS = 15, EDITDATE = datetime('now') WHERE (@0 IS NULL OR ORDERID = @0) AND (@1 IS NULL OR ORDERLINEID = @1) AND (@2 IS NULL OR CONTAINERID = @2)", aIds);
		}

		/// <summary>
		/// Adds or updates the order, then adds its lines and container details in place of the
		/// ones it had.
		/// </summary>
		private void StoreOrder(OrderHeader i_oOrder)
		{
			object[] aHeader = { i_oOrder.OrderNumber, i_oOrder.ExternalOrderKey, i_oOrder.OrderDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
				i_oOrder.OrderStatus, i_oOrder.CommissionEaches, i_oOrder.SyncWithHost, i_oOrder.RfidOrder, i_oOrder.BackendInstanceId,
				i_oOrder.DC, i_oOrder.WarehouseID, i_oOrder.SegmentID, i_oOrder.FromBackend };
			object oId = Scalar("SELECT ID FROM RFIDORDERHEADER WHERE ORDERNUMBER = @0", i_oOrder.OrderNumber);
			long lOrderId;
			if (oId == null)
				lOrderId = Insert("INSERT INTO RFIDORDERHEADER (ORDERNUMBER, EXTERNALORDERKEY, ORDERDATE, ORDERSTATUS, COMMISSIONEACHES, SYNCWITHHOST, RFIDORDER, BACKENDINSTANCEID, DC, WHSEID, SEGMENTID, FROMBACKEND, ADDDATE) " +
					"VALUES (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, datetime('now'))", aHeader);
			else
			{
				lOrderId = (long)oId;
				Execute("UPDATE RFIDORDERHEADER SET EXTERNALORDERKEY = @1, ORDERDATE = @2, ORDERSTATUS = @3, COMMISSIONEACHES = @4, SYNCWITHHOST = @5, RFIDORDER = @6, " +
					"BACKENDINSTANCEID = @7, DC = @8, WHSEID = @9, SEGMENTID = @10, FROMBACKEND = @11, EDITDATE = datetime('now') WHERE ORDERNUMBER = @0", aHeader);
				Execute("DELETE FROM CONTAINERDETAIL WHERE ORDERID = @0", lOrderId);
				Execute("DELETE FROM RFIDORDERLINE WHERE ORDERID = @0", lOrderId);
			}
			StoreContainerDetails(lOrderId, null, i_oOrder.ContainerDetails);
			foreach (OrderLine oLine in i_oOrder.Lines)
			{
				long lLineId = Insert("INSERT INTO RFIDORDERLINE (ORDERID, ORDERLINENUMBER, EXTERNALLINEKEY, COMPANYID, PRODUCTID, QUANTITY, PALLETCOUNT, CASECOUNT, PACKSIZE, LINESTATUS, SEGMENTID, FROMBACKEND, ADDDATE) " +
					"VALUES (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, datetime('now'))",
					lOrderId, oLine.OrderLineNumber, oLine.ExternalLineKey, oLine.CompanyId, oLine.ProductId, oLine.Quantity, oLine.PalletCount, oLine.CaseCount,
					oLine.PackSize, oLine.LineStatus, oLine.SegmentID, oLine.FromBackend);
				StoreContainerDetails(lOrderId, lLineId, oLine.ContainerDetails);
			}
		}

		private void StoreContainerDetails(long i_lOrderId, object i_oOrderLineId, ContainerDetail[] i_aDetails)
		{
			foreach (ContainerDetail oDetail in i_aDetails)
				Execute("INSERT INTO CONTAINERDETAIL (SYNCKEY, ORDERID, ORDERLINEID, CONTAINERID, EPCCONTAINERID, HUMANREADABLETAG, PARENTID, QUANTITY, CONTAINERTYPE, STATUS, ISPARENT, PARENTTYPE, FROMBACKEND, HASCHILDREN, ADDDATE) " +
					"VALUES (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, datetime('now'))",
					oDetail.SyncKey, i_lOrderId, i_oOrderLineId, oDetail.ContainerID, oDetail.EpcContainerId, oDetail.HumanReadableTag, oDetail.ParentId, oDetail.Quantity,
					oDetail.ContainerType, oDetail.Status, oDetail.IsParent, oDetail.ParentType, oDetail.FromBackend, oDetail.HasChildren);
		}

		/// <summary>
		/// An id as the workflow sends it: null when it is "" or "-1" (not given).
		/// </summary>
		private static string GivenId(string i_sId)
		{
			return i_sId == "" || i_sId == "-1" ? null : i_sId;
		}
	}
}
