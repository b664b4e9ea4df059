/*
 * Carries an order header: number, external key, date, status, backend instance, site identifiers
 * and several flags. Everything is stored as named entries in the inherited table, and the primary
 * key is the single ID.
 */
using System;

namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Summary description for RFIDOrderHeaderTO.
	/// </summary>
	public class RFIDOrderHeaderTO : BaseTO
	{

		public RFIDOrderHeaderTO()
		{
		}



		public String GetOrderNumber()
		{
			return this.GetString("ORDERNUMBER");
		}
		public void SetOrderNumber(String i_sValue)
		{
			this.Set("ORDERNUMBER", i_sValue);
		}

		public String GetExternalOrderKey()
		{
			return this.GetString("EXTERNALORDERKEY");
		}
		public void SetExternalOrderKey(String i_sValue)
		{
			this.Set("EXTERNALORDERKEY", i_sValue);
		}
		/// <summary>
		/// The date is read through Get and cast, so an unset ORDERDATE throws
		/// NullReferenceException.
		/// </summary>
		public System.DateTime GetOrderDate()
		{
			return (System.DateTime) this.Get("ORDERDATE");
		}
		/// <summary>
		/// The base class has no DateTime overload, so this call resolves to Set(string, object)
		/// and stores a boxed DateTime, which the getter then unboxes.
		/// </summary>
		public void SetOrderDate(System.DateTime i_dtValue)
		{
			this.Set("ORDERDATE", i_dtValue);
		}
		/// <summary>
		/// The status is stored as an int through Set(string, int) and must be read with GetInt.
		/// </summary>
		public int GetOrderStatus()
		{
			return this.GetInt("ORDERSTATUS");
		}
		public void SetOrderStatus(int i_iStatus)
		{
			this.Set("ORDERSTATUS", i_iStatus);
		}
		public bool GetCommissionEaches()
		{
			return this.GetBool("COMMISSIONEACHES");
		}
		public void SetCommissionEaches(bool i_bValue)
		{
			this.Set("COMMISSIONEACHES", i_bValue);
		}
		public bool GetSyncWithHost()
		{
			return this.GetBool("SYNCWITHHOST");
		}
		public void SetSyncWithHost(bool i_bValue)
		{
			this.Set("SYNCWITHHOST", i_bValue);
		}
		public bool GetRfidOrder()
		{
			return this.GetBool("RFIDORDER");
		}
		public void SetRfidOrder(bool i_bValue)
		{
			this.Set("RFIDORDER", i_bValue);
		}
		public long GetBackendInstanceId()
		{
			return this.GetLong("BACKENDINSTANCEID");
		}
		public void SetBackendInstanceId(long i_lValue)
		{
			this.Set("BACKENDINSTANCEID", i_lValue);
		}
		public string GetDC()
		{
			return this.GetString("DC");
		}
		public void SetDC(string i_sValue)
		{
			this.Set("DC", i_sValue);
		}

		/// <summary>
		/// The warehouse id lives under the key WHSEID, which is not spelled like the method names.
		/// </summary>
		public string GetWarehouseID()
		{
			return this.GetString("WHSEID");
		}
		public void SetWarehouseID(string i_sValue)
		{
			this.Set("WHSEID", i_sValue);
		}

		public string GetSegmentID()
		{
			return this.GetString("SEGMENTID");
		}
		public void SetSegmentID(string i_sValue)
		{
			this.Set("SEGMENTID", i_sValue);
		}
		/// <summary>
		/// Like the other flags, FROMBACKEND has no default: reading it before it is set throws
		/// NullReferenceException rather than returning false.
		/// </summary>
		public bool GetFromBackend()
		{
			return this.GetBool("FROMBACKEND");
		}
		public void SetFromBackend(bool i_bValue)
		{
			this.Set("FROMBACKEND", i_bValue);
		}
	}
}
