using System;
using System.Data;
using System.Globalization;
using com.solralio.scm.rfid.common;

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
			if (Execute("UPDATE CONTAINERTYPE SET COMPANYID = @1, CONTAINERTYPENAME = @2, CONTAINERTYPEDESC = @3, EDITDATE = datetime('now') WHERE ID = @0",
				containerTypeId, companyId, containerTypeName, containerTypeDescription) == 0)
				throw new DataException("Container type " + containerTypeId + " not found");
		}

		/// <summary>
		/// Deletes the container types with their attributes, all or none: an id that does not
		/// exist is a DeleteException, a type that containers use an InvalidConstraintException.
		/// </summary>
		public void DeleteContainerType(int[] containerTypeId)
		{
			AllOrNothing(delegate
			{
				foreach (int iId in containerTypeId)
				{
					Execute("DELETE FROM CONTAINERTYPEATTRIBUTE WHERE CONTAINERTYPEID = @0", iId);
					if (Execute("DELETE FROM CONTAINERTYPE WHERE ID = @0", iId) == 0)
						throw new DeleteException("Container type " + iId + " not found");
				}
			});
		}

		/// <summary>
		/// The container type: ID, COMPANYID, CONTAINERTYPENAME, CONTAINERTYPEDESC.
		/// </summary>
		public string[] FetchContainerType(int containerTypeId)
		{
			return Record("Container type " + containerTypeId,
				"SELECT ID, COMPANYID, CONTAINERTYPENAME, CONTAINERTYPEDESC FROM CONTAINERTYPE WHERE ID = @0", containerTypeId);
		}

		/// <summary>
		/// The type of the company's container with that number (CONTAINERNUM96 or CONTAINERNUM64
		/// by the bit length), in FetchContainerType(int)'s order.
		/// </summary>
		public string[] FetchContainerType(string companyName, string containerNum, int encodingBitLength)
		{
			return Record("Container type", "SELECT T.ID, T.COMPANYID, T.CONTAINERTYPENAME, T.CONTAINERTYPEDESC FROM CONTAINERTYPE T JOIN CONTAINER C ON C.CONTAINERTYPEID = T.ID WHERE C.ID = @0",
				ContainerId(companyName, containerNum, encodingBitLength));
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
			SetContainerAttributes("CONTAINERTYPEATTRIBUTE", "CONTAINERTYPEID", containerTypeId, containerTypeAttributes);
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
				companyId, containerTypeId, containerName, ContainerNumber(containerNum96), ContainerNumber(containerNum64));
		}

		public void UpdateContainer(int containerId, int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64)
		{
			if (Execute("UPDATE CONTAINER SET COMPANYID = @1, CONTAINERTYPEID = @2, CONTAINERNAME = @3, CONTAINERNUM96 = @4, CONTAINERNUM64 = @5, EDITDATE = datetime('now') WHERE ID = @0",
				containerId, companyId, containerTypeId, containerName, ContainerNumber(containerNum96), ContainerNumber(containerNum64)) == 0)
				throw new DataException("Container " + containerId + " not found");
		}

		/// <summary>
		/// Deletes the containers with their attributes, all or none; an id that does not exist is
		/// a DeleteException.
		/// </summary>
		public void DeleteContainer(int[] containerId)
		{
			AllOrNothing(delegate
			{
				foreach (int iId in containerId)
				{
					Execute("DELETE FROM CONTAINERATTRIBUTE WHERE CONTAINERID = @0", iId);
					if (Execute("DELETE FROM CONTAINER WHERE ID = @0", iId) == 0)
						throw new DeleteException("Container " + iId + " not found");
				}
			});
		}

		/// <summary>
		/// The container: ID, COMPANYID, CONTAINERTYPEID, CONTAINERNAME, CONTAINERNUM96,
		/// CONTAINERNUM64.
		/// </summary>
		public string[] FetchContainer(int containerId)
		{
			return Record("Container " + containerId,
				"SELECT ID, COMPANYID, CONTAINERTYPEID, CONTAINERNAME, CONTAINERNUM96, CONTAINERNUM64 FROM CONTAINER WHERE ID = @0", containerId);
		}

		/// <summary>
		/// The company's container with that number (CONTAINERNUM96 or CONTAINERNUM64 by the bit
		/// length), in FetchContainer(int)'s order.
		/// </summary>
		public string[] FetchContainer(string companyName, string containerNum, int encodingBitLength)
		{
			return FetchContainer((int)ContainerId(companyName, containerNum, encodingBitLength));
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
			return Convert.ToString(Value("Container " + containerName, "SELECT C." + ContainerNumColumn(bitLength) + " FROM CONTAINER C JOIN COMPANY P ON P.ID = C.COMPANYID WHERE P.COMPANYNAME = @0 AND C.CONTAINERNAME = @1",
				companyName, containerName), CultureInfo.InvariantCulture);
		}
		#endregion

		#region Container attributes
		/// <summary>
		/// The container's attribute rows (all columns of CONTAINERATTRIBUTE).
		/// </summary>
		public DataSet FetchContainerAttributes(int containerId)
		{
			return Query("SELECT * FROM CONTAINERATTRIBUTE WHERE CONTAINERID = @0 ORDER BY CONTATTRID", containerId);
		}

		/// <summary>
		/// The attributes, as "key=value", of the company's container with that number
		/// (CONTAINERNUM96 or CONTAINERNUM64 by the bit length).
		/// </summary>
		public string[] FetchContainerAttributes(string companyName, string containerNum, int encodingBitLength)
		{
			return Column("SELECT ATTRIBUTEKEY || '=' || IFNULL(ATTRIBUTEVALUE, '') FROM CONTAINERATTRIBUTE WHERE CONTAINERID = @0 ORDER BY CONTATTRID",
				ContainerId(companyName, containerNum, encodingBitLength));
		}

		/// <summary>
		/// Adds the attributes, one { key, value } per inner array.
		/// </summary>
		public void AddContainerAttributes(int containerId, string[][] containerAttributes)
		{
			AllOrNothing(delegate
			{
				foreach (string[] aAttribute in containerAttributes)
					Execute("INSERT INTO CONTAINERATTRIBUTE (CONTAINERID, ATTRIBUTEKEY, ATTRIBUTEVALUE, ADDDATE) VALUES (@0, @1, @2, datetime('now'))",
						containerId, aAttribute[0], aAttribute[1]);
			});
		}

		public void UpdateContainerAttributes(int containerId, string[][] containerAttributes)
		{
			SetContainerAttributes("CONTAINERATTRIBUTE", "CONTAINERID", containerId, containerAttributes);
		}

		/// <summary>
		/// Deletes the attributes by CONTATTRID, all or none; an id that does not exist is a
		/// DeleteException.
		/// </summary>
		public void DeleteContainerAttributes(int[] containerAttributesId)
		{
			AllOrNothing(delegate
			{
				foreach (int iId in containerAttributesId)
					if (Execute("DELETE FROM CONTAINERATTRIBUTE WHERE CONTATTRID = @0", iId) == 0)
						throw new DeleteException("Container attribute " + iId + " not found");
			});
		}
		#endregion

		#region Helpers
		/// <summary>
		/// The id of the company's container with that number; a DataException when there is none.
		/// </summary>
		private long ContainerId(string i_sCompanyName, string i_sContainerNum, int i_iBitLength)
		{
			return (long)Value("Container " + i_sContainerNum, "SELECT C.ID FROM CONTAINER C JOIN COMPANY P ON P.ID = C.COMPANYID WHERE P.COMPANYNAME = @0 AND C." + ContainerNumColumn(i_iBitLength) + " = @1",
				i_sCompanyName, ContainerNumber(i_sContainerNum));
		}

		/// <summary>
		/// CONTAINERNUM96 for 96 bits, CONTAINERNUM64 for 64; a DataException otherwise.
		/// </summary>
		private static string ContainerNumColumn(int i_iBitLength)
		{
			if (i_iBitLength != 96 && i_iBitLength != 64)
				throw new DataException("Bit length " + i_iBitLength + " is not 96 or 64");
			return "CONTAINERNUM" + i_iBitLength;
		}

		/// <summary>
		/// A container number given as a string as the integer it stores as; null for "" or null.
		/// </summary>
		private static object ContainerNumber(string i_sNumber)
		{
			if (string.IsNullOrEmpty(i_sNumber))
				return null;
			return long.Parse(i_sNumber, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Sets the value of each { key, value } attribute of the owner, adding the keys it lacks;
		/// all or none.
		/// </summary>
		private void SetContainerAttributes(string i_sTable, string i_sOwnerColumn, int i_iOwnerId, string[][] i_aAttributes)
		{
			AllOrNothing(delegate
			{
				foreach (string[] aAttribute in i_aAttributes)
					if (Execute("UPDATE " + i_sTable + " SET ATTRIBUTEVALUE = @2, EDITDATE = datetime('now') WHERE " + i_sOwnerColumn + " = @0 AND ATTRIBUTEKEY = @1",
						i_iOwnerId, aAttribute[0], aAttribute[1]) == 0)
						Execute("INSERT INTO " + i_sTable + " (" + i_sOwnerColumn + ", ATTRIBUTEKEY, ATTRIBUTEVALUE, ADDDATE) VALUES (@0, @1, @2, datetime('now'))",
							i_iOwnerId, aAttribute[0], aAttribute[1]);
			});
		}

		/// <summary>
		/// Runs the work in one transaction: committed when it returns, rolled back when it
		/// throws.
		/// </summary>
		private void AllOrNothing(Action i_oWork)
		{
			Execute("BEGIN");
			try
			{
				i_oWork();
				Execute("COMMIT");
			}
			catch
			{
				Execute("ROLLBACK");
				throw;
			}
		}
		#endregion
	}
}
