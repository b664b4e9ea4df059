using System;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public void AddContainerType(int companyId, string containerTypeName, string containerTypeDescription)
		{
			throw new NotImplementedException();
		}

		public void UpdateContainerType(int containerTypeId, int companyId, string containerTypeName, string containerTypeDescription)
		{
			throw new NotImplementedException();
		}

		public void DeleteContainerType(int[] containerTypeId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchContainerType(int containerTypeId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchContainerType(string companyName, string containerNum, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public DataSet SearchContainerType()
		{
			throw new NotImplementedException();
		}

		public DataSet SearchContainerType(string searchCriteria, string searchValue)
		{
			throw new NotImplementedException();
		}

		public void UpdateContainerTypeAttributes(int containerTypeId, string[][] containerTypeAttributes)
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboContainerType()
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboContainerType(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboContainer()
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboContainer(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[][] FetchComboContainer(int companyId, int containerTypeId)
		{
			throw new NotImplementedException();
		}

		public string GetContainerNum(string companyName, string containerName, int bitLength)
		{
			throw new NotImplementedException();
		}

		public string[] FetchContainerTypes()
		{
			throw new NotImplementedException();
		}

		public string[] FetchContainerTypes(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchContainers()
		{
			throw new NotImplementedException();
		}

		public string[] FetchContainers(int companyId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchContainer(int containerId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchContainer(string companyName, string containerNum, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public void AddContainer(int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64)
		{
			throw new NotImplementedException();
		}

		public void UpdateContainer(int containerId, int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64)
		{
			throw new NotImplementedException();
		}

		public void DeleteContainer(int[] containerId)
		{
			throw new NotImplementedException();
		}

		public DataSet SearchContainer()
		{
			throw new NotImplementedException();
		}

		public DataSet SearchContainer(string searchCriteria, string searchValue)
		{
			throw new NotImplementedException();
		}

		public DataSet FetchContainerAttributes(int containerId)
		{
			throw new NotImplementedException();
		}

		public string[] FetchContainerAttributes(string companyName, string containerNum, int encodingBitLength)
		{
			throw new NotImplementedException();
		}

		public void AddContainerAttributes(int containerId, string[][] containerAttributes)
		{
			throw new NotImplementedException();
		}

		public void UpdateContainerAttributes(int containerId, string[][] containerAttributes)
		{
			throw new NotImplementedException();
		}

		public void DeleteContainerAttributes(int[] containerAttributesId)
		{
			throw new NotImplementedException();
		}
	}
}
