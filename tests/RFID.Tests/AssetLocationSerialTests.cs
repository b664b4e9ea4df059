/*
 * Exercises assets, asset types, location references with their types and attributes, and the
 * GRAI, SGLN and GID serial counters through the catalog web service. Asset types and location
 * reference types are inserted straight into the database with Rows.Insert, since the data access
 * layer declares no add for either. Everything else goes through Catalog.Service(). Each test
 * instance gets a fresh company and a unique name suffix. Lists scoped to that company are
 * therefore compared exactly, while lists over all companies are only checked to contain the new
 * rows.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace RFID.Tests
{
	/// <summary>
	/// Assets, asset types, location references (and their types and attributes) and the GRAI,
	/// SGLN and GID serial number counters, through the catalog web service.
	/// </summary>
	public class AssetLocationSerialTests
	{
		/// <summary>
		/// Inserts an asset type row with the given 96-bit and 64-bit numbers and returns what
		/// Rows.Insert yields; the tests compare that value with the ids in the service's combo
		/// lists.
		/// </summary>
		private static int AssetType(int i_iCompanyId, string i_sName, long i_l96, long i_l64)
		{
			return Rows.Insert("INSERT INTO ASSETTYPE (COMPANYID, ASSETTYPENAME, ASSETTYPE96, ASSETTYPE64, ADDDATE) VALUES (@0, @1, @2, @3, datetime('now'))", i_iCompanyId, i_sName, i_l96, i_l64);
		}

		/// <summary>
		/// Same as AssetType, for a location reference type, which carries no numbers of its own
		/// here.
		/// </summary>
		private static int LocationReferenceType(int i_iCompanyId, string i_sName)
		{
			return Rows.Insert("INSERT INTO LOCATIONREFERENCETYPE (COMPANYID, LOCATIONREFERENCETYPENAME, ADDDATE) VALUES (@0, @1, datetime('now'))", i_iCompanyId, i_sName);
		}

		/// <summary>
		/// A GUID in N format is 32 hex digits with no hyphens. Appended to names, it keeps these
		/// rows apart from other tests and earlier runs, and SearchLocationReference can match on
		/// it alone.
		/// </summary>
		private readonly string m_sUnique = Guid.NewGuid().ToString("N");
		private readonly string m_sCompany;
		private readonly int m_iCompanyId;

		/// <summary>
		/// xUnit builds a new instance per test, so every test gets its own company and suffix.
		/// </summary>
		public AssetLocationSerialTests()
		{
			m_iCompanyId = Rows.Company(out m_sCompany);
		}

		[Fact]
		public void AssetTypesAreListedPairedAndNumbered()
		{
			int iB = AssetType(m_iCompanyId, "B " + m_sUnique, 11, 12);
			int iA = AssetType(m_iCompanyId, "A " + m_sUnique, 21, 22);
			// B is inserted before A yet comes second: the per-company list is ordered by name,
			// not by insertion.
			Assert.Equal(new[] { "A " + m_sUnique, "B " + m_sUnique }, Catalog.Service().GetAssetTypes(m_iCompanyId));
			Assert.Contains("B " + m_sUnique, Catalog.Service().GetAssetTypes());
			Assert.Equal(new[] { new[] { "A " + m_sUnique, iA.ToString() }, new[] { "B " + m_sUnique, iB.ToString() } }, Catalog.Service().FetchComboAssetType(m_iCompanyId));
			Assert.Contains(new[] { "A " + m_sUnique, iA.ToString() }, Catalog.Service().FetchComboAssetType());
			// The bit length picks the column: 96 reads ASSETTYPE96 (11) and 64 reads ASSETTYPE64
			// (12) of the row inserted above.
			Assert.Equal("11", Catalog.Service().GetAssetTypeNumber(m_sCompany, "B " + m_sUnique, 96));
			Assert.Equal("12", Catalog.Service().GetAssetTypeNumber(m_sCompany, "B " + m_sUnique, 64));
		}

		[Fact]
		public void AssetsAreAddedListedFetchedAndUpdated()
		{
			int iType = AssetType(m_iCompanyId, "Type " + m_sUnique, 1, 2);
			Catalog.Service().AddAsset(m_iCompanyId, iType, "Asset " + m_sUnique, 500, 600);
			// The add returns nothing, so the new asset is found through the combo list for its
			// company and type, whose pairs are name then id.
			string[][] aAssets = Catalog.Service().FetchComboAsset(m_iCompanyId, iType);
			Assert.Equal("Asset " + m_sUnique, Assert.Single(aAssets)[0]);
			Assert.Equal(aAssets, Catalog.Service().FetchComboAsset(m_iCompanyId));
			Assert.Contains(aAssets[0], Catalog.Service().FetchComboAsset());
			int iAsset = int.Parse(aAssets[0][1]);
			// The asset record is id, company id, type id, name, 96-bit reference, 64-bit
			// reference and a trailing empty string.
			string[] aExpected = { iAsset.ToString(), m_iCompanyId.ToString(), iType.ToString(), "Asset " + m_sUnique, "500", "600", "" };
			Assert.Equal(aExpected, Catalog.Service().FetchAsset(iAsset));
			// Looking up 600 at 64 bits matches the 64-bit reference, so the same record comes
			// back.
			Assert.Equal(aExpected, Catalog.Service().GetAsset(m_sCompany, 600, 64));

			Catalog.Service().UpdateAsset(iAsset, m_iCompanyId, iType, "Renamed " + m_sUnique, 501, 601);
			// Skip(3).Take(3) keeps the name and the two references, all replaced by the update.
			Assert.Equal(new[] { "Renamed " + m_sUnique, "501", "601" }, Catalog.Service().FetchAsset(iAsset).Skip(3).Take(3));
			Assert.Equal(501, Catalog.Service().GetIndividualAssetNumber(m_sCompany, "Renamed " + m_sUnique, 96));
			Assert.Equal(new[] { "Renamed " + m_sUnique }, Catalog.Service().GetAssets(m_iCompanyId));
			Assert.Contains("Renamed " + m_sUnique, Catalog.Service().GetAssets());
		}

		[Fact]
		public void LocationReferencesAreAddedFetchedSearchedUpdatedAndDeleted()
		{
			int iType = LocationReferenceType(m_iCompanyId, "Dock " + m_sUnique);
			int iReference = AddLocationReference(iType, "Door " + m_sUnique, "700", "800");
			// The location reference record is id, company id, type id, name, effective date,
			// 96-bit number and 64-bit number.
			string[] aExpected = { iReference.ToString(), m_iCompanyId.ToString(), iType.ToString(), "Door " + m_sUnique, "2024-01-31", "700", "800" };
			Assert.Equal(aExpected, Catalog.Service().FetchLocationReference(iReference));
			Assert.Equal(aExpected, Catalog.Service().GetLocationReference(m_sCompany, "800", 64));
			// The type record found through a reference's 96-bit number is id, company id, name
			// and an empty string.
			Assert.Equal(new[] { iType.ToString(), m_iCompanyId.ToString(), "Dock " + m_sUnique, "" }, Catalog.Service().GetLocationReferenceType(m_sCompany, "700", 96));
			Assert.Equal("800", Catalog.Service().GetLocationReferenceNum(m_sCompany, "Door " + m_sUnique, 64));
			Assert.Equal(new[] { "Door " + m_sUnique }, Catalog.Service().GetLocationReferences(m_iCompanyId));
			Assert.Contains("Door " + m_sUnique, Catalog.Service().GetLocationReferences());
			Assert.Contains(new[] { "Door " + m_sUnique, iReference.ToString() }, Catalog.Service().FetchComboLocationReference());
			// Only the suffix is searched for, yet the reference named Door plus suffix is found,
			// so the search matches part of the name.
			DataTable oFound = Catalog.Service().SearchLocationReference("locationReferenceName", m_sUnique).Tables[0];
			Assert.Equal(iReference, Convert.ToInt32(Assert.Single(oFound.Rows.Cast<DataRow>())["ID"]));
			Assert.Contains(Catalog.Service().SearchLocationReference().Tables[0].Rows.Cast<DataRow>(), o => Convert.ToInt32(o["ID"]) == iReference);

			Catalog.Service().UpdateLocationReference(iReference, m_iCompanyId, iType, "Gate " + m_sUnique, "2025-02-28", "701", "801");
			// Skip(3) leaves the name, effective date and both numbers, all replaced by the
			// update.
			Assert.Equal(new[] { "Gate " + m_sUnique, "2025-02-28", "701", "801" }, Catalog.Service().FetchLocationReference(iReference).Skip(3));

			Catalog.Service().DeleteLocationReference(new[] { iReference });
			// Once deleted, fetching by id faults with a not-found message that names the id.
			Assert.Contains("Location reference " + iReference + " not found", Catalog.Fault(() => Catalog.Service().FetchLocationReference(iReference)));
		}

		[Fact]
		public void LocationReferenceAttributesAreAddedUpdatedFetchedAndDeleted()
		{
			int iReference = AddLocationReference(LocationReferenceType(m_iCompanyId, "Dock " + m_sUnique), "Door " + m_sUnique, "710", "810");
			Catalog.Service().AddLocationReferenceAttributes(iReference, new[] { new[] { "colour", "red" }, new[] { "floor", "2" } });
			// colour changes, aisle is added and floor, not mentioned, stays; the keys keep the
			// order of their first addition.
			Catalog.Service().UpdateLocationReferenceAttributes(iReference, new[] { new[] { "colour", "blue" }, new[] { "aisle", "7" } });
			// Reads by the 96-bit number 710; the later read uses the 64-bit 810 of the same
			// reference.
			Assert.Equal(new[] { "colour=blue", "floor=2", "aisle=7" }, Catalog.Service().GetLocationReferenceAttributes(m_sCompany, "710", 96));

			DataTable oAttributes = Catalog.Service().FetchLocationReferenceAttributes(iReference).Tables[0];
			Assert.Equal(new[] { "colour", "floor", "aisle" }, oAttributes.Rows.Cast<DataRow>().Select(o => (string)o["ATTRIBUTEKEY"]));
			// Rows[1] is floor, per the key order just asserted, so floor is the attribute
			// removed.
			Catalog.Service().DeleteLocationReferenceAttributes(new[] { Convert.ToInt32(oAttributes.Rows[1]["LOCREFATTRID"]) });
			Assert.Equal(new[] { "colour=blue", "aisle=7" }, Catalog.Service().GetLocationReferenceAttributes(m_sCompany, "810", 64));

			Catalog.Service().DeleteLocationReference(new[] { iReference });
			// Deleting the reference removes its attribute rows too.
			Assert.Equal(0, Catalog.Service().FetchLocationReferenceAttributes(iReference).Tables[0].Rows.Count);
		}

		[Fact]
		public void LocationReferenceTypesAreListedWithTheirAttributesAndDeleted()
		{
			int iType = LocationReferenceType(m_iCompanyId, "Dock " + m_sUnique);
			Assert.Equal(new[] { "Dock " + m_sUnique }, Catalog.Service().GetLocationReferenceTypes(m_iCompanyId));
			Assert.Contains("Dock " + m_sUnique, Catalog.Service().GetLocationReferenceTypes());
			Assert.Equal(new[] { new[] { "Dock " + m_sUnique, iType.ToString() } }, Catalog.Service().FetchComboLocationReferenceType(m_iCompanyId));
			Assert.Contains(new[] { "Dock " + m_sUnique, iType.ToString() }, Catalog.Service().FetchComboLocationReferenceType());

			Catalog.Service().AddLocationReferenceTypeAttributes(iType, new[] { new[] { "zone", "A" } });
			Catalog.Service().UpdateLocationReferenceTypeAttributes(iType, new[] { new[] { "zone", "B" }, new[] { "cold", "yes" } });
			Assert.Equal(2, Catalog.Service().FetchLocationReferenceTypeAttributes(iType).Tables[0].Rows.Count);
			int iReference = AddLocationReference(iType, "Door " + m_sUnique, "720", "820");
			// Read through the reference's 96-bit number, the attributes returned are its type's:
			// zone now B, and cold added.
			Assert.Equal(new[] { "zone=B", "cold=yes" }, Catalog.Service().GetLocationReferenceTypeAttributes(m_sCompany, "720", 96));

			// Passes the type id, not an attribute id; all of the type's attributes go, while the
			// type and its reference remain.
			Catalog.Service().DeleteLocationReferenceTypeAttributes(new[] { iType });
			Assert.Empty(Catalog.Service().GetLocationReferenceTypeAttributes(m_sCompany, "720", 96));
			Assert.Equal(new[] { "Dock " + m_sUnique }, Catalog.Service().GetLocationReferenceTypes(m_iCompanyId));
			Assert.Equal("Door " + m_sUnique, Catalog.Service().FetchLocationReference(iReference)[3]);
		}

		[Fact]
		public void DeletesThatOtherRowsBlockOrThatNameUnknownIdsChangeNothing()
		{
			int iType = LocationReferenceType(m_iCompanyId, "Dock " + m_sUnique);
			Catalog.Service().AddLocationReferenceTypeAttributes(iType, new[] { new[] { "zone", "A" } });
			int iReference = AddLocationReference(iType, "Door " + m_sUnique, "730", "830");

			// A batch mixing a good id with -1 faults on -1 and deletes nothing, so the type still
			// has its one attribute.
			Assert.Contains("Location reference type -1 not found", Catalog.Fault(() => Catalog.Service().DeleteLocationReferenceTypeAttributes(new[] { iType, -1 })));
			Assert.Equal(1, Catalog.Service().FetchLocationReferenceTypeAttributes(iType).Tables[0].Rows.Count);

			// Likewise, the reference survives a batch that names -1.
			Assert.Contains("Location reference -1 not found", Catalog.DeleteFault(() => Catalog.Service().DeleteLocationReference(new[] { iReference, -1 })));
			Assert.Equal("Door " + m_sUnique, Catalog.Service().FetchLocationReference(iReference)[3]);

			// An SGLN counter row for the reference is a dependent row, and it blocks deleting the
			// reference.
			Catalog.Service().PutLastSglnSerialNumber(m_sCompany, "Door " + m_sUnique, 1);
			Assert.Equal("Please delete all the rows from dependent tables before deleting it", Catalog.Fault(() => Catalog.Service().DeleteLocationReference(new[] { iReference })));
		}

		[Fact]
		public void EachKindOfSerialNumberIsGotBackAsPutAndReplacedByTheNextPut()
		{
			AssetType(m_iCompanyId, "Pallet " + m_sUnique, 1, 2);
			AddLocationReference(LocationReferenceType(m_iCompanyId, "Dock " + m_sUnique), "Door " + m_sUnique, "740", "840");
			// A random manager keeps this test's GID counters apart from those left by other runs;
			// Next(1, int.MaxValue) never returns 0 or a negative number.
			int iManager = new Random().Next(1, int.MaxValue);

			// Counters never put read as 0.
			Assert.Equal(0, Catalog.Service().GetLastGraiSerialNumber(m_sCompany, "Pallet " + m_sUnique));
			Assert.Equal(0, Catalog.Service().GetLastSglnSerialNumber(m_sCompany, "Door " + m_sUnique));
			Assert.Equal(0, Catalog.Service().GetLastGidSerialNumber(iManager, 3));
			// Two rounds show that a later put replaces the earlier value. SGLN and GID are offset
			// by 1 and 2, so a mix-up between the three counters would show.
			foreach (long lSerial in new long[] { 5, 9 })
			{
				Catalog.Service().PutLastGraiSerialNumber(m_sCompany, "Pallet " + m_sUnique, lSerial);
				Catalog.Service().PutLastSglnSerialNumber(m_sCompany, "Door " + m_sUnique, lSerial + 1);
				Catalog.Service().PutLastGidSerialNumber(iManager, 3, lSerial + 2);
				Assert.Equal(lSerial, Catalog.Service().GetLastGraiSerialNumber(m_sCompany, "Pallet " + m_sUnique));
				Assert.Equal(lSerial + 1, Catalog.Service().GetLastSglnSerialNumber(m_sCompany, "Door " + m_sUnique));
				Assert.Equal(lSerial + 2, Catalog.Service().GetLastGidSerialNumber(iManager, 3));
			}
			// Object class 4 under the same manager was never put, so it stays 0: counters are
			// kept per manager and object class.
			Assert.Equal(0, Catalog.Service().GetLastGidSerialNumber(iManager, 4));
		}

		[Fact]
		public void GenericPutsSetTheCounterTheirKeysPickInTheSchemasTablesOnly()
		{
			int iType = AssetType(m_iCompanyId, "Pallet " + m_sUnique, 1, 2);
			int iManager = new Random().Next(1, int.MaxValue);
			// Writes the GID counter by naming its table and the EPCMANAGER and OBJECTCLASS fields
			// directly; the typed getter then sees 42.
			Catalog.Service().PutLastSerialNumberLong("GIDSERIALNUMBER", new[] { new[] { "EPCMANAGER", iManager.ToString() }, new[] { "OBJECTCLASS", "3" } }, 42);
			Assert.Equal(42, Catalog.Service().GetLastGidSerialNumber(iManager, 3));
			// The string variant sets the GRAI counter of the asset type that assetTypeId picks,
			// and "77" reads back as the number 77.
			Catalog.Service().PutLastStringSerialNumber("graiSerialNumber", new[] { new[] { "assetTypeId", iType.ToString() } }, "77");
			Assert.Equal(77, Catalog.Service().GetLastGraiSerialNumber(m_sCompany, "Pallet " + m_sUnique));

			Assert.Contains("Table NOSUCHTABLE not found", Catalog.Fault(() => Catalog.Service().PutLastSerialNumberLong("NOSUCHTABLE", new[] { new[] { "ID", "1" } }, 1)));
			// A key that is not exactly a field name of the table is refused, even when it starts
			// with one.
			Assert.Contains("is not a field of GIDSERIALNUMBER", Catalog.Fault(() => Catalog.Service().PutLastStringSerialNumber("GIDSERIALNUMBER", new[] { new[] { "EPCMANAGER = 1 OR 1", "1" } }, "1")));
		}

		[Fact]
		public void LookupsRefuseOtherBitLengthsAndUnknownRecords()
		{
			AssetType(m_iCompanyId, "Pallet " + m_sUnique, 1, 2);
			// Bit lengths other than 96 and 64 fault rather than falling back to either column.
			Assert.Contains("Bit length 32 is not 96 or 64", Catalog.Fault(() => Catalog.Service().GetAssetTypeNumber(m_sCompany, "Pallet " + m_sUnique, 32)));
			Assert.Contains("Asset type Crate " + m_sUnique + " not found", Catalog.Fault(() => Catalog.Service().GetLastGraiSerialNumber(m_sCompany, "Crate " + m_sUnique)));
			Assert.Contains("Asset 404 not found", Catalog.Fault(() => Catalog.Service().GetAsset(m_sCompany, 404, 96)));
			// Updating an asset id that does not exist faults with a not-found message.
			Assert.Contains("Asset -1 not found", Catalog.Fault(() => Catalog.Service().UpdateAsset(-1, m_iCompanyId, 1, "x", 1, 1)));
			// No location reference with this name was added, so the name lookup faults even
			// though the company exists.
			Assert.Contains("Location reference Door " + m_sUnique + " not found", Catalog.Fault(() => Catalog.Service().GetLocationReferenceNum(m_sCompany, "Door " + m_sUnique, 96)));
		}

		/// <summary>
		/// Adds a reference with a fixed effective date and returns its id. The service's add
		/// returns nothing, so the id is read back by name from the type's combo list.
		/// </summary>
		private int AddLocationReference(int i_iType, string i_sName, string i_sNum96, string i_sNum64)
		{
			Catalog.Service().AddLocationReference(m_iCompanyId, i_iType, i_sName, "2024-01-31", i_sNum96, i_sNum64);
			return Catalog.Id(Catalog.Service().FetchComboLocationReference(i_iType), i_sName);
		}
	}
}
