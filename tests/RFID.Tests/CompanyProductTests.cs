/*
 * Exercises companies and products through the catalog web service and the maintenance service's
 * synchronize calls. Companies come either from Rows.Company or from NewCompany, which
 * synchronises one in with a random prefix and prefix index. Products are added through the
 * service, and their ids are read back by name from the combo list. Several tests read fixed
 * positions of the company and product records, so a change in record layout shows up here.
 */
using System;
using System.Data;
using System.Linq;
using com.solralio.scm.rfid.data;
using Xunit;

namespace RFID.Tests
{
	public class CompanyProductTests
	{
		private static readonly Random m_oRandom = new Random();

		/// <summary>
		/// A new company with a random prefix and prefix index, synchronised in; returns its id.
		/// </summary>
		private static int NewCompany(out string o_sName, out string o_sPrefix, out long o_lIndex)
		{
			o_sName = Rows.Unique("Company");
			// Nine digits, from 100000000 to 999999998, since the upper bound of Next is
			// exclusive.
			o_sPrefix = m_oRandom.Next(100000000, 999999999).ToString();
			o_lIndex = m_oRandom.Next(1, int.MaxValue);
			// Only flagged fields are written, so all three are set for the lookups in the tests
			// to find them.
			CompanyFields oFields = new CompanyFields { CompanyPrefix = true, CompanyPrefixIndex = true, PartitionValue = true };
			Company oCompany = new Company { CompanyName = o_sName, CompanyPrefix = o_sPrefix, CompanyPrefixIndex = o_lIndex, PartitionValue = 5 };
			Assert.Equal(new[] { true }, Catalog.Maintenance().SynchronizeCompanies(oFields, new[] { oCompany }));
			// Synchronising returns flags, not ids, so the id is looked up by name.
			return Catalog.Service().GetCompanyId(o_sName);
		}

		/// <summary>
		/// Searches the combo list over all companies by product name.
		/// </summary>
		private static int ProductId(string i_sName)
		{
			return Catalog.Id(Catalog.Service().FetchComboProduct(), i_sName);
		}

		[Fact]
		public void SynchronizeCompaniesInsertsNewOnesAndUpdatesFlaggedFieldsByName()
		{
			string sFirst = Rows.Unique("First"), sSecond = Rows.Unique("Second");
			CompanyFields oAll = new CompanyFields { Description = true, CompanyPrefix = true };
			Assert.Equal(new[] { true, true }, Catalog.Maintenance().SynchronizeCompanies(oAll, new[] {
				new Company { CompanyName = sFirst, Description = "one", CompanyPrefix = "111" },
				new Company { CompanyName = sSecond, Description = "two", CompanyPrefix = "222" } }));

			CompanyFields oDescription = new CompanyFields { Description = true };
			// Only Description is flagged, so sFirst's prefix stays 111 although 999 is sent; the
			// record with no name gets false.
			Assert.Equal(new[] { true, false }, Catalog.Maintenance().SynchronizeCompanies(oDescription, new[] {
				new Company { CompanyName = sFirst, Description = "changed", CompanyPrefix = "999" },
				new Company { Description = "no name" } }));

			string[] aFirst = Catalog.Service().FetchCompany(Catalog.Service().GetCompanyId(sFirst));
			// Skip(1).Take(8) covers the name, the description, five empty fields and the prefix
			// at element 8.
			Assert.Equal(new[] { sFirst, "changed", "", "", "", "", "", "111" }, aFirst.Skip(1).Take(8));
			Assert.Equal("two", Catalog.Service().FetchCompany(Catalog.Service().GetCompanyId(sSecond))[2]);
			// Exactly one company bears sFirst's name, so the second sync updated it instead of
			// inserting a copy.
			Assert.Single(Catalog.Service().GetCompanies(), sFirst);
		}

		[Fact]
		public void CompanyLookupsReturnTheStoredValues()
		{
			string sName, sPrefix;
			long lIndex;
			int iId = NewCompany(out sName, out sPrefix, out lIndex);

			Assert.Equal(sPrefix, Catalog.Service().GetCompanyPrefix(sName));
			Assert.Equal(lIndex, Catalog.Service().GetCompanyPrefixIndex(sName));
			Assert.Equal(5, Catalog.Service().GetPartitionValue(sName));
			Assert.Equal(5, Catalog.Service().FetchCompanyPartitionValue(iId));
			// At 96 bits the company is found by its prefix, and at 64 bits by its prefix index
			// given as a string.
			Assert.Equal(new[] { iId.ToString(), sName }, Catalog.Service().GetCompany(sPrefix, 96).Take(2));
			Assert.Equal(new[] { iId.ToString(), sName }, Catalog.Service().GetCompany(lIndex.ToString(), 64).Take(2));
			Assert.Contains(sName, Catalog.Service().GetCompanies());
			Assert.Contains(Catalog.Service().FetchComboCompany(), a => a.SequenceEqual(new[] { sName, iId.ToString() }));
		}

