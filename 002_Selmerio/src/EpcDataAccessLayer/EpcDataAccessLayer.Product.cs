using System;
using System.Data;
using System.Globalization;
using com.solralio.scm.rfid.common;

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
		/// The product of a company (by name) whose item reference number (ITEMREFERENCENUM96 or
		/// ...64 by bit length) is the given one; the column values are @0 and @1.
		/// </summary>
		private static string ProductByNumber(int i_iBitLength)
		{
			return " FROM PRODUCT P JOIN COMPANY C ON C.ID = P.COMPANYID WHERE C.COMPANYNAME = @0 AND P."
				+ EncodingColumn("ITEMREFERENCENUM96", "ITEMREFERENCENUM64", i_iBitLength) + " = @1";
		}

		/// <summary>
		/// A serial number given as a string, stored as an integer; null or "" is NULL.
		/// </summary>
		private static object ProductSerial(string i_sSerialNumber)
		{
			return string.IsNullOrEmpty(i_sSerialNumber) ? null : (object)long.Parse(i_sSerialNumber, CultureInfo.InvariantCulture);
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
				new object[] { companyId, productName, productCode, itemReferenceNum96, itemReferenceNum64, ProductSerial(i_sSerialNoStart), ProductSerial(i_sSerialNoNext), ProductSerial(i_sSerialNoEnd), i_iPalletIndDigit, i_iCaseIndDigit, i_iEachIndDigit },
				null);
		}

		public void UpdateProduct(int productId, int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64)
		{
			if (Execute("UPDATE PRODUCT SET COMPANYID = @1, PRODUCTNAME = @2, PRODUCTCODE = @3, ITEMREFERENCENUM96 = @4, ITEMREFERENCENUM64 = @5, EDITDATE = datetime('now') WHERE ID = @0",
				productId, companyId, productName, productCode, itemReferenceNum96, itemReferenceNum64) == 0)
				throw new DataException("Product " + productId + " not found");
		}

		/// <summary>
		/// Sets the values whose flag is true (the others are left as they are) and the three
		/// indicator digits. The serial numbers are strings stored as integers.
		/// </summary>
		public void UpdateProduct(int productId, bool i_bCompanyId, int companyId, bool i_bProductName, string productName, bool i_bProductCode, string productCode, bool i_bItemReferenceNum96, string itemReferenceNum96, bool i_bItemReferenceNum64, string itemReferenceNum64, bool i_bSerialNoStart, string i_sSerialNoStart, bool i_bSerialNoNext, string i_sSerialNoNext, bool i_bSerialNoEnd, string i_sSerialNoEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit)
		{
			if (Store("PRODUCT", m_aProductColumns,
				new bool[] { i_bCompanyId, i_bProductName, i_bProductCode, i_bItemReferenceNum96, i_bItemReferenceNum64, i_bSerialNoStart, i_bSerialNoNext, i_bSerialNoEnd, true, true, true },
				new object[] { companyId, productName, productCode, itemReferenceNum96, itemReferenceNum64, ProductSerial(i_sSerialNoStart), ProductSerial(i_sSerialNoNext), ProductSerial(i_sSerialNoEnd), i_iPalletIndDigit, i_iCaseIndDigit, i_iEachIndDigit },
				"ID = @0", productId) == 0)
				throw new DataException("Product " + productId + " not found");
		}

		/// <summary>
		/// Deletes the products one by one: an id that does not exist is a DeleteException (the
		/// ones before it stay deleted), a product that attributes or order lines reference an
		/// InvalidConstraintException.
		/// </summary>
		public void DeleteProduct(int[] productId)
		{
			foreach (int iProductId in productId)
				if (Execute("DELETE FROM PRODUCT WHERE ID = @0", iProductId) == 0)
					throw new DeleteException("Product " + iProductId + " does not exist");
		}

		/// <summary>
		/// The product's columns in this order: ID, COMPANYID, PRODUCTCODE, PRODUCTNAME,
		/// ITEMREFERENCENUM96, ITEMREFERENCENUM64, SERIALNUMBERSTART, SERIALNUMBEREND,
		/// SERIALNUMBERNEXT, PALLETINDDIGIT, CASEINDDIGIT, EACHINDDIGIT ("" for NULL).
		/// </summary>
		public string[] FetchProduct(string companyName, string itemReferenceNumber, int encodingBitLength)
		{
			return Record("Product " + itemReferenceNumber + " of " + companyName,
				"SELECT P.ID, P.COMPANYID, P.PRODUCTCODE, P.PRODUCTNAME, P.ITEMREFERENCENUM96, P.ITEMREFERENCENUM64, P.SERIALNUMBERSTART, P.SERIALNUMBEREND, P.SERIALNUMBERNEXT, P.PALLETINDDIGIT, P.CASEINDDIGIT, P.EACHINDDIGIT"
				+ ProductByNumber(encodingBitLength), companyName, itemReferenceNumber);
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
			return (string)Value("Item reference number of product " + productName + " of " + companyName,
				"SELECT P." + EncodingColumn("ITEMREFERENCENUM96", "ITEMREFERENCENUM64", bitLength)
				+ " FROM PRODUCT P JOIN COMPANY C ON C.ID = P.COMPANYID WHERE C.COMPANYNAME = @0 AND P.PRODUCTNAME = @1", companyName, productName);
		}

		/// <summary>
		/// Sets the product's SERIALNUMBERNEXT, the next serial number to use.
		/// </summary>
		public void UpdateProductSerialNumber(long i_lProductId, long i_lSerialNumber)
		{
			if (Execute("UPDATE PRODUCT SET SERIALNUMBERNEXT = @1, EDITDATE = datetime('now') WHERE ID = @0", i_lProductId, i_lSerialNumber) == 0)
				throw new DataException("Product " + i_lProductId + " not found");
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
			return Query("SELECT * FROM PRODUCTATTRIBUTE WHERE PRODUCTID = @0", productId);
		}

		/// <summary>
		/// The attributes of the product found as in FetchProduct, as "key=value" strings ordered
		/// by key.
		/// </summary>
		public string[] FetchProductAttributes(string companyName, string itemReferenceNumber, int encodingBitLength)
		{
			object oProductId = Value("Product " + itemReferenceNumber + " of " + companyName, "SELECT P.ID" + ProductByNumber(encodingBitLength), companyName, itemReferenceNumber);
			return Column("SELECT ATTRIBUTEKEY || '=' || IFNULL(ATTRIBUTEVALUE, '') FROM PRODUCTATTRIBUTE WHERE PRODUCTID = @0 ORDER BY ATTRIBUTEKEY", oProductId);
		}

		/// <summary>
		/// Adds one attribute per inner array { key, value }.
		/// </summary>
		public void AddProductAttributes(int productId, string[][] productAttributes)
		{
			foreach (string[] aAttribute in productAttributes)
				Execute("INSERT INTO PRODUCTATTRIBUTE (PRODUCTID, ATTRIBUTEKEY, ATTRIBUTEVALUE, ADDDATE) VALUES (@0, @1, @2, datetime('now'))", productId, aAttribute[0], aAttribute[1]);
		}

		/// <summary>
		/// Sets the value of the product's attribute with the key of each inner array { key,
		/// value }, adding the attribute when the product has none with that key.
		/// </summary>
		public void UpdateProductAttributes(int productId, string[][] productAttributes)
		{
			foreach (string[] aAttribute in productAttributes)
				if (Execute("UPDATE PRODUCTATTRIBUTE SET ATTRIBUTEVALUE = @2, EDITDATE = datetime('now') WHERE PRODUCTID = @0 AND ATTRIBUTEKEY = @1", productId, aAttribute[0], aAttribute[1]) == 0)
					AddProductAttributes(productId, new string[][] { aAttribute });
		}

		/// <summary>
		/// The last serial number used for the product: one less than its SERIALNUMBERNEXT. A
		/// product that never had one returns one less than its SERIALNUMBERSTART, or 0 when it
		/// has no start either.
		/// </summary>
		public long GetLastSgtinSerialNumber(string companyName, string productName)
		{
			return Convert.ToInt64(Value("Product " + productName + " of " + companyName,
				"SELECT COALESCE(P.SERIALNUMBERNEXT, P.SERIALNUMBERSTART, 1) - 1 FROM PRODUCT P JOIN COMPANY C ON C.ID = P.COMPANYID WHERE C.COMPANYNAME = @0 AND P.PRODUCTNAME = @1",
				companyName, productName));
		}

		/// <summary>
		/// Records the last serial number used for the product: SERIALNUMBERNEXT becomes one more.
		/// </summary>
		public void PutLastSgtinSerialNumber(string companyName, string productName, long serialNumber)
		{
			if (Execute("UPDATE PRODUCT SET SERIALNUMBERNEXT = @2 + 1, EDITDATE = datetime('now') WHERE COMPANYID = (SELECT ID FROM COMPANY WHERE COMPANYNAME = @0) AND PRODUCTNAME = @1",
				companyName, productName, serialNumber) == 0)
				throw new DataException("Product " + productName + " of " + companyName + " not found");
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
		/// Deletes the product attributes with these PRODUCTATTRIBUTESIDs; an id that does not
		/// exist is a DeleteException (the ones before it stay deleted).
		/// </summary>
		public void DeleteProductAttributes(int[] productAttributesId)
		{
			foreach (int iAttributeId in productAttributesId)
				if (Execute("DELETE FROM PRODUCTATTRIBUTE WHERE PRODUCTATTRIBUTESID = @0", iAttributeId) == 0)
					throw new DeleteException("Product attribute " + iAttributeId + " does not exist");
		}
	}
}
