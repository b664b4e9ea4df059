using System;

namespace com.solralio.scm.rfid.data
{
	// The records that SSARFIDDataMaintenance synchronises. Their fields are written by the
	// issues that synchronise them.
	[Serializable]
	public class CompanyFields
	{
	}

	[Serializable]
	public class Company
	{
	}

	[Serializable]
	public class ProductFields
	{
	}

	[Serializable]
	public class Product
	{
	}

	[Serializable]
	public class OrderHeader
	{
	}
}
