using System;

namespace com.solralio.scm.rfid.data
{
	// The companies and products that SSARFIDDataMaintenance synchronises. A Company or Product
	// carries the fields of CompanyTO or ProductTO, named after their accessors; the *Fields
	// type beside it has one bool of the same name per field, true when that field is to be
	// synchronised. The layer pairs them by name, so the two must keep the same field names.

	[Serializable]
	public class CompanyFields
	{
		public bool CompanyName;
		public bool Description;
		public bool PrimaryAddress;
		public bool PrimaryCity;
		public bool PrimaryState;
		public bool PostalCode;
		public bool CountryName;
		public bool CompanyPrefix;
		public bool CompanyPrefixIndex;
		public bool PartitionValue;
		public bool SerialReferenceStart;
		public bool SerialReferenceEnd;
		public bool SerialReferenceNext;
		public bool PalletIndDigit;
		public bool CaseIndDigit;
		public bool EachIndDigit;
		public bool ExtensionDigit;
	}

	[Serializable]
	public class Company
	{
		public string CompanyName;
		public string Description;
		public string PrimaryAddress;
		public string PrimaryCity;
		public string PrimaryState;
		public string PostalCode;
		public string CountryName;
		public string CompanyPrefix;
		public long CompanyPrefixIndex;
		public long PartitionValue;
		public string SerialReferenceStart;
		public string SerialReferenceEnd;
		public string SerialReferenceNext;
		public int PalletIndDigit;
		public int CaseIndDigit;
		public int EachIndDigit;
		public int ExtensionDigit;
	}

	[Serializable]
	public class ProductFields
	{
		public bool CompanyId;
		public bool ProductCode;
		public bool ProductName;
		public bool ItemReferenceNum96;
		public bool ItemReferenceNum64;
		public bool SerialNumberStart;
		public bool SerialNumberEnd;
		public bool SerialNumberNext;
		public bool PalletIndDigit;
		public bool CaseIndDigit;
		public bool EachIndDigit;
	}

	[Serializable]
	public class Product
	{
		public long CompanyId;
		public string ProductCode;
		public string ProductName;
		public string ItemReferenceNum96;
		public string ItemReferenceNum64;
		public long SerialNumberStart;
		public long SerialNumberEnd;
		public long SerialNumberNext;
		public int PalletIndDigit;
		public int CaseIndDigit;
		public int EachIndDigit;
	}
}
