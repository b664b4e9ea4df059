/*
 * Declares the catalog reads and writes for products, containers, assets and location references.
 * Most lists come in two overloads: one covers all companies and one is narrowed to a companyId.
 * Containers and assets each keep a 96-bit and a 64-bit number. Lookups by number take the
 * encoding bit length, which picks which of the two numbers to match.
 */
using System.Data;

namespace Selmerio.ExpansionPacks.EPC.Data
{
	/// <summary>
	/// The catalog lists, containers and assets, as the catalog web service reaches them through
	/// a cast of its data access layer.
	/// </summary>
	public interface IDataAccessLayer
	{
		string[] FetchProducts();
		string[] FetchProducts(int companyId);
		/// <summary>
		/// Combo lists are rows of two strings; the tests read the service's product combo list as
		/// a name followed by its id, ordered by name.
		/// </summary>
		string[][] FetchComboProduct();
		string[][] FetchComboProduct(int companyId);
		/// <summary>
		/// Takes a batch of attribute row ids; the tests clear a product's attributes by passing
		/// all of its PRODUCTATTRIBUTESID values.
		/// </summary>
		void DeleteProductAttributes(int[] productAttributesId);
		string[][] FetchComboCompany();
		DataSet GetDataSet();

		string[] FetchContainerTypes();
		string[] FetchContainerTypes(int companyId);
		string[] FetchContainers();
		string[] FetchContainers(int companyId);
		string[] FetchContainer(int containerId);
		string[] FetchContainer(string companyName, string containerNum, int encodingBitLength);
		void AddContainer(int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64);
		void UpdateContainer(int containerId, int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64);
		void DeleteContainer(int[] containerId);
		DataSet SearchContainer();
		DataSet SearchContainer(string searchCriteria, string searchValue);
		DataSet FetchContainerAttributes(int containerId);
		string[] FetchContainerAttributes(string companyName, string containerNum, int encodingBitLength);
		void AddContainerAttributes(int containerId, string[][] containerAttributes);
		void UpdateContainerAttributes(int containerId, string[][] containerAttributes);
		void DeleteContainerAttributes(int[] containerAttributesId);

		string[] FetchAssetTypes();
		string[] FetchAssetTypes(int companyId);
		string[] FetchAssets();
		string[] FetchAssets(int companyId);
		string[] FetchAsset(int assetId);
		/// <summary>
		/// The tests find an asset by its 64-bit reference by passing 64 here, and expect an "Asset
		/// N not found" fault when no asset has that reference.
		/// </summary>
		string[] FetchAsset(string companyName, long individualAssetReference, int encodingBitLength);
		void AddAsset(int companyId, int assetTypeId, string assetName, long individualAssetReference96, long individualAssetReference64);
		void UpdateAsset(int assetId, int companyId, int assetTypeId, string assetName, long individualAssetReference96, long individualAssetReference64);

		string[] FetchLocationReferenceTypes();
		string[] FetchLocationReferenceTypes(int companyId);
		string[] FetchLocationReferences();
		string[] FetchLocationReferences(int companyId);
	}
}
