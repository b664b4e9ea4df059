/*
 * Order line record stored in inherited key/value storage, linking an order id, a company and a
 * product with quantities and a status. Quantity is a double, while pallet count, case count and
 * pack size are long, so each must be read with its matching getter. TableMapping resolves this
 * type's ProductName and CompanyName through ProductId and CompanyId.
 */
namespace com.solralio.scm.rfid.to
{
	public class RFIDOrderLineTO:BaseTO
	{
		public RFIDOrderLineTO()
		{
		}

		public long GetOrderID()
		{
			return GetLong("ORDERID");
		}

		public void SetOrderID(long i_lValue)
		{
			Set("ORDERID", i_lValue);
		}

		public string GetOrderLineNumber()
		{
			return GetString("ORDERLINENUMBER");
		}

		public void SetOrderLineNumber(string i_sValue)
		{
			Set("ORDERLINENUMBER", i_sValue);
		}

		/// <summary>
		/// The external line key is separate from ORDERLINENUMBER; both are strings and are set
		/// independently.
		/// </summary>
		public string GetExternalLineKey()
		{
			return GetString("EXTERNALLINEKEY");
		}
		public void SetExternalLineKey(string i_sValue)
		{
			Set("EXTERNALLINEKEY", i_sValue);
		}
		public long GetCompanyId()
		{
			return GetLong("COMPANYID");
		}

		public void SetCompanyId(long i_lValue)
		{
			Set("COMPANYID", i_lValue);
		}

		public long GetProductId()
		{
			return GetLong("PRODUCTID");
		}

		public void SetProductId(long i_lValue)
		{
			Set("PRODUCTID", i_lValue);
		}

		public double GetQuantity()
		{
			return GetDouble("QUANTITY");
		}

		public void SetQuantity(double i_dValue)
		{
			Set("QUANTITY", i_dValue);
		}

		/// <summary>
		/// Pallet and case counts are stored as given; nothing here derives them from QUANTITY or
		/// PACKSIZE.
		/// </summary>
		public long GetPalletCount()
		{
			return GetLong("PALLETCOUNT");
		}

		public void SetPalletCount(long i_lValue)
		{
			Set("PALLETCOUNT", i_lValue);
		}

		public long GetCaseCount()
		{
			return GetLong("CASECOUNT");
		}

		public void SetCaseCount(long i_lValue)
		{
			Set("CASECOUNT", i_lValue);
		}

		public int GetLineStatus()
		{
			return GetInt("LINESTATUS");
		}

		public void SetLineStatus(int i_iStatus)
		{
			Set("LINESTATUS", i_iStatus);
		}

		public string GetSegmentID()
		{
			return GetString("SEGMENTID");
		}

		public void SetSegmentID(string i_sValue)
		{
			Set("SEGMENTID", i_sValue);
		}

		/// <summary>
		/// FROMBACKEND is the same key name that ContainerDetailTO uses, and it is stored here as a
		/// bool.
		/// </summary>
		public bool GetFromBackend()
		{
			return GetBool("FROMBACKEND");
		}

		public void SetFromBackend(bool i_bValue)
		{
			Set("FROMBACKEND", i_bValue);
		}
		public long GetPackSize()
		{
			return GetLong("PACKSIZE");
		}

		public void SetPackSize(long i_lValue)
		{
			Set("PACKSIZE", i_lValue);
		}

	}
}
