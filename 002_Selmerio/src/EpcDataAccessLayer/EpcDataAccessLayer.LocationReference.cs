using System;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public string[][] FetchComboLocationReferenceType()
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboLocationReferenceType(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchLocationReferenceType(string companyName, string locationReferenceNum, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public DataSet FetchLocationReferenceTypeAttributes(int locationReferenceTypeId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchLocationReferenceTypeAttributes(string companyName, string locationReferenceNum, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public void AddLocationReferenceTypeAttributes(int locationReferenceTypeId, string[][] locationReferenceTypeAttributes)
		{
			throw new NotImplementedException();
		}

		public void UpdateLocationReferenceTypeAttributes(int locationReferenceTypeId, string[][] locationReferenceTypeAttributes)
		{
			throw new NotImplementedException();
		}

		public void DeleteLocationReferenceTypeAttributes(int[] locationReferenceTypeId)
		{
			throw new NotImplementedException();
		}

		public void AddLocationReference(int companyId, int locationReferenceTypeId, string locationReferenceName, string effectiveDate, string locationReferenceNum96, string locationReferenceNum64)
		{
			throw new NotImplementedException();
		}

		public void UpdateLocationReference(int referenceId, int companyId, int locationReferenceTypeId, string locationReferenceName, string effectiveDate, string locationReferenceNum96, string locationReferenceNum64)
		{
			throw new NotImplementedException();
		}

		public void DeleteLocationReference(int[] referenceId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchLocationReference(int referenceId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchLocationReference(string companyName, string locationReferenceNum, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboLocationReference()
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboLocationReference(int locationReferenceTypeId)
		{
			throw new NotImplementedException();
		}

		public DataSet SearchLocationReference()
		{
			throw new NotImplementedException();
		}

		public DataSet SearchLocationReference(string searchCriteria, string searchValue)
		{
			throw new NotImplementedException();
		}

		public DataSet FetchLocationReferenceAttributes(int referenceId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchLocationReferenceAttributes(string companyName, string locationReferenceNum, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public void AddLocationReferenceAttributes(int referenceId, string[][] locationReferenceAttributes)
		{
			throw new NotImplementedException();
		}

		public void UpdateLocationReferenceAttributes(int referenceId, string[][] locationReferenceAttributes)
		{
			throw new NotImplementedException();
		}

		public void DeleteLocationReferenceAttributes(int[] locationReferenceAttributesId)
		{
			throw new NotImplementedException();
		}

		public string GetLocationReferenceNum(string companyName, string locationReferenceName, int bitLength)
		{
			throw new NotImplementedException();
		}

		public string[] FetchLocationReferenceTypes()
		{
			throw new NotImplementedException();
		}

		public string[] FetchLocationReferenceTypes(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchLocationReferences()
		{
			throw new NotImplementedException();
		}

		public string[] FetchLocationReferences(int companyId)
		{
			throw new NotImplementedException();
		}
	}
}
