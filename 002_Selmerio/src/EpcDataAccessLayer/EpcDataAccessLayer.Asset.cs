using System;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public string[][] FetchComboAssetType()
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboAssetType(int companyId)
		{
			throw new NotImplementedException();
		}

		public string GetAssetType(string companyName, string assetTypeName, int bitLength)
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboAsset()
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboAsset(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboAsset(int companyId, int assetTypeId)
		{
			throw new NotImplementedException();
		}

		public long GetIndividualAssetReference(string companyName, string assetName, int bitLength)
		{
			throw new NotImplementedException();
		}

		public string[] FetchAssetTypes()
		{
			throw new NotImplementedException();
		}

		public string[] FetchAssetTypes(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchAssets()
		{
			throw new NotImplementedException();
		}

		public string[] FetchAssets(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchAsset(int assetId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchAsset(string companyName, long individualAssetReference, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public void AddAsset(int companyId, int assetTypeId, string assetName, long individualAssetReference96, long individualAssetReference64)
		{
			throw new NotImplementedException();
		}

		public void UpdateAsset(int assetId, int companyId, int assetTypeId, string assetName, long individualAssetReference96, long individualAssetReference64)
		{
			throw new NotImplementedException();
		}
	}
}
