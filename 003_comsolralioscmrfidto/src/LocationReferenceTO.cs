using System;

namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Location reference record; company and type ids are exposed as long but read through GetInt.
	/// </summary>
	public class LocationReferenceTO:BaseTO
	{
		public LocationReferenceTO()
		{
		}

		public long GetCompanyId()
		{
			// GetInt returns an int widened to long, so ids beyond the int range cannot be read
			// back through this getter.
			return GetInt("COMPANYID");
		}

		public void SetCompanyId(long i_lID)
		{
			Set("COMPANYID", i_lID);
		}

		public long GetLocationReferenceTypeId()
		{
			return GetInt("LOCATIONREFERENCETYPEID");
		}

		public void SetLocationReferenceTypeId(long i_lID)
		{
			Set("LOCATIONREFERENCETYPEID", i_lID);
		}

		public string GetLocationReferenceName()
		{
			return GetString("LOCATIONREFERENCENAME");
		}

		public void SetLocationReferenceName(string i_sValue)
		{
			Set("LOCATIONREFERENCENAME", i_sValue);
		}

		public DateTime GetEffectiveDate()
		{
			// A direct cast, so an unset or null date throws rather than returning a default.
			return (DateTime)Get("EFFECTIVEDATE");
		}
		
		public void SetEffectiveDate(DateTime i_oDate)
		{
			Set("EFFECTIVEDATE", i_oDate);
		}

		public long GetLocationReferenceNum96()
		{
			// Same int read as the other ids here, unlike ContainerTO which reads its number
			// columns with GetLong.
			return GetInt("LOCATIONREFERENCENUM96");
		}

		public void SetLocationReferenceNum96(long i_lID)
		{
			Set("LOCATIONREFERENCENUM96", i_lID);
		}

		public long GetLocationReferenceNum64()
		{
			return GetInt("LOCATIONREFERENCENUM64");
		}

		public void SetLocationReferenceNum64(long i_lID)
		{
			Set("LOCATIONREFERENCENUM64", i_lID);
		}
	}
}
