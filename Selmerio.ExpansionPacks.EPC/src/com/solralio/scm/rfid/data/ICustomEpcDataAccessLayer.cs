/*
 * Declares every catalog operation behind the EPC web services: companies, products, containers
 * and their types, orders, assets, location references, the GRAI, SGLN, SGTIN and GID serial
 * counters, printers, backends and RFID readers, plus generic queries and file import. Catalog
 * numbers are kept as a 96-bit and 64-bit pair, and lookups by number take an encoding bit length
 * that picks one of them; the tests expect any other bit length to fault. Synchronize methods take
 * a fields object whose flags say which values to write, and return one bool per input record.
 * Batch deletes take id arrays.
 */
using System;
using System.Collections;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	/// <summary>
	/// The EPC catalog's data access layer, as the catalog web services call it. The web
	/// services load the implementation named in their configuration, call InitializeConnection
	/// with the databaseSettings section, then one member, then Dispose.
	/// </summary>
	public interface ICustomEpcDataAccessLayer : IDisposable
	{
		void InitializeConnection(Hashtable i_oDatabaseSettings);

		#region Company
		string[] FetchCompanies();
		string[] FetchCompany(int companyId);
		/// <summary>
		/// The tests find a company by its prefix at 96 bits and by its prefix index, given as a
		/// string, at 64 bits; either way the record starts with the id and the name.
		/// </summary>
		string[] FetchCompany(string companyPrefix, int encodingBitLength);
		int FetchCompanyPartitionValue(int companyId);
		int GetCompanyId(string companyName);
		string GetCompanyPrefix(string companyName);
		int GetCompanyPrefixIndex(string companyName);
		int GetPartitionValue(string companyName);
		/// <summary>
		/// The tests read the stored serial reference back as element 13 of the company record.
		/// </summary>
		void UpdateCompanySerialReference(long i_lCompanyId, string i_sSerialReference);
		/// <summary>
		/// Matches records by company name: an unknown name is inserted, a known one gets only the
		/// flagged fields written, and a record with no name yields false in its slot of the
		/// result.
		/// </summary>
		bool[] SynchronizeCompanies(CompanyFields i_oCompanyFieldInfo, Company[] i_oCompanies);
		#endregion

		#region Product
		void AddProduct(int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64);
		/// <summary>
		/// Each value comes after a bool of its own. The serial parameters go start, next, end,
		/// while the record the tests read back holds them as start, end, next at elements 6 to 8.
		/// </summary>
		void AddProduct(bool i_bCompanyId, int companyId, bool i_bProductName, string productName, bool i_bProductCode, string productCode,
			bool i_bItemReferenceNum96, string itemReferenceNum96, bool i_bItemReferenceNum64, string itemReferenceNum64,
			bool i_bSerialNoStart, string i_sSerialNoStart, bool i_bSerialNoNext, string i_sSerialNoNext, bool i_bSerialNoEnd, string i_sSerialNoEnd,
			int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit);
		void UpdateProduct(int productId, int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64);
		void UpdateProduct(int productId, bool i_bCompanyId, int companyId, bool i_bProductName, string productName, bool i_bProductCode, string productCode,
			bool i_bItemReferenceNum96, string itemReferenceNum96, bool i_bItemReferenceNum64, string itemReferenceNum64,
			bool i_bSerialNoStart, string i_sSerialNoStart, bool i_bSerialNoNext, string i_sSerialNoNext, bool i_bSerialNoEnd, string i_sSerialNoEnd,
			int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit);
		/// <summary>
		/// The tests expect the whole batch to be refused, with nothing deleted, when any id is
		/// unknown or any product in it still has attribute rows.
		/// </summary>
		void DeleteProduct(int[] productId);
		string[] FetchProduct(string companyName, string itemReferenceNumber, int encodingBitLength);
		DataSet SearchProduct();
		DataSet SearchProduct(string searchCriteria, string searchValue);
		string GetItemReferenceNum(string companyName, string productName, int bitLength);
		/// <summary>
		/// Sets the product's next serial number; the last SGTIN serial read afterwards is one
		/// less, so 500 gives 499.
		/// </summary>
		void UpdateProductSerialNumber(long i_lProductId, long i_lSerialNumber);
		/// <summary>
		/// Matches on company id and product name; an unknown company gives false for that record,
		/// and fields whose flag is unset keep their stored values.
		/// </summary>
		bool[] SynchronizeProducts(ProductFields i_oProductFieldInfo, Product[] i_oProducts);
		DataSet FetchProductAttributes(int productId);
		/// <summary>
		/// Returns key=value strings in the order the keys were first added.
		/// </summary>
		string[] FetchProductAttributes(string companyName, string itemReferenceNumber, int encodingBitLength);
		void AddProductAttributes(int productId, string[][] productAttributes);
		/// <summary>
		/// Merges by key: a stored key gets the new value, a new key is appended, and unmentioned
		/// keys stay. Adding size and colour, then updating colour and weight, leaves size=L,
		/// colour=blue, weight=5 in that order.
		/// </summary>
		void UpdateProductAttributes(int productId, string[][] productAttributes);
		#endregion

		#region Container type and container
		void AddContainerType(int companyId, string containerTypeName, string containerTypeDescription);
		void UpdateContainerType(int containerTypeId, int companyId, string containerTypeName, string containerTypeDescription);
		void DeleteContainerType(int[] containerTypeId);
		string[] FetchContainerType(int containerTypeId);
		string[] FetchContainerType(string companyName, string containerNum, int encodingBitLength);
		DataSet SearchContainerType();
		DataSet SearchContainerType(string searchCriteria, string searchValue);
		void UpdateContainerTypeAttributes(int containerTypeId, string[][] containerTypeAttributes);
		string[][] FetchComboContainerType();
		string[][] FetchComboContainerType(int companyId);
		string[][] FetchComboContainer();
		string[][] FetchComboContainer(int companyId);
		string[][] FetchComboContainer(int companyId, int containerTypeId);
		string GetContainerNum(string companyName, string containerName, int bitLength);
		#endregion

		#region Order processing
		bool[] SynchronizeOrders(OrderHeader[] i_oOrders);
		void UpdateEPCContainerId(string[] i_aKeys, string[] i_aTags, string[] i_aHumanRdblTags);
		void UpdateContainerStatus(string[] i_aEpcTags, int i_iStatus);
		void UpdateContainerStatusToPrint(int i_iPrintBy, string i_sOrderID, string i_sOrderLineId, string i_sContainerId);
		#endregion

		#region Asset type and asset
		string[][] FetchComboAssetType();
		string[][] FetchComboAssetType(int companyId);
		string GetAssetType(string companyName, string assetTypeName, int bitLength);
		string[][] FetchComboAsset();
		string[][] FetchComboAsset(int companyId);
		string[][] FetchComboAsset(int companyId, int assetTypeId);
		long GetIndividualAssetReference(string companyName, string assetName, int bitLength);
		#endregion

		#region Location reference type and location reference
		string[][] FetchComboLocationReferenceType();
		string[][] FetchComboLocationReferenceType(int companyId);
		string[] FetchLocationReferenceType(string companyName, string locationReferenceNum, int encodingBitLength);
		DataSet FetchLocationReferenceTypeAttributes(int locationReferenceTypeId);
		string[] FetchLocationReferenceTypeAttributes(string companyName, string locationReferenceNum, int encodingBitLength);
		void AddLocationReferenceTypeAttributes(int locationReferenceTypeId, string[][] locationReferenceTypeAttributes);
		void UpdateLocationReferenceTypeAttributes(int locationReferenceTypeId, string[][] locationReferenceTypeAttributes);
		/// <summary>
		/// Takes location reference type ids, not attribute ids. All attributes of those types are
		/// removed while the types and their references remain, and an unknown id refuses the whole
		/// batch.
		/// </summary>
		void DeleteLocationReferenceTypeAttributes(int[] locationReferenceTypeId);
		void AddLocationReference(int companyId, int locationReferenceTypeId, string locationReferenceName, string effectiveDate, string locationReferenceNum96, string locationReferenceNum64);
		void UpdateLocationReference(int referenceId, int companyId, int locationReferenceTypeId, string locationReferenceName, string effectiveDate, string locationReferenceNum96, string locationReferenceNum64);
		/// <summary>
		/// The whole batch is refused when an id is unknown or a reference still has dependent
		/// rows, such as an SGLN counter. A deleted reference takes its attribute rows with it.
		/// </summary>
		void DeleteLocationReference(int[] referenceId);
		string[] FetchLocationReference(int referenceId);
		string[] FetchLocationReference(string companyName, string locationReferenceNum, int encodingBitLength);
		string[][] FetchComboLocationReference();
		string[][] FetchComboLocationReference(int locationReferenceTypeId);
		DataSet SearchLocationReference();
		DataSet SearchLocationReference(string searchCriteria, string searchValue);
		DataSet FetchLocationReferenceAttributes(int referenceId);
		string[] FetchLocationReferenceAttributes(string companyName, string locationReferenceNum, int encodingBitLength);
		void AddLocationReferenceAttributes(int referenceId, string[][] locationReferenceAttributes);
		void UpdateLocationReferenceAttributes(int referenceId, string[][] locationReferenceAttributes);
		/// <summary>
		/// Takes attribute row ids (LOCREFATTRID in the fetched DataSet), unlike the type variant
		/// above.
		/// </summary>
		void DeleteLocationReferenceAttributes(int[] locationReferenceAttributesId);
		string GetLocationReferenceNum(string companyName, string locationReferenceName, int bitLength);
		#endregion

		#region Serial numbers
		/// <summary>
		/// Returns 0 when no counter has been put for the asset type, and faults when the asset
		/// type name is unknown for the company.
		/// </summary>
		long GetLastGraiSerialNumber(string companyName, string assetTypeName);
		void PutLastGraiSerialNumber(string companyName, string assetTypeName, long serialNumber);
		long GetLastSglnSerialNumber(string companyName, string locationReferenceName);
		void PutLastSglnSerialNumber(string companyName, string locationReferenceName, long serialNumber);
		/// <summary>
		/// Reports one less than the product's next serial: a product added with start 100 gives
		/// 99, and one with no serial numbers gives 0. Putting 120 makes the next serial 121.
		/// </summary>
		long GetLastSgtinSerialNumber(string companyName, string productName);
		void PutLastSgtinSerialNumber(string companyName, string productName, long serialNumber);
		/// <summary>
		/// Counters are keyed by the manager and object class pair; a pair never put reads as 0,
		/// and each put replaces the previous value.
		/// </summary>
		long GetLastGidSerialNumber(int epcManager, int objectClass);
		void PutLastGidSerialNumber(int epcManager, int objectClass, long serialNumber);
		/// <summary>
		/// Writes to the row of the named schema table that the key/value pairs in i_aParameters
		/// pick. The table must exist and every key must be exactly one of its fields, otherwise
		/// the call faults.
		/// </summary>
		void PutLastStringSerialNumber(string i_schemaTableName, string[][] i_aParameters, string i_sSerialNumber);
		#endregion

		#region Printers, backends, readers and reads
		void AddPrinter(string i_sPrinterName, string i_sDescription, string i_sShareLocation);
		void UpdatePrinter(int i_iId, string i_sPrinterName, string i_sDescription, string i_sShareLocation);
		void DeletePrinter(int[] i_aiIds);
		void AddBackendInstance(int i_iBackendId, string i_sInstanceName, int i_iHostType, int i_iOrderType);
		void UpdateBackendInstance(int i_iInstanceId, int i_iBackendId, int i_iHostType, int i_iOrderType, bool i_bBackendChanged);
		void DeleteBackendInstance(int[] i_aiInstanceIds);
		void UpdateBackendInstParam(int i_iInstanceId, string i_sParamName, string i_sParamValue);
		void AddRFIDReader(string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId);
		void UpdateRFIDReader(int i_iReaderID, string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId);
		void DeleteRFIDReader(int[] i_aiReaders);
		string[] FetchRFIDReader(int i_iID);
		void AddRFIDRead(string i_sEpcTag, string i_sActivityType, string i_sIndicatorDigit, string i_sSsccFirstDigit, int i_iActivityStatus,
			string i_sEpcManagerNo, string i_sPartitionNo, string i_sSerialNo, string i_sHeaderNo, string i_sFilterValue, string i_sItemReference,
			string i_sReaderName, string i_sHumanReadableTag);
		#endregion

		#region Generic queries, label data and import
		long GetCount(ListRequest i_oRequest);
		DataSet GetData(ListRequest i_oRequest);
		DataSet GetDataBySql(string i_sSql);
		string[] GetPrinterData(int i_iTemplateId, string i_sSql, string[] i_aKeys, string[] i_aValues);
		void ImportFile(string filePath, string logFilePath);
		#endregion
	}
}
