using System;

namespace com.solralio.scm.rfid.data
{
	// The companies and products that SSARFIDDataMaintenance synchronises.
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
}