		[Fact]
		public void UpdateCompanySerialReferenceSetsTheNextReference()
		{
			string sName;
			int iId = Rows.Company(out sName);
			Catalog.Service().UpdateCompanySerialReference(iId, "42");
			// Element 13 of the company record holds the serial reference.
			Assert.Equal("42", Catalog.Service().FetchCompany(iId)[13]);
		}

		[Fact]
		public void AnUnknownCompanyOrBitLengthIsADataSourceFault()
		{
			string sDetail = Catalog.Fault(() => Catalog.Service().GetCompanyPrefix(Rows.Unique("Nobody")));
			// An unknown company surfaces as a data source fault whose detail also says not found.
			Assert.Contains("Error from Data Source", sDetail);
			Assert.Contains("not found", sDetail);

			string sName, sPrefix;
			long lIndex;
			NewCompany(out sName, out sPrefix, out lIndex);
			Assert.Contains("Bit length 32 is not 96 or 64", Catalog.Fault(() => Catalog.Service().GetCompany(sPrefix, 32)));
		}

		[Fact]
		public void ProductIsAddedUpdatedSearchedFetchedAndDeleted()
		{
			string sCompany, sName = Rows.Unique("Product");
			int iCompanyId = Rows.Company(out sCompany);
			Catalog.Service().AddProduct(iCompanyId, sName, "code", "1001", "11");
			int iId = ProductId(sName);
			Assert.Contains(Catalog.Service().SearchProduct().Tables[0].Rows.Cast<DataRow>(), r => Convert.ToInt32(r["ID"]) == iId);
			// The product record begins with id, company id, code, name, 96-bit item reference and
			// 64-bit item reference.
			Assert.Equal(new[] { iId.ToString(), iCompanyId.ToString(), "code", sName, "1001", "11" }, Catalog.Service().GetProduct(sCompany, "1001", 96).Take(6));

			Catalog.Service().UpdateProduct(iId, iCompanyId, sName, "code2", "1002", "12");
			// Found by the new 64-bit reference 12, so both references changed along with the
			// code.
			Assert.Equal("code2", Catalog.Service().GetProduct(sCompany, "12", 64)[2]);

			Catalog.Service().DeleteProduct(new[] { iId });
			// Searching by ProductName after the delete finds no row.
			Assert.Empty(Catalog.Service().SearchProduct("ProductName", sName).Tables[0].Rows);
		}

		[Fact]
		public void ProductsWithSerialNumbersStoreThemAsNumbers()
		{
			string sCompany, sName = Rows.Unique("Product");
			int iCompanyId = Rows.Company(out sCompany);
			Catalog.Service().AddProduct(iCompanyId, sName, "code", "2001", "21", "100", "199", 1, 2, 3);
			// From element 6 on, the record is start, end and next serial, then the three ints
			// passed last; next starts out equal to start.
			Assert.Equal(new[] { "100", "199", "100", "1", "2", "3" }, Catalog.Service().GetProduct(sCompany, "2001", 96).Skip(6));

			// The arguments go start 100, next 150, end 299, but the record lists them as start,
			// end, next: 100, 299, 150.
			Catalog.Service().UpdateProduct(ProductId(sName), iCompanyId, sName, "code", "2001", "21", "100", "150", "299", 4, 5, 6);
			Assert.Equal(new[] { "100", "299", "150", "4", "5", "6" }, Catalog.Service().GetProduct(sCompany, "2001", 96).Skip(6));
		}

		[Fact]
		public void SynchronizeProductsMatchesByCompanyAndNameAndKeepsUnflaggedFields()
		{
			string sCompany, sName = Rows.Unique("Product");
			int iCompanyId = Rows.Company(out sCompany);
			ProductFields oFields = new ProductFields { ItemReferenceNum96 = true, SerialNumberStart = true };
			Assert.Equal(new[] { true }, Catalog.Maintenance().SynchronizeProducts(oFields, new[] {
				new Product { CompanyId = iCompanyId, ProductName = sName, ItemReferenceNum96 = "3001", SerialNumberStart = 10 } }));

			oFields = new ProductFields { ItemReferenceNum96 = true };
			// Only ItemReferenceNum96 is flagged now: it changes to 3002, while the unflagged code
			// and start serial are not written. CompanyId -1 matches no company and gives false.
			Assert.Equal(new[] { true, false }, Catalog.Maintenance().SynchronizeProducts(oFields, new[] {
				new Product { CompanyId = iCompanyId, ProductName = sName, ItemReferenceNum96 = "3002", ProductCode = "unflagged", SerialNumberStart = 20 },
				new Product { CompanyId = -1, ProductName = sName } }));

			// The matched product was updated in place, not duplicated.
			Assert.Equal(new[] { sName }, Catalog.Service().GetProducts(iCompanyId));
			string[] aProduct = Catalog.Service().GetProduct(sCompany, "3002", 96);
			Assert.Equal("", aProduct[2]);
			// Start serial 10 from the first sync survives the unflagged 20.
			Assert.Equal("10", aProduct[6]);
		}

