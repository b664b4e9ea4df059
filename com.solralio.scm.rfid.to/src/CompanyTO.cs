/*
 * Carries a company record as named entries in the inherited table: name, description, address
 * fields, a prefix and prefix index, a partition value, string serial reference bounds, and
 * indicator and extension digits. Getters read an entry by key and cast or unbox it. Setters add
 * each entry once. The primary key is the inherited single ID.
 */
namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for CompanyTO.
	/// </summary>
	public class CompanyTO : BaseTO
	{
		public CompanyTO()
		{
		}

		/// <summary>
		/// COMPANYPREFIXINDEX is a long while COMPANYPREFIX is a string. They are separate entries,
		/// and neither is derived from the other here.
		/// </summary>
		public long GetCompanyPrefixIndex()
		{
			return GetLong("COMPANYPREFIXINDEX");
		}
		public void SetCompanyPrefixIndex(long i_lCompanyPrefixIndex)
		{
			this.Set("COMPANYPREFIXINDEX",i_lCompanyPrefixIndex);
		}

		public string GetCompanyName()
		{
			return GetString("COMPANYNAME");
		}
		public void SetCompanyName(string i_sValue)
		{
			this.Set("COMPANYNAME",i_sValue);
		}

		public string GetDescription()
		{
			return GetString("DESCRIPTION");
		}
		public void SetDescription(string i_sValue)
		{
			this.Set("DESCRIPTION",i_sValue);
		}

		public string GetPrimaryAddress()
		{
			return GetString("PRIMARYADDRESS");
		}
		public void SetPrimaryAddress(string i_sValue)
		{
			this.Set("PRIMARYADDRESS",i_sValue);
		}

		public string GetPrimaryCity()
		{
			return GetString("PRIMARYCITY");
		}
		public void SetPrimaryCity(string i_sValue)
		{
			this.Set("PRIMARYCITY",i_sValue);
		}

		public string GetPrimaryState()
		{
			return GetString("PRIMARYSTATE");
		}
		public void SetPrimaryState(string i_sValue)
		{
			this.Set("PRIMARYSTATE",i_sValue);
		}

		public string GetPostalCode()
		{
			return GetString("POSTALCODE");
		}
		public void SetPostalCode(string i_sValue)
		{
			this.Set("POSTALCODE",i_sValue);
		}

		public string GetCountryName()
		{
			return GetString("COUNTRYNAME");
		}
		public void SetCountryName(string i_sValue)
		{
			this.Set("COUNTRYNAME",i_sValue);
		}

		public long GetPartitionValue()
		{
			return GetLong("PARTITIONVALUE");
		}
		public void SetPartitionValue(long i_lValue)
		{
			this.Set("PARTITIONVALUE", i_lValue);
		}

		public string GetCompanyPrefix()
		{
			return GetString("COMPANYPREFIX");
		}
		public void SetCompanyPrefix(string i_sValue)
		{
			this.Set("COMPANYPREFIX", i_sValue);
		}

		/// <summary>
		/// The serial reference bounds are strings, unlike the long serial numbers in
		/// CompanyAttributeTO and ProductTO, so this class does no numeric comparison or increment
		/// on them.
		/// </summary>
		public string GetSerialReferenceStart()
		{
			return GetString("SERIALREFERENCESTART");
		}
		public void SetSerialReferenceStart(string i_sValue)
		{
			this.Set("SERIALREFERENCESTART", i_sValue);
		}

		public string GetSerialReferenceEnd()
		{
			return GetString("SERIALREFERENCEEND");
		}
		public void SetSerialReferenceEnd(string i_sValue)
		{
			this.Set("SERIALREFERENCEEND", i_sValue);
		}

		public string GetSerialReferenceNext()
		{
			return GetString("SERIALREFERENCENEXT");
		}
		public void SetSerialReferenceNext(string i_sValue)
		{
			this.Set("SERIALREFERENCENEXT", i_sValue);
		}

		/// <summary>
		/// The digit setters take int and select Set(string, int), so the value is boxed as int and
		/// must be read with GetInt; reading PALLETINDDIGIT through GetLong would throw
		/// InvalidCastException. A digit not yet set makes its getter throw NullReferenceException.
		/// </summary>
		public int GetPalletIndDigit()
		{
			return GetInt("PALLETINDDIGIT");
		}
		public void SetPalletIndDigit(int i_iPalletIndDigit)
		{
			this.Set("PALLETINDDIGIT", i_iPalletIndDigit);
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
			this.Set("EACHINDDIGIT", i_iEachIndDigit);
		}

		public int GetExtensionDigit()
		{
			return GetInt("EXTENSIONDIGIT");
		}
		public void SetExtensionDigit(int i_iExtensionDigit)
		{
			this.Set("EXTENSIONDIGIT", i_iExtensionDigit);
		}
	}
}
