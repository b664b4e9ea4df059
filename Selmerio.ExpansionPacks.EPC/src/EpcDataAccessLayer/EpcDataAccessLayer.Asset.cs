using System;
using System.Data;
using System.Globalization;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public string[][] FetchComboAssetType()
		{
			return Pairs("SELECT ASSETTYPENAME, ID FROM ASSETTYPE ORDER BY ASSETTYPENAME");
		}

		public string[][] FetchComboAssetType(int companyId)
		{
			return Pairs("SELECT ASSETTYPENAME, ID FROM ASSETTYPE WHERE COMPANYID = @0 ORDER BY ASSETTYPENAME", companyId);
		}

		/// <summary>
		/// The asset type number (ASSETTYPE96 or ASSETTYPE64, by bit length) of the company's
		/// asset type of that name.
		/// </summary>
		public string GetAssetType(string companyName, string assetTypeName, int bitLength)
		{
			return Convert.ToString(CompanyValue("Asset type", BitLengthColumn("ASSETTYPE96", "ASSETTYPE64", bitLength), "ASSETTYPE", "ASSETTYPENAME", companyName, assetTypeName), CultureInfo.InvariantCulture);
		}

		public string[][] FetchComboAsset()
		{
			return Pairs("SELECT ASSETNAME, ID FROM ASSET ORDER BY ASSETNAME");
		}

		public string[][] FetchComboAsset(int companyId)
		{
			return Pairs("SELECT ASSETNAME, ID FROM ASSET WHERE COMPANYID = @0 ORDER BY ASSETNAME", companyId);
		}

		public string[][] FetchComboAsset(int companyId, int assetTypeId)
		{
			return Pairs("SELECT ASSETNAME, ID FROM ASSET WHERE COMPANYID = @0 AND ASSETTYPEID = @1 ORDER BY ASSETNAME", companyId, assetTypeId);
		}

		/// <summary>
		/// The individual asset reference (INDIVIDUALASSETREF96 or INDIVIDUALASSETREF64, by bit
		/// length) of the company's asset of that name.
		/// </summary>
		public long GetIndividualAssetReference(string companyName, string assetName, int bitLength)
		{
			return Convert.ToInt64(CompanyValue("Asset", BitLengthColumn("INDIVIDUALASSETREF96", "INDIVIDUALASSETREF64", bitLength), "ASSET", "ASSETNAME", companyName, assetName), CultureInfo.InvariantCulture);
		}

		public string[] FetchAssetTypes()
		{
			return Column("SELECT ASSETTYPENAME FROM ASSETTYPE ORDER BY ASSETTYPENAME");
		}

		public string[] FetchAssetTypes(int companyId)
		{
			return Column("SELECT ASSETTYPENAME FROM ASSETTYPE WHERE COMPANYID = @0 ORDER BY ASSETTYPENAME", companyId);
		}

		public string[] FetchAssets()
		{
			return Column("SELECT ASSETNAME FROM ASSET ORDER BY ASSETNAME");
		}

		public string[] FetchAssets(int companyId)
		{
			return Column("SELECT ASSETNAME FROM ASSET WHERE COMPANYID = @0 ORDER BY ASSETNAME", companyId);
		}

		/// <summary>
		/// The asset as { ID, COMPANYID, ASSETTYPEID, ASSETNAME, INDIVIDUALASSETREF96,
		/// INDIVIDUALASSETREF64, ISRETURNABLE }.
		/// </summary>
		public string[] FetchAsset(int assetId)
		{
			return Record("Asset", "ASSET", "ID", assetId);
		}

		/// <summary>
		/// The company's asset whose individual asset reference of that bit length is the one
		/// given, in the order of FetchAsset(int).
		/// </summary>
		public string[] FetchAsset(string companyName, long individualAssetReference, int encodingBitLength)
		{
			return FetchAsset(Convert.ToInt32(CompanyValue("Asset", "ID", "ASSET", BitLengthColumn("INDIVIDUALASSETREF96", "INDIVIDUALASSETREF64", encodingBitLength), companyName, individualAssetReference)));
		}

		public void AddAsset(int companyId, int assetTypeId, string assetName, long individualAssetReference96, long individualAssetReference64)
		{
			Execute("INSERT INTO ASSET (COMPANYID, ASSETTYPEID, ASSETNAME, INDIVIDUALASSETREF96, INDIVIDUALASSETREF64, ADDDATE) VALUES (@0, @1, @2, @3, @4, datetime('now'))", companyId, assetTypeId, assetName, individualAssetReference96, individualAssetReference64);
		}

		/// <summary>
		/// Replaces the asset's fields; a DataException when there is no asset of that id.
		/// </summary>
		public void UpdateAsset(int assetId, int companyId, int assetTypeId, string assetName, long individualAssetReference96, long individualAssetReference64)
		{
			Update("Asset", "UPDATE ASSET SET COMPANYID = @1, ASSETTYPEID = @2, ASSETNAME = @3, INDIVIDUALASSETREF96 = @4, INDIVIDUALASSETREF64 = @5, EDITDATE = datetime('now') WHERE ID = @0", assetId, companyId, assetTypeId, assetName, individualAssetReference96, individualAssetReference64);
		}
	}
}
