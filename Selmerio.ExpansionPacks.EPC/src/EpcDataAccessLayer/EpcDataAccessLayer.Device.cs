using System;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		#region Printers
		public void AddPrinter(string i_sPrinterName, string i_sDescription, string i_sShareLocation)
		{
			Execute("INSERT INTO PRINTER (PRINTERNAME, DESCRIPTION, SHARELOCATION, ADDDATE) VALUES (@0, @1, @2, datetime('now'))",
				i_sPrinterName, i_sDescription, i_sShareLocation);
		}

		/// <summary>
		/// Replaces the printer's fields; a DataException when there is no printer of that id.
		/// </summary>
		public void UpdatePrinter(int i_iId, string i_sPrinterName, string i_sDescription, string i_sShareLocation)
		{
			Update("Printer", "UPDATE PRINTER SET PRINTERNAME = @1, DESCRIPTION = @2, SHARELOCATION = @3, EDITDATE = datetime('now') WHERE ID = @0",
				i_iId, i_sPrinterName, i_sDescription, i_sShareLocation);
		}

		/// <summary>
		/// Deletes the printers, all or none; DeleteException when an id does not exist.
		/// </summary>
		public void DeletePrinter(int[] i_aiIds)
		{
			Delete("Printer", "PRINTER", i_aiIds);
		}
		#endregion

		#region Backend instances
		/// <summary>
		/// Adds an instance of a backend definition (BACKENDDEFINITION, which no web method adds);
		/// an unknown backend fails its foreign key. Its parameters are set one by one with
		/// UpdateBackendInstParam.
		/// </summary>
		public void AddBackendInstance(int i_iBackendId, string i_sInstanceName, int i_iHostType, int i_iOrderType)
		{
			Execute("INSERT INTO BACKENDINSTANCE (INSTANCENAME, BACKENDID, HOSTTYPE, ORDERTYPE, ADDDATE) VALUES (@0, @1, @2, @3, datetime('now'))",
				i_sInstanceName, i_iBackendId, i_iHostType, i_iOrderType);
		}

		/// <summary>
		/// Sets the instance's backend, host type and order type (the name stays). When
		/// i_bBackendChanged is true the instance now runs another backend, whose parameters
		/// differ: its old parameter values (BACKENDINSTPARAM) are deleted. A DataException when
		/// there is no instance of that id.
		/// </summary>
		public void UpdateBackendInstance(int i_iInstanceId, int i_iBackendId, int i_iHostType, int i_iOrderType, bool i_bBackendChanged)
		{
			Update("Backend instance", "UPDATE BACKENDINSTANCE SET BACKENDID = @1, HOSTTYPE = @2, ORDERTYPE = @3, EDITDATE = datetime('now') WHERE ID = @0",
				i_iInstanceId, i_iBackendId, i_iHostType, i_iOrderType);
			if (i_bBackendChanged)
				Execute("DELETE FROM BACKENDINSTPARAM WHERE INSTANCEID = @0", i_iInstanceId);
		}

		/// <summary>
		/// Deletes the instances with their parameter values, all or none; DeleteException when
		/// an id does not exist, InvalidConstraintException when a reader still uses one.
		/// </summary>
		public void DeleteBackendInstance(int[] i_aiInstanceIds)
		{
			Delete("Backend instance", "BACKENDINSTANCE", i_aiInstanceIds, "BACKENDINSTPARAM", "INSTANCEID");
		}

		/// <summary>
		/// Sets the value of the instance's parameter, adding the parameter when the instance has
		/// none of that name.
		/// </summary>
		public void UpdateBackendInstParam(int i_iInstanceId, string i_sParamName, string i_sParamValue)
		{
			Put("BACKENDINSTPARAM", "PARAMVALUE", i_sParamValue, new string[] { "INSTANCEID", "PARAMNAME" }, i_iInstanceId, i_sParamName);
		}
		#endregion

		#region RFID readers and reads
		/// <summary>
		/// Adds a reader that hands its reads to the backend instance; an instance id of 0 or less
		/// means none (NULL).
		/// </summary>
		public void AddRFIDReader(string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId)
		{
			Execute("INSERT INTO RFIDREADER (READERNAME, DESCRIPTION, GROUPREADER, READERFUNCTION, READERLOCATION, BACKENDINSTANCE, ADDDATE) VALUES (@0, @1, @2, @3, @4, @5, datetime('now'))",
				i_sReaderName, i_sDescription, i_bGrpReader ? 1 : 0, i_sReaderFunction, i_sReaderLocation, i_iInstanceId > 0 ? (object)i_iInstanceId : null);
		}

		/// <summary>
		/// Replaces the reader's fields as AddRFIDReader sets them; a DataException when there is
		/// no reader of that id.
		/// </summary>
		public void UpdateRFIDReader(int i_iReaderID, string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId)
		{
			Update("RFID reader", "UPDATE RFIDREADER SET READERNAME = @1, DESCRIPTION = @2, GROUPREADER = @3, READERFUNCTION = @4, READERLOCATION = @5, BACKENDINSTANCE = @6, EDITDATE = datetime('now') WHERE ID = @0",
				i_iReaderID, i_sReaderName, i_sDescription, i_bGrpReader ? 1 : 0, i_sReaderFunction, i_sReaderLocation, i_iInstanceId > 0 ? (object)i_iInstanceId : null);
		}

		/// <summary>
		/// Deletes the readers, all or none; DeleteException when an id does not exist.
		/// </summary>
		public void DeleteRFIDReader(int[] i_aiReaders)
		{
			Delete("RFID reader", "RFIDREADER", i_aiReaders);
		}

		/// <summary>
		/// The reader as { ID, READERNAME, DESCRIPTION, READERFUNCTION, GROUPREADER ("1" or "0"),
		/// READERLOCATION, BACKENDINSTANCE ("" for none) }.
		/// </summary>
		public string[] FetchRFIDReader(int i_iID)
		{
			return Record("RFID reader", "RFIDREADER", "ID", i_iID);
		}

		/// <summary>
		/// Stores one read; ADDDATE is the time of the read. The indicator digit, SSCC first digit,
		/// header number and filter value are integers ("" is NULL).
		/// </summary>
		public void AddRFIDRead(string i_sEpcTag, string i_sActivityType, string i_sIndicatorDigit, string i_sSsccFirstDigit, int i_iActivityStatus, string i_sEpcManagerNo, string i_sPartitionNo, string i_sSerialNo, string i_sHeaderNo, string i_sFilterValue, string i_sItemReference, string i_sReaderName, string i_sHumanReadableTag)
		{
			Execute("INSERT INTO RFIDREAD (EPCTAG, ACTIVITYTYPE, INDICATORDIGIT, SSCCFIRSTDIGIT, ACTIVITYSTATUS, EPCMANAGERNUMBER, PARTITIONNUMBER, SERIALNUMBER, HEADERNUMBER, FILTERVALUE, ITEMREFERENCE, READERNAME, HUMANREADABLETAG, ADDDATE)"
				+ " VALUES (@0, @1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, datetime('now'))",
				i_sEpcTag, i_sActivityType, Number(i_sIndicatorDigit), Number(i_sSsccFirstDigit), i_iActivityStatus, i_sEpcManagerNo, i_sPartitionNo,
				i_sSerialNo, Number(i_sHeaderNo), Number(i_sFilterValue), i_sItemReference, i_sReaderName, i_sHumanReadableTag);
		}
		#endregion
	}
}
