/*
 * Location reference master record kept in inherited key/value storage; System is imported only
 * for the DateTime effective date.
 */
using System;

namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Location reference record; its ids and numbers are stored and read as long.
	/// </summary>
	public class LocationReferenceTO:BaseTO
	{
		public LocationReferenceTO()
		{
		}

		public long GetCompanyId()
		{
			return GetLong("COMPANYID");
		}

		public void SetCompanyId(long i_lID)
		{
			Set("COMPANYID", i_lID);
		}

		public long GetLocationReferenceTypeId()
		{
			return GetLong("LOCATIONREFERENCETYPEID");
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
			// Unlike the other getters, this unboxes Get's result directly, so the stored value
			// must be a boxed DateTime, as SetEffectiveDate writes; any other type throws
			// InvalidCastException.
			return (DateTime)Get("EFFECTIVEDATE");
		}
		
		public void SetEffectiveDate(DateTime i_dtValue)
		{
			Set("EFFECTIVEDATE", i_dtValue);
		}

		/// <summary>
		/// The 96 and 64 numbers are separate keys, both held as long and set independently.
		/// </summary>
		public long GetLocationReferenceNum96()
		{
			return GetLong("LOCATIONREFERENCENUM96");
		}

		public void SetLocationReferenceNum96(long i_lID)
		{
			Set("LOCATIONREFERENCENUM96", i_lID);
		}

		public long GetLocationReferenceNum64()
		{
			return GetLong("LOCATIONREFERENCENUM64");
		}

		public void SetLocationReferenceNum64(long i_lID)
		{
			Set("LOCATIONREFERENCENUM64", i_lID);
		}
	}
}
