/*
 * Carries a product record: owning company, code, name, two item reference numbers, long serial
 * number bounds and int indicator digits, all stored in the inherited table and keyed by the
 * inherited ID.
 */
namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Summary description for ProductTO.
	/// </summary>
	public class ProductTO : BaseTO
	{

		public ProductTO()
		{

		}

		public long GetCompanyId()
		{
			return GetLong("COMPANYID");
		}
		public void SetCompanyId(long i_lValue)
		{
			this.Set("COMPANYID", i_lValue);
		}


		public string GetProductCode()
		{
			return GetString("PRODUCTCODE");
		}
		public void SetProductCode(string i_sValue)
		{
			this.Set("PRODUCTCODE", i_sValue);
		}

		public string GetProductName()
		{
			return GetString("PRODUCTNAME");
		}
		public void SetProductName(string i_sValue)
		{
			this.Set("PRODUCTNAME", i_sValue);
		}

		/// <summary>
		/// The item reference numbers are strings, so any leading zeros in a value survive, and an
		/// unset one reads back as null.
		/// </summary>
		public string GetItemReferenceNum96()
		{
			return GetString("ITEMREFERENCENUM96");
		}
		public void SetItemReferenceNum96(string i_sValue)
		{
			this.Set("ITEMREFERENCENUM96", i_sValue);
		}

		public string GetItemReferenceNum64()
		{
			return GetString("ITEMREFERENCENUM64");
		}
		public void SetItemReferenceNum64(string i_sValue)
		{
			this.Set("ITEMREFERENCENUM64", i_sValue);
		}

		/// <summary>
		/// Start, end and next are independent long entries. This class neither checks their order
		/// nor advances next.
		/// </summary>
		public long GetSerialNumberStart()
		{
			return GetLong("SERIALNUMBERSTART");
		}
		public void SetSerialNumberStart(long i_lValue)
		{
			this.Set("SERIALNUMBERSTART", i_lValue);
		}

		public long GetSerialNumberEnd()
		{
			return GetLong("SERIALNUMBEREND");
		}
		public void SetSerialNumberEnd(long i_lValue)
		{
			this.Set("SERIALNUMBEREND", i_lValue);
		}

		public long GetSerialNumberNext()
		{
			return GetLong("SERIALNUMBERNEXT");
		}
		public void SetSerialNumberNext(long i_lValue)
		{
			this.Set("SERIALNUMBERNEXT", i_lValue);
		}

		/// <summary>
		/// The digit setters take int and store a boxed int, so the matching getters must use
		/// GetInt. An unset digit throws NullReferenceException when read.
		/// </summary>
		public int GetPalletIndDigit()
		{
			return GetInt("PALLETINDDIGIT");
		}
		public void SetPalletIndDigit(int i_iPalletIndDigit)
		{
			this.Set("PALLETINDDIGIT",i_iPalletIndDigit);
		}

		public int GetCaseIndDigit()
		{
			return GetInt("CASEINDDIGIT");
		}
		public void SetCaseIndDigit(int i_iCaseIndDigit)
		{
			this.Set("CASEINDDIGIT", i_iCaseIndDigit);
		}

		public int GetEachIndDigit()
		{
			return GetInt("EACHINDDIGIT");
		}
		public void SetEachIndDigit(int i_iEachIndDigit)
		{
			this.Set("EACHINDDIGIT",i_iEachIndDigit);
		}	
	}
}
