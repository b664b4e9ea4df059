/*
 * Carries one tag read as named entries in the inherited table: tag text, activity type and
 * status, reader name, and the parsed parts of the tag. Some parts are kept as strings and some as
 * ints. The primary key is the inherited single ID.
 */
namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Summary description for RFIDReadTO.
	/// </summary>
	public class RFIDReadTO : BaseTO
	{
		public RFIDReadTO()
		{
		}

		/// <summary>
		/// The tag and its human-readable form are stored as separate string entries. Neither is
		/// derived from the other in this class.
		/// </summary>
		public string GetEPCTag()
		{
			return GetString("EPCTAG");
		}
		public void SetEPCTag(string i_sValue)
		{
			this.Set("EPCTAG", i_sValue);
		}
		public string GetActivityType()
		{
			return GetString("ACTIVITYTYPE");
		}
		public void SetActivityType(string i_sValue)
		{
			this.Set("ACTIVITYTYPE", i_sValue);
		}
		/// <summary>
		/// Indicator digit, first SSCC digit, activity status, header number and filter value go
		/// through Set(string, int), so each must be read with GetInt; reading one with GetLong
		/// would throw InvalidCastException.
		/// </summary>
		public int GetIndicatorDigit()
		{
			return GetInt("INDICATORDIGIT");
		}
		public void SetIndicatorDigit(int i_iValue)
		{
			this.Set("INDICATORDIGIT", i_iValue);
		}
		public int GetSSCCFirstDigit()
		{
			return GetInt("SSCCFIRSTDIGIT");
		}
		public void SetSSCCFirstDigit(int i_iValue)
		{
			this.Set("SSCCFIRSTDIGIT", i_iValue);
		}
		public int GetActivityStatus()
		{
			return GetInt("ACTIVITYSTATUS");
		}
		public void SetActivityStatus(int i_iValue)
		{
			this.Set("ACTIVITYSTATUS", i_iValue);
		}
		public string GetEPCManagerNumber()
		{
			return GetString("EPCMANAGERNUMBER");
		}
		public void SetEPCManagerNumber(string i_sValue)
		{
			this.Set("EPCMANAGERNUMBER", i_sValue);
		}
		/// <summary>
		/// Partition number and serial number are strings here, whereas CompanyTO keeps its
		/// partition value as a long, so converting between the two records needs an explicit
		/// parse.
		/// </summary>
		public string GetPartitionNumber()
		{
			return GetString("PARTITIONNUMBER");
		}
		public void SetPartitionNumber(string i_sValue)
		{
			this.Set("PARTITIONNUMBER", i_sValue);
		}
		public string GetSerialNumber()
		{
			return GetString("SERIALNUMBER");
		}
		public void SetSerialNumber(string i_sValue)
		{
			this.Set("SERIALNUMBER", i_sValue);
		}
		public int GetHeaderNumber()
		{
			return GetInt("HEADERNUMBER");
		}
		public void SetHeaderNumber(int i_iValue)
		{
			this.Set("HEADERNUMBER", i_iValue);
		}
		public int GetFilterValue()
		{
			return GetInt("FILTERVALUE");
		}
		public void SetFilterValue(int i_iValue)
		{
			this.Set("FILTERVALUE", i_iValue);
		}
		public string GetItemReference()
		{
			return GetString("ITEMREFERENCE");
		}
		public void SetItemReference(string i_sValue)
		{
			this.Set("ITEMREFERENCE", i_sValue);
		}
		/// <summary>
		/// The reader name is a string entry and reads back as null when never set.
		/// </summary>
		public string GetReaderName()
		{
			return GetString("READERNAME");
		}
		public void SetReaderName(string i_sValue)
		{
			this.Set("READERNAME", i_sValue);
		}
		public string GetHumanReadableTag()
		{
			return GetString("HUMANREADABLETAG");
		}
		public void SetHumanReadableTag(string i_sValue)
		{
			this.Set("HUMANREADABLETAG", i_sValue);
		}
	}
}
