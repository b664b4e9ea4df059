using System;
using System.Data;
using System.Globalization;
using com.solralio.scm.rfid.common;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public string[][] FetchComboLocationReferenceType()
		{
			return Pairs("SELECT LOCATIONREFERENCETYPENAME, ID FROM LOCATIONREFERENCETYPE ORDER BY LOCATIONREFERENCETYPENAME");
		}

		public string[][] FetchComboLocationReferenceType(int companyId)
		{
			return Pairs("SELECT LOCATIONREFERENCETYPENAME, ID FROM LOCATIONREFERENCETYPE WHERE COMPANYID = @0 ORDER BY LOCATIONREFERENCETYPENAME", companyId);
		}

		/// <summary>
		/// The type of the location reference that FetchLocationReference(string, string, int)
		/// finds, as { ID, COMPANYID, LOCATIONREFERENCETYPENAME, LOCATIONREFERENCETYPEDESC }.
		/// </summary>
		public string[] FetchLocationReferenceType(string companyName, string locationReferenceNum, int encodingBitLength)
		{
			return Record("Location reference type", "LOCATIONREFERENCETYPE", "ID", LocationReferenceValue("LOCATIONREFERENCETYPEID", companyName, locationReferenceNum, encodingBitLength));
		}

		/// <summary>
		/// The attribute rows of the location reference type, in the order they were added.
		/// </summary>
		public DataSet FetchLocationReferenceTypeAttributes(int locationReferenceTypeId)
		{
			return AttributeRows("LOCREFERENCETYPEATTRIBUTE", "LOCREFTYPEID", locationReferenceTypeId);
		}

		/// <summary>
		/// The attributes, as "key=value" in the order they were added, of the type of the
		/// location reference that FetchLocationReference(string, string, int) finds.
		/// </summary>
		public string[] FetchLocationReferenceTypeAttributes(string companyName, string locationReferenceNum, int encodingBitLength)
		{
			return AttributeStrings("LOCREFERENCETYPEATTRIBUTE", "LOCREFTYPEID", LocationReferenceValue("LOCATIONREFERENCETYPEID", companyName, locationReferenceNum, encodingBitLength));
		}

		/// <summary>
		/// Adds one attribute to the location reference type for each { key, value }.
		/// </summary>
		public void AddLocationReferenceTypeAttributes(int locationReferenceTypeId, string[][] locationReferenceTypeAttributes)
		{
			AddAttributes("LOCREFERENCETYPEATTRIBUTE", "LOCREFTYPEID", locationReferenceTypeId, locationReferenceTypeAttributes);
		}

		/// <summary>
		/// For each { key, value }, sets the value of the type's attribute with that key, or adds
		/// the attribute when the type has none.
		/// </summary>
		public void UpdateLocationReferenceTypeAttributes(int locationReferenceTypeId, string[][] locationReferenceTypeAttributes)
		{
			SetAttributes("LOCREFERENCETYPEATTRIBUTE", "LOCREFTYPEID", locationReferenceTypeId, locationReferenceTypeAttributes);
		}

		/// <summary>
		/// Deletes the attributes of the location reference types of these ids and keeps the
		/// types. All or none: an unknown type id is a DeleteException.
		/// </summary>
		public void DeleteLocationReferenceTypeAttributes(int[] locationReferenceTypeId)
		{
			AllOrNothing(delegate
			{
				foreach (int iId in locationReferenceTypeId)
				{
					if (Scalar("SELECT ID FROM LOCATIONREFERENCETYPE WHERE ID = @0", iId) == null)
						throw new DeleteException("Location reference type " + iId + " not found");
					Execute("DELETE FROM LOCREFERENCETYPEATTRIBUTE WHERE LOCREFTYPEID = @0", iId);
				}
			});
		}

		public void AddLocationReference(int companyId, int locationReferenceTypeId, string locationReferenceName, string effectiveDate, string locationReferenceNum96, string locationReferenceNum64)
		{
			Execute("INSERT INTO LOCATIONREFERENCE (COMPANYID, LOCATIONREFERENCETYPEID, LOCATIONREFERENCENAME, EFFECTIVEDATE, LOCATIONREFERENCENUM96, LOCATIONREFERENCENUM64, ADDDATE) VALUES (@0, @1, @2, @3, @4, @5, datetime('now'))", companyId, locationReferenceTypeId, locationReferenceName, effectiveDate, locationReferenceNum96, locationReferenceNum64);
		}

		/// <summary>
		/// Replaces the location reference's fields; a DataException when there is no location
		/// reference of that id.
		/// </summary>
		public void UpdateLocationReference(int referenceId, int companyId, int locationReferenceTypeId, string locationReferenceName, string effectiveDate, string locationReferenceNum96, string locationReferenceNum64)
		{
			Update("Location reference", "UPDATE LOCATIONREFERENCE SET COMPANYID = @1, LOCATIONREFERENCETYPEID = @2, LOCATIONREFERENCENAME = @3, EFFECTIVEDATE = @4, LOCATIONREFERENCENUM96 = @5, LOCATIONREFERENCENUM64 = @6, EDITDATE = datetime('now') WHERE ID = @0", referenceId, companyId, locationReferenceTypeId, locationReferenceName, effectiveDate, locationReferenceNum96, locationReferenceNum64);
		}

		/// <summary>
		/// Deletes the location references of these ids with their attributes. All or none: a
		/// location reference that other rows use (its SGLN counter) is an
		/// InvalidConstraintException, an unknown id a DeleteException.
		/// </summary>
		public void DeleteLocationReference(int[] referenceId)
		{
			Delete("Location reference", "LOCATIONREFERENCE", referenceId, "LOCATIONREFERENCEATTRIBUTE", "LOCREFID");
		}

		/// <summary>
		/// The location reference as { ID, COMPANYID, LOCATIONREFERENCETYPEID,
		/// LOCATIONREFERENCENAME, EFFECTIVEDATE, LOCATIONREFERENCENUM96, LOCATIONREFERENCENUM64 }.
		/// </summary>
		public string[] FetchLocationReference(int referenceId)
		{
			return Record("Location reference", "LOCATIONREFERENCE", "ID", referenceId);
		}

		/// <summary>
		/// The company's location reference whose number of that bit length
		/// (LOCATIONREFERENCENUM96 or LOCATIONREFERENCENUM64) is the one given, in the order of
		/// FetchLocationReference(int).
		/// </summary>
		public string[] FetchLocationReference(string companyName, string locationReferenceNum, int encodingBitLength)
		{
			return FetchLocationReference(Convert.ToInt32(LocationReferenceValue("ID", companyName, locationReferenceNum, encodingBitLength), CultureInfo.InvariantCulture));
		}

		public string[][] FetchComboLocationReference()
		{
			return Pairs("SELECT LOCATIONREFERENCENAME, ID FROM LOCATIONREFERENCE ORDER BY LOCATIONREFERENCENAME");
		}

		public string[][] FetchComboLocationReference(int locationReferenceTypeId)
		{
			return Pairs("SELECT LOCATIONREFERENCENAME, ID FROM LOCATIONREFERENCE WHERE LOCATIONREFERENCETYPEID = @0 ORDER BY LOCATIONREFERENCENAME", locationReferenceTypeId);
		}

		public DataSet SearchLocationReference()
		{
			return Query("SELECT * FROM LOCATIONREFERENCE");
		}

		public DataSet SearchLocationReference(string searchCriteria, string searchValue)
		{
			return Search("LOCATIONREFERENCE", searchCriteria, searchValue);
		}

		/// <summary>
		/// The attribute rows of the location reference, in the order they were added.
		/// </summary>
		public DataSet FetchLocationReferenceAttributes(int referenceId)
		{
			return AttributeRows("LOCATIONREFERENCEATTRIBUTE", "LOCREFID", referenceId);
		}

		/// <summary>
		/// The attributes, as "key=value" in the order they were added, of the location
		/// reference that FetchLocationReference(string, string, int) finds.
		/// </summary>
		public string[] FetchLocationReferenceAttributes(string companyName, string locationReferenceNum, int encodingBitLength)
		{
			return AttributeStrings("LOCATIONREFERENCEATTRIBUTE", "LOCREFID", LocationReferenceValue("ID", companyName, locationReferenceNum, encodingBitLength));
		}

		/// <summary>
		/// Adds one attribute to the location reference for each { key, value }.
		/// </summary>
		public void AddLocationReferenceAttributes(int referenceId, string[][] locationReferenceAttributes)
		{
			AddAttributes("LOCATIONREFERENCEATTRIBUTE", "LOCREFID", referenceId, locationReferenceAttributes);
		}

		/// <summary>
		/// For each { key, value }, sets the value of the location reference's attribute with that
		/// key, or adds the attribute when the location reference has none.
		/// </summary>
		public void UpdateLocationReferenceAttributes(int referenceId, string[][] locationReferenceAttributes)
		{
			SetAttributes("LOCATIONREFERENCEATTRIBUTE", "LOCREFID", referenceId, locationReferenceAttributes);
		}

		/// <summary>
		/// Deletes the location reference attributes of these ids (LOCREFATTRID). All or none: an
		/// unknown id is a DeleteException.
		/// </summary>
		public void DeleteLocationReferenceAttributes(int[] locationReferenceAttributesId)
		{
			Delete("Location reference attribute", "LOCATIONREFERENCEATTRIBUTE", locationReferenceAttributesId);
		}

		/// <summary>
		/// The number (LOCATIONREFERENCENUM96 or LOCATIONREFERENCENUM64, by bit length) of the
		/// company's location reference of that name.
		/// </summary>
		public string GetLocationReferenceNum(string companyName, string locationReferenceName, int bitLength)
		{
			return Convert.ToString(CompanyValue("Location reference", BitLengthColumn("LOCATIONREFERENCENUM96", "LOCATIONREFERENCENUM64", bitLength), "LOCATIONREFERENCE", "LOCATIONREFERENCENAME", companyName, locationReferenceName), CultureInfo.InvariantCulture);
		}

		public string[] FetchLocationReferenceTypes()
		{
			return Column("SELECT LOCATIONREFERENCETYPENAME FROM LOCATIONREFERENCETYPE ORDER BY LOCATIONREFERENCETYPENAME");
		}

		public string[] FetchLocationReferenceTypes(int companyId)
		{
			return Column("SELECT LOCATIONREFERENCETYPENAME FROM LOCATIONREFERENCETYPE WHERE COMPANYID = @0 ORDER BY LOCATIONREFERENCETYPENAME", companyId);
		}

		public string[] FetchLocationReferences()
		{
			return Column("SELECT LOCATIONREFERENCENAME FROM LOCATIONREFERENCE ORDER BY LOCATIONREFERENCENAME");
		}

		public string[] FetchLocationReferences(int companyId)
		{
			return Column("SELECT LOCATIONREFERENCENAME FROM LOCATIONREFERENCE WHERE COMPANYID = @0 ORDER BY LOCATIONREFERENCENAME", companyId);
		}

		/// <summary>
		/// A column of the company's location reference whose number of that bit length is the
		/// one given; a DataException when there is none.
		/// </summary>
		private object LocationReferenceValue(string i_sColumn, string i_sCompanyName, string i_sLocationReferenceNum, int i_iBitLength)
		{
			return CompanyValue("Location reference", i_sColumn, "LOCATIONREFERENCE", BitLengthColumn("LOCATIONREFERENCENUM96", "LOCATIONREFERENCENUM64", i_iBitLength), i_sCompanyName, i_sLocationReferenceNum);
		}
	}
}
