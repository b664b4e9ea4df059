using System;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public long GetCount(ListRequest i_oRequest)
		{
			throw new NotImplementedException();
		}

		public DataSet GetData(ListRequest i_oRequest)
		{
			throw new NotImplementedException();
		}

		public DataSet GetDataBySql(string i_sSql)
		{
			throw new NotImplementedException();
		}

		public string[] GetPrinterData(int i_iTemplateId, string i_sSql, string[] i_aKeys, string[] i_aValues)
		{
			throw new NotImplementedException();
		}

		public void ImportFile(string filePath, string logFilePath)
		{
			throw new NotImplementedException();
		}

		public DataSet GetDataSet()
		{
			throw new NotImplementedException();
		}
	}
}
