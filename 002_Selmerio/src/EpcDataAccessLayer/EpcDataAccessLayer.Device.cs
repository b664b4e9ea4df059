using System;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public void AddPrinter(string i_sPrinterName, string i_sDescription, string i_sShareLocation)
		{
			throw new NotImplementedException();
		}

		public void UpdatePrinter(int i_iId, string i_sPrinterName, string i_sDescription, string i_sShareLocation)
		{
			throw new NotImplementedException();
		}

		public void DeletePrinter(int[] i_iId)
		{
			throw new NotImplementedException();
		}

		public void AddBackendInstance(int i_iBackendId, string i_sInstanceName, int i_iHostType, int i_iOrderType)
		{
			throw new NotImplementedException();
		}

		public void UpdateBackendInstance(int i_iInstanceId, int i_iBackendId, int i_iHostType, int i_iOrderType, bool i_bBackendChanged)
		{
			throw new NotImplementedException();
		}

		public void DeleteBackendInstance(int[] i_iInstanceId)
		{
			throw new NotImplementedException();
		}

		public void UpdateBackendInstParam(int i_iInstanceId, string i_sParamName, string i_sParamValue)
		{
			throw new NotImplementedException();
		}

		public void AddRFIDReader(string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId)
		{
			throw new NotImplementedException();
		}

		public void UpdateRFIDReader(int i_sReaderID, string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId)
		{
			throw new NotImplementedException();
		}

		public void DeleteRFIDReader(int[] i_aiReaders)
		{
			throw new NotImplementedException();
		}

		public string[] FetchRFIDReader(int i_iID)
		{
			throw new NotImplementedException();
		}

		public void AddRFIDRead(string i_sEpcTag, string i_sActivityType, string i_sIndicatorDigit, string i_sSsccFirstDigit, int i_iActivityStatus, string i_sEpcManagerNo, string i_sPartitionNo, string i_sSerialNo, string i_sHeaderNo, string i_sFilterValue, string i_sItemReference, string i_sReaderName, string i_sHumanReadableTag)
		{
			throw new NotImplementedException();
		}
	}
}
