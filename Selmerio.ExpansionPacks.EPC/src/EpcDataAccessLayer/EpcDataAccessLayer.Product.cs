using System;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		/// <summary>
		/// The PRODUCT columns that the flagged AddProduct/UpdateProduct take, in their order.
		/// </summary>
		private static readonly string[] m_aProductColumns = { "COMPANYID", "PRODUCTNAME", "PRODUCTCODE", "ITEMREFERENCENUM96", "ITEMREFERENCENUM64",
			"SERIALNUMBERSTART", "SERIALNUMBERNEXT", "SERIALNUMBEREND", "PALLETINDDIGIT", "CASEINDDIGIT", "EACHINDDIGIT" };

		/// <summary>
		/// The id of the company's (by name) product whose item reference number (ITEMREFERENCENUM96
		/// or ...64 by bit length) is the given one.
		/// </summary>
		private object ProductId(string i_sCompanyName, string i_sItemReferenceNumber, int i_iBitLength)
		{
			return CompanyValue("Product", "ID", "PRODUCT", BitLengthColumn("ITEMREFERENCENUM96", "ITEMREFERENCENUM64", i_iBitLength), i_sCompanyName, i_sItemReferenceNumber);
		}

		public void AddProduct(int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64)
		{
			Execute("INSERT INTO PRODUCT (COMPANYID, PRODUCTNAME, PRODUCTCODE, ITEMREFERENCENUM96, ITEMREFERENCENUM64, ADDDATE) VALUES (@0, @1, @2, @3, @4, datetime('now'))",
				companyId, productName, productCode, itemReferenceNum96, itemReferenceNum64);
		}

		/// <summary>
		/// Inserts a product with the values whose flag is true (the others stay NULL) and the
		/// three indicator digits. The serial numbers are strings stored as integers.
		/// </summary>
		public void AddProduct(bool i_bCompanyId, int companyId, bool i_bProductName, string productName, bool i_bProductCode, string productCode, bool i_bItemReferenceNum96, string itemReferenceNum96, bool i_bItemReferenceNum64, string itemReferenceNum64, bool i_bSerialNoStart, string i_sSerialNoStart, bool i_bSerialNoNext, string i_sSerialNoNext, bool i_bSerialNoEnd, string i_sSerialNoEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit)
		{
			Store("PRODUCT", m_aProductColumns,
				new bool[] { i_bCompanyId, i_bProductName, i_bProductCode, i_bItemReferenceNum96, i_bItemReferenceNum64, i_bSerialNoStart, i_bSerialNoNext, i_bSerialNoEnd, true, true, true },
				new object[] { companyId, productName, productCode, itemReferenceNum96, itemReferenceNum64, Number(i_sSerialNoStart), Number(i_sSerialNoNext), Number(i_sSerialNoEnd), i_iPalletIndDigit, i_iCaseIndDigit, i_iEachIndDigit },
				null);
		}

		public void UpdateProduct(int productId, int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64)
		{
			Update("Product", "UPDATE PRODUCT SET COMPANYID = @1, PRODUCTNAME = @2, PRODUCTCODE = @3, ITEMREFERENCENUM96 = @4, ITEMREFERENCENUM64 = @5, EDITDATE = datetime('now') WHERE ID = @0",
				productId, companyId, productName, productCode, itemReferenceNum96, itemReferenceNum64);
		}

		/// <summary>
		/// Sets the values whose flag is true (the others are left as they are) and the three
		/// indicator digits. The serial numbers are strings stored as integers.
		/// </summary>
		public void UpdateProduct(int productId, bool i_bCompanyId, int companyId, bool i_bProductName, string productName, bool i_bProductCode, string productCode, bool i_bItemReferenceNum96, string itemReferenceNum96, bool i_bItemReferenceNum64, string itemReferenceNum64, bool i_bSerialNoStart, string i_sSerialNoStart, bool i_bSerialNoNext, string i_sSerialNoNext, bool i_bSerialNoEnd, string i_sSerialNoEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit)
		{
			if (Store("PRODUCT", m_aProductColumns,
				new bool[] { i_bCompanyId, i_bProductName, i_bProductCode, i_bItemReferenceNum96, i_bItemReferenceNum64, i_bSerialNoStart, i_bSerialNoNext, i_bSerialNoEnd, true, true, true },
				new object[] { companyId, productName, productCode, itemReferenceNum96, itemReferenceNum64, Number(i_sSerialNoStart), Number(i_sSerialNoNext), Number(i_sSerialNoEnd), i_iPalletIndDigit, i_iCaseIndDigit, i_iEachIndDigit },
				"ID = @0", productId) == 0)
				throw new DataException("Product " + productId + " not found");
		}

		/// <summary>
		/// Deletes the products, all or none: an id that does not exist is a DeleteException, a
		/// product that attributes or order lines reference an InvalidConstraintException.
		/// </summary>
		public void DeleteProduct(int[] productId)
		{
			Delete("Product", "PRODUCT", productId);
		}

		/// <summary>
		/// The product's columns in this order: ID, COMPANYID, PRODUCTCODE, PRODUCTNAME,
		/// ITEMREFERENCENUM96, ITEMREFERENCENUM64, SERIALNUMBERSTART, SERIALNUMBEREND,
		/// SERIALNUMBERNEXT, PALLETINDDIGIT, CASEINDDIGIT, EACHINDDIGIT ("" for NULL).
		/// </summary>
		public string[] FetchProduct(string companyName, string itemReferenceNumber, int encodingBitLength)
		{
			return Record("Product", "PRODUCT", "ID", ProductId(companyName, itemReferenceNumber, encodingBitLength));
		}

		public DataSet SearchProduct()
		{
			return Query("SELECT * FROM PRODUCT");
		}

		public DataSet SearchProduct(string searchCriteria, string searchValue)
		{
			return Search("PRODUCT", searchCriteria, searchValue);
		}

		public string GetItemReferenceNum(string companyName, string productName, int bitLength)
		{
			return (string)CompanyValue("Product", BitLengthColumn("ITEMREFERENCENUM96", "ITEMREFERENCENUM64", bitLength), "PRODUCT", "PRODUCTNAME", companyName, productName);
		}

		/// <summary>
		/// Sets the product's SERIALNUMBERNEXT, the next serial number to use.
		/// </summary>
		public void UpdateProductSerialNumber(long i_lProductId, long i_lSerialNumber)
		{
			Update("Product", "UPDATE PRODUCT SET SERIALNUMBERNEXT = @1, EDITDATE = datetime('now') WHERE ID = @0", i_lProductId, i_lSerialNumber);
		}

		/// <summary>
		/// Stores each product: a product whose COMPANYID and PRODUCTNAME match an existing one is
		/// updated, any other is inserted. Only the fields flagged in i_oProductFieldInfo are
		/// written (the others are left as they are on update and NULL on insert); the company
		/// and name are always used. One bool a product: true when it was stored, false when the
		/// database refused it (e.g. an unknown company).
		/// </summary>
		public bool[] SynchronizeProducts(ProductFields i_oProductFieldInfo, Product[] i_oProducts)
		{
			return Synchronize("PRODUCT", i_oProductFieldInfo, i_oProducts, "CompanyId", "ProductName");
		}

		/// <summary>
		/// The product's PRODUCTATTRIBUTE rows.
		/// </summary>
		public DataSet FetchProductAttributes(int productId)
		{
			return AttributeRows("PRODUCTATTRIBUTE", "PRODUCTID", productId);
		}

		/// <summary>
		/// The attributes of the product found as in FetchProduct, as "key=value" strings in the
		/// order they were added.
		/// </summary>
		public string[] FetchProductAttributes(string companyName, string itemReferenceNumber, int encodingBitLength)
		{
			return AttributeStrings("PRODUCTATTRIBUTE", "PRODUCTID", ProductId(companyName, itemReferenceNumber, encodingBitLength));
		}

		public void AddProductAttributes(int productId, string[][] productAttributes)
		{
			AddAttributes("PRODUCTATTRIBUTE", "PRODUCTID", productId, productAttributes);
		}

		public void UpdateProductAttributes(int productId, string[][] productAttributes)
		{
			SetAttributes("PRODUCTATTRIBUTE", "PRODUCTID", productId, productAttributes);
		}

		/// <summary>
		/// The last serial number used for the product: one less than its SERIALNUMBERNEXT. A
		/// product that never had one returns one less than its SERIALNUMBERSTART, or 0 when it
		/// has no start either.
		/// </summary>
		public long GetLastSgtinSerialNumber(string companyName, string productName)
		{
			return Convert.ToInt64(CompanyValue("Product", "COALESCE(SERIALNUMBERNEXT, SERIALNUMBERSTART, 1) - 1", "PRODUCT", "PRODUCTNAME", companyName, productName));
		}

		/// <summary>
		/// Records the last serial number used for the product: SERIALNUMBERNEXT becomes one more.
		/// </summary>
		public void PutLastSgtinSerialNumber(string companyName, string productName, long serialNumber)
		{
			UpdateProductSerialNumber((long)CompanyValue("Product", "ID", "PRODUCT", "PRODUCTNAME", companyName, productName), serialNumber + 1);
		}

		/// <summary>
		/// The names of all products, ordered by name.
		/// </summary>
		public string[] FetchProducts()
		{
			return Column("SELECT PRODUCTNAME FROM PRODUCT ORDER BY PRODUCTNAME");
		}

		/// <summary>
		/// The names of the company's products, ordered by name.
		/// </summary>
		public string[] FetchProducts(int companyId)
		{
			return Column("SELECT PRODUCTNAME FROM PRODUCT WHERE COMPANYID = @0 ORDER BY PRODUCTNAME", companyId);
		}

		/// <summary>
		/// { PRODUCTNAME, ID } of every product, ordered by name.
		/// </summary>
		public string[][] FetchComboProduct()
		{
			return Pairs("SELECT PRODUCTNAME, ID FROM PRODUCT ORDER BY PRODUCTNAME");
		}

		/// <summary>
		/// { PRODUCTNAME, ID } of the company's products, ordered by name.
		/// </summary>
		public string[][] FetchComboProduct(int companyId)
		{
			return Pairs("SELECT PRODUCTNAME, ID FROM PRODUCT WHERE COMPANYID = @0 ORDER BY PRODUCTNAME", companyId);
		}

		/// <summary>
		/// Deletes the product attributes with these PRODUCTATTRIBUTESIDs, all or none; an id that
		/// does not exist is a DeleteException.
		/// </summary>
		public void DeleteProductAttributes(int[] productAttributesId)
		{
			Delete("Product attribute", "PRODUCTATTRIBUTE", productAttributesId);
		}
	}
}
