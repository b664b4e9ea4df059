using System;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public void AddProduct(int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64)
		{
			throw new NotImplementedException();
		}

		public void AddProduct(bool i_bCompanyId, int companyId, bool i_bProductName, string productName, bool i_bProductCode, string productCode, bool i_bItemReferenceNum96, string itemReferenceNum96, bool i_bItemReferenceNum64, string itemReferenceNum64, bool i_bSerialNoStart, string i_sSerialNoStart, bool i_bSerialNoNext, string i_sSerialNoNext, bool i_bSerialNoEnd, string i_sSerialNoEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit)
		{
			throw new NotImplementedException();
		}

		public void UpdateProduct(int productId, int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64)
		{
			throw new NotImplementedException();
		}

		public void UpdateProduct(int productId, bool i_bCompanyId, int companyId, bool i_bProductName, string productName, bool i_bProductCode, string productCode, bool i_bItemReferenceNum96, string itemReferenceNum96, bool i_bItemReferenceNum64, string itemReferenceNum64, bool i_bSerialNoStart, string i_sSerialNoStart, bool i_bSerialNoNext, string i_sSerialNoNext, bool i_bSerialNoEnd, string i_sSerialNoEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit)
		{
			throw new NotImplementedException();
		}

		public void DeleteProduct(int[] productId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchProduct(string companyName, string itemReferenceNumber, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public DataSet SearchProduct()
		{
			throw new NotImplementedException();
		}

		public DataSet SearchProduct(string searchCriteria, string searchValue)
		{
			throw new NotImplementedException();
		}

		public string GetItemReferenceNum(string companyName, string productName, int bitLength)
		{
			throw new NotImplementedException();
		}

		public void UpdateProductSerialNumber(long i_lProductId, long i_lSerialNumber)
		{
			throw new NotImplementedException();
		}

		public bool[] SynchronizeProducts(ProductFields i_oProductFieldInfo, Product[] i_oProducts)
		{
			throw new NotImplementedException();
		}

		public DataSet FetchProductAttributes(int productId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchProductAttributes(string companyName, string itemReferenceNumber, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public void AddProductAttributes(int productId, string[][] productAttributes)
		{
			throw new NotImplementedException();
		}

		public void UpdateProductAttributes(int productId, string[][] productAttributes)
		{
			throw new NotImplementedException();
		}

		public long GetLastSgtinSerialNumber(string companyName, string productName)
		{
			throw new NotImplementedException();
		}

		public void PutLastSgtinSerialNumber(string companyName, string productName, long serialNumber)
		{
			throw new NotImplementedException();
		}

		public string[] FetchProducts()
		{
			throw new NotImplementedException();
		}

		public string[] FetchProducts(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboProduct()
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboProduct(int companyId)
		{
			throw new NotImplementedException();
		}

		public void DeleteProductAttributes(int[] productAttributesId)
		{
			throw new NotImplementedException();
		}
	}
}
