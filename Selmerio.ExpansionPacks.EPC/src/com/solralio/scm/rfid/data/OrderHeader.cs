using System;

namespace com.solralio.scm.rfid.data
{
	/// <summary>
	/// An order that SSARFIDDataMaintenance synchronises: the fields of RFIDOrderHeaderTO in
	/// the order of its table, its lines, and its container details that belong to no line.
	/// </summary>
	[Serializable]
	public class OrderHeader
	{
		public string OrderNumber;
		public string ExternalOrderKey;
		public DateTime OrderDate;
		public int OrderStatus;
		public bool CommissionEaches;
		public bool SyncWithHost;
		public bool RfidOrder;
		public long BackendInstanceId;
		public string DC;
		public string WarehouseID;
		public string SegmentID;
		public bool FromBackend;
		public OrderLine[] Lines = new OrderLine[0];
		public ContainerDetail[] ContainerDetails = new ContainerDetail[0];
	}

	/// <summary>
	/// A line of an order: the fields of RFIDOrderLineTO in the order of its table (the order id
	/// is the line's order's), and its container details.
	/// </summary>
	[Serializable]
	public class OrderLine
	{
		public string OrderLineNumber;
		public string ExternalLineKey;
		public long CompanyId;
		public long ProductId;
		public double Quantity;
		public long PalletCount;
		public long CaseCount;
		public long PackSize;
		public int LineStatus;
		public string SegmentID;
		public bool FromBackend;
		public ContainerDetail[] ContainerDetails = new ContainerDetail[0];
	}

	/// <summary>
	/// A container of an order or order line: the fields of ContainerDetailTO in the order of its
	/// table (the order and line ids are those of the record that holds it).
	/// </summary>
	[Serializable]
	public class ContainerDetail
	{
		public string SyncKey;
		public string ContainerID;
		public string EpcContainerId;
		public string HumanReadableTag;
		public long ParentId;
		public double Quantity;
		public int ContainerType;
		public int Status;
		public bool IsParent;
		public int ParentType;
		public bool FromBackend;
		public bool HasChildren;
	}
}
