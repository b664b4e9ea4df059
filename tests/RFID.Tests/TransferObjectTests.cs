/*
 * Sets a long above the int range on each id and number of the rfid transfer objects and expects
 * the matching getter to return it whole.
 */
using com.solralio.scm.rfid.to;
using Xunit;

namespace RFID.Tests
{
	/// <summary>
	/// The transfer objects give back the long ids and numbers their setters take.
	/// </summary>
	public class TransferObjectTests
	{
		[Fact]
		public void LongIdsAndNumbersAreReadBackWhole()
		{
			// 4000000001 is above int.MaxValue (2147483647), so a value kept as an int would read
			// back changed. Adding 1 to 3 gives every field its own value, so two swapped fields
			// would also show.
			const long lTag = 4000000001L;
			AssetTO oAsset = new AssetTO();
			oAsset.SetCompanyId(lTag);
			oAsset.SetAssetTypeId(lTag + 1);
			oAsset.SetIndividualAssetRef96(lTag + 2);
			oAsset.SetIndividualAssetRef64(lTag + 3);
			Assert.Equal(new[] { lTag, lTag + 1, lTag + 2, lTag + 3 }, new[] { oAsset.GetCompanyId(), oAsset.GetAssetTypeId(), oAsset.GetIndividualAssetRef96(), oAsset.GetIndividualAssetRef64() });

			AssetTypeTO oAssetType = new AssetTypeTO();
			oAssetType.SetCompanyId(lTag);
			oAssetType.SetAssetType96(lTag + 1);
			oAssetType.SetAssetType64(lTag + 2);
			Assert.Equal(new[] { lTag, lTag + 1, lTag + 2 }, new[] { oAssetType.GetCompanyId(), oAssetType.GetAssetType96(), oAssetType.GetAssetType64() });

			LocationReferenceTO oReference = new LocationReferenceTO();
			oReference.SetCompanyId(lTag);
			oReference.SetLocationReferenceTypeId(lTag + 1);
			oReference.SetLocationReferenceNum96(lTag + 2);
			oReference.SetLocationReferenceNum64(lTag + 3);
			Assert.Equal(new[] { lTag, lTag + 1, lTag + 2, lTag + 3 }, new[] { oReference.GetCompanyId(), oReference.GetLocationReferenceTypeId(), oReference.GetLocationReferenceNum96(), oReference.GetLocationReferenceNum64() });

			LocationReferenceTypeTO oReferenceType = new LocationReferenceTypeTO();
			oReferenceType.SetCompanyId(lTag);
			// LocationReferenceTypeTO is checked through its company id alone.
			Assert.Equal(lTag, oReferenceType.GetCompanyId());
		}
	}
}