		[Fact]
		public void ProductListsAreNamesAndNameIdPairsOrderedByName()
		{
			string sCompany, sA = Rows.Unique("A"), sB = Rows.Unique("B");
			int iCompanyId = Rows.Company(out sCompany);
			// B is added first, yet the lists put A first because they are ordered by name.
			Catalog.Service().AddProduct(iCompanyId, sB, "b", "4002", "42");
			Catalog.Service().AddProduct(iCompanyId, sA, "a", "4001", "41");
			int iA = ProductId(sA), iB = ProductId(sB);

			Assert.Equal(new[] { sA, sB }, Catalog.Service().GetProducts(iCompanyId));
			Assert.Equal(new[] { new[] { sA, iA.ToString() }, new[] { sB, iB.ToString() } }, Catalog.Service().FetchComboProduct(iCompanyId));
			Assert.Contains(sA, Catalog.Service().GetProducts());
			Assert.Contains(Catalog.Service().FetchComboProduct(), a => a.SequenceEqual(new[] { sB, iB.ToString() }));
			// At 64 bits the 64-bit item reference 41 is returned, not the 96-bit 4001.
			Assert.Equal("41", Catalog.Service().GetItemReferenceNumber(sCompany, sA, 64));
		}

		[Fact]
		public void ProductAttributesAreAddedUpdatedFetchedAndDeleted()
		{
			string sCompany, sName = Rows.Unique("Product");
			int iCompanyId = Rows.Company(out sCompany);
			Catalog.Service().AddProduct(iCompanyId, sName, "code", "5001", "51");
			int iId = ProductId(sName);

			Catalog.Service().AddProductAttributes(iId, new[] { new[] { "size", "L" }, new[] { "colour", "red" } });
			// colour is replaced, weight is appended and size is kept, all in first-added order.
			Catalog.Service().UpdateProductAttributes(iId, new[] { new[] { "colour", "blue" }, new[] { "weight", "5" } });
			Assert.Equal(new[] { "size=L", "colour=blue", "weight=5" }, Catalog.Service().GetProductAttributes(sCompany, "5001", 96));

			DataRowCollection oRows = Catalog.Service().FetchProductAttributes(iId).Tables[0].Rows;
			Assert.Equal(3, oRows.Count);
			// Deletes by attribute row id, taking all three at once.
			Catalog.Service().DeleteProductAttributes(oRows.Cast<DataRow>().Select(r => Convert.ToInt32(r["PRODUCTATTRIBUTESID"])).ToArray());
			Assert.Empty(Catalog.Service().FetchProductAttributes(iId).Tables[0].Rows);
		}

		[Fact]
		public void LastSgtinSerialNumberIsOneBeforeTheNext()
		{
			string sCompany, sName = Rows.Unique("Product"), sPlain = Rows.Unique("Plain");
			int iCompanyId = Rows.Company(out sCompany);
			Catalog.Service().AddProduct(iCompanyId, sName, "code", "6001", "61", "100", "199", 1, 2, 3);
			Catalog.Service().AddProduct(iCompanyId, sPlain, "code", "6002", "62");

			// Start 100 makes the next serial 100, so the last serial is 99; a product without
			// serials gives 0.
			Assert.Equal(99, Catalog.Service().GetLastSgtinSerialNumber(sCompany, sName));
			Assert.Equal(0, Catalog.Service().GetLastSgtinSerialNumber(sCompany, sPlain));
			Catalog.Service().PutLastSgtinSerialNumber(sCompany, sName, 120);
			Assert.Equal(120, Catalog.Service().GetLastSgtinSerialNumber(sCompany, sName));
			// Element 8, the next serial, is now one past the value put.
			Assert.Equal("121", Catalog.Service().GetProduct(sCompany, "6001", 96)[8]);
			Catalog.Service().UpdateProductSerialNumber(ProductId(sName), 500);
			// Setting the next serial to 500 makes the last serial 499.
			Assert.Equal(499, Catalog.Service().GetLastSgtinSerialNumber(sCompany, sName));
		}

		[Fact]
		public void DeleteProductRefusesUnknownIdsAndProductsWithAttributesForTheWholeBatch()
		{
			string sCompany, sName = Rows.Unique("Product"), sPlain = Rows.Unique("Plain");
			int iCompanyId = Rows.Company(out sCompany);
			Catalog.Service().AddProduct(iCompanyId, sName, "code", "7001", "71");
			Catalog.Service().AddProduct(iCompanyId, sPlain, "code", "7002", "72");
			int iId = ProductId(sName), iPlain = ProductId(sPlain);
			Catalog.Service().AddProductAttributes(iId, new[] { new[] { "size", "L" } });

			// The unknown id refuses the whole batch, so the plain product is not deleted either.
			Assert.Contains("Product -1 not found", Catalog.DeleteFault(() => Catalog.Service().DeleteProduct(new[] { iPlain, -1 })));
			// The attributes on sName refuse this batch too, and the plain product survives again.
			Assert.Equal("Please delete all the rows from dependent tables before deleting it", Catalog.Fault(() => Catalog.Service().DeleteProduct(new[] { iPlain, iId })));
			// Both products still resolve by their 96-bit references; element 3 of each record is
			// the name.
			Assert.Equal(new[] { sName, sPlain }, new[] { "7001", "7002" }.Select(n => Catalog.Service().GetProduct(sCompany, n, 96)[3]));
		}
	}
}
