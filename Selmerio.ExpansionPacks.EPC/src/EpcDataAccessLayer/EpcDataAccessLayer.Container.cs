using System;
using System.Data;
using System.Globalization;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		#region Container types
		public void AddContainerType(int companyId, string containerTypeName, string containerTypeDescription)
		{
			Execute("INSERT INTO CONTAINERTYPE (COMPANYID, CONTAINERTYPENAME, CONTAINERTYPEDESC, ADDDATE) VALUES (@0, @1, @2, datetime('now'))",
				companyId, containerTypeName, containerTypeDescription);
		}

		public void UpdateContainerType(int containerTypeId, int companyId, string containerTypeName, string containerTypeDescription)
		{
			Update("Container type", "UPDATE CONTAINERTYPE SET COMPANYID = @1, CONTAINERTYPENAME = @2, CONTAINERTYPEDESC = @3, EDITDATE = datetime('now') WHERE ID = @0",
				containerTypeId, companyId, containerTypeName, containerTypeDescription);
		}

		/// <summary>
		/// Deletes the container types with their attributes, all or none: an id that does not
		/// exist is a DeleteException, a type that containers use an InvalidConstraintException.
		/// </summary>
		public void DeleteContainerType(int[] containerTypeId)
		{
			Delete("Container type", "CONTAINERTYPE", containerTypeId, "CONTAINERTYPEATTRIBUTE", "CONTAINERTYPEID");
		}

		/// <summary>
		/// The container type: ID, COMPANYID, CONTAINERTYPENAME, CONTAINERTYPEDESC.
		/// </summary>
		public string[] FetchContainerType(int containerTypeId)
		{
			return Record("Container type", "CONTAINERTYPE", "ID", containerTypeId);
		}

		/// <summary>
		/// The type of the company's container with that number (CONTAINERNUM96 or CONTAINERNUM64
		/// by the bit length), in FetchContainerType(int)'s order.
		/// </summary>
		public string[] FetchContainerType(string companyName, string containerNum, int encodingBitLength)
		{
			return FetchContainerType(Convert.ToInt32(ContainerValue("CONTAINERTYPEID", companyName, containerNum, encodingBitLength)));
		}

		public DataSet SearchContainerType()
		{
			return Query("SELECT * FROM CONTAINERTYPE");
		}

		public DataSet SearchContainerType(string searchCriteria, string searchValue)
		{
			return Search("CONTAINERTYPE", searchCriteria, searchValue);
		}

		public void UpdateContainerTypeAttributes(int containerTypeId, string[][] containerTypeAttributes)
		{
			SetAttributes("CONTAINERTYPEATTRIBUTE", "CONTAINERTYPEID", containerTypeId, containerTypeAttributes);
		}

		public string[][] FetchComboContainerType()
		{
			return Pairs("SELECT CONTAINERTYPENAME, ID FROM CONTAINERTYPE ORDER BY CONTAINERTYPENAME");
		}

		public string[][] FetchComboContainerType(int companyId)
		{
			return Pairs("SELECT CONTAINERTYPENAME, ID FROM CONTAINERTYPE WHERE COMPANYID = @0 ORDER BY CONTAINERTYPENAME", companyId);
		}

		public string[] FetchContainerTypes()
		{
			return Column("SELECT CONTAINERTYPENAME FROM CONTAINERTYPE ORDER BY CONTAINERTYPENAME");
		}

		public string[] FetchContainerTypes(int companyId)
		{
			return Column("SELECT CONTAINERTYPENAME FROM CONTAINERTYPE WHERE COMPANYID = @0 ORDER BY CONTAINERTYPENAME", companyId);
		}
		#endregion

		#region Containers
		/// <summary>
		/// Adds a container; its numbers are integers given as strings, "" or null for none.
		/// </summary>
		public void AddContainer(int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64)
		{
			Execute("INSERT INTO CONTAINER (COMPANYID, CONTAINERTYPEID, CONTAINERNAME, CONTAINERNUM96, CONTAINERNUM64, ADDDATE) VALUES (@0, @1, @2, @3, @4, datetime('now'))",
				companyId, containerTypeId, containerName, Number(containerNum96), Number(containerNum64));
		}

		public void UpdateContainer(int containerId, int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64)
		{
			Update("Container", "UPDATE CONTAINER SET COMPANYID = @1, CONTAINERTYPEID = @2, CONTAINERNAME = @3, CONTAINERNUM96 = @4, CONTAINERNUM64 = @5, EDITDATE = datetime('now') WHERE ID = @0",
				containerId, companyId, containerTypeId, containerName, Number(containerNum96), Number(containerNum64));
		}

		/// <summary>
		/// Deletes the containers with their attributes, all or none; an id that does not exist is
		/// a DeleteException.
		/// </summary>
		public void DeleteContainer(int[] containerId)
		{
			Delete("Container", "CONTAINER", containerId, "CONTAINERATTRIBUTE", "CONTAINERID");
		}

		/// <summary>
		/// The container: ID, COMPANYID, CONTAINERTYPEID, CONTAINERNAME, CONTAINERNUM96,
		/// CONTAINERNUM64.
		/// </summary>
		public string[] FetchContainer(int containerId)
		{
			return Record("Container", "CONTAINER", "ID", containerId);
		}

		/// <summary>
		/// The company's container with that number (CONTAINERNUM96 or CONTAINERNUM64 by the bit
		/// length), in FetchContainer(int)'s order.
		/// </summary>
		public string[] FetchContainer(string companyName, string containerNum, int encodingBitLength)
		{
			return FetchContainer(Convert.ToInt32(ContainerValue("ID", companyName, containerNum, encodingBitLength)));
		}

		public string[] FetchContainers()
		{
			return Column("SELECT CONTAINERNAME FROM CONTAINER ORDER BY CONTAINERNAME");
		}

		public string[] FetchContainers(int companyId)
		{
			return Column("SELECT CONTAINERNAME FROM CONTAINER WHERE COMPANYID = @0 ORDER BY CONTAINERNAME", companyId);
		}

		public string[][] FetchComboContainer()
		{
			return Pairs("SELECT CONTAINERNAME, ID FROM CONTAINER ORDER BY CONTAINERNAME");
		}

		public string[][] FetchComboContainer(int companyId)
		{
			return Pairs("SELECT CONTAINERNAME, ID FROM CONTAINER WHERE COMPANYID = @0 ORDER BY CONTAINERNAME", companyId);
		}

		public string[][] FetchComboContainer(int companyId, int containerTypeId)
		{
			return Pairs("SELECT CONTAINERNAME, ID FROM CONTAINER WHERE COMPANYID = @0 AND CONTAINERTYPEID = @1 ORDER BY CONTAINERNAME", companyId, containerTypeId);
		}

		public DataSet SearchContainer()
		{
			return Query("SELECT * FROM CONTAINER");
		}

		public DataSet SearchContainer(string searchCriteria, string searchValue)
		{
			return Search("CONTAINER", searchCriteria, searchValue);
		}

		/// <summary>
		/// The number (CONTAINERNUM96 or CONTAINERNUM64 by the bit length) of the company's
		/// container with that name.
		/// </summary>
		public string GetContainerNum(string companyName, string containerName, int bitLength)
		{
			return Convert.ToString(CompanyValue("Container", BitLengthColumn("CONTAINERNUM96", "CONTAINERNUM64", bitLength), "CONTAINER", "CONTAINERNAME", companyName, containerName), CultureInfo.InvariantCulture);
		}
		#endregion

		#region Container attributes
		/// <summary>
		/// The container's attribute rows (all columns of CONTAINERATTRIBUTE).
		/// </summary>
		public DataSet FetchContainerAttributes(int containerId)
		{
			return AttributeRows("CONTAINERATTRIBUTE", "CONTAINERID", containerId);
		}

		/// <summary>
		/// The attributes, as "key=value", of the company's container with that number
		/// (CONTAINERNUM96 or CONTAINERNUM64 by the bit length).
		/// </summary>
		public string[] FetchContainerAttributes(string companyName, string containerNum, int encodingBitLength)
		{
			return AttributeStrings("CONTAINERATTRIBUTE", "CONTAINERID", ContainerValue("ID", companyName, containerNum, encodingBitLength));
		}

		public void AddContainerAttributes(int containerId, string[][] containerAttributes)
		{
			AddAttributes("CONTAINERATTRIBUTE", "CONTAINERID", containerId, containerAttributes);
		}

		public void UpdateContainerAttributes(int containerId, string[][] containerAttributes)
		{
			SetAttributes("CONTAINERATTRIBUTE", "CONTAINERID", containerId, containerAttributes);
		}

		/// <summary>
		/// Deletes the attributes by CONTATTRID, all or none; an id that does not exist is a
		/// DeleteException.
		/// </summary>
		public void DeleteContainerAttributes(int[] containerAttributesId)
		{
			Delete("Container attribute", "CONTAINERATTRIBUTE", containerAttributesId);
		}
		#endregion

		#region Helpers
		/// <summary>
		/// A column of the company's container with that number (CONTAINERNUM96 or CONTAINERNUM64
		/// by the bit length); a DataException when there is none.
		/// </summary>
		private object ContainerValue(string i_sColumn, string i_sCompanyName, string i_sContainerNum, int i_iBitLength)
		{
			return CompanyValue("Container", i_sColumn, "CONTAINER", BitLengthColumn("CONTAINERNUM96", "CONTAINERNUM64", i_iBitLength), i_sCompanyName, Number(i_sContainerNum));
		}
		#endregion
	}
}
