using System;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public long GetLastGraiSerialNumber(string companyName, string assetTypeName)
		{
			throw new NotImplementedException();
		}

		public void PutLastGraiSerialNumber(string companyName, string assetTypeName, long serialNumber)
		{
			throw new NotImplementedException();
		}

		public long GetLastSglnSerialNumber(string companyName, string locationReferenceName)
		{
			throw new NotImplementedException();
		}

		public void PutLastSglnSerialNumber(string companyName, string locationReferenceName, long serialNumber)
		{
			throw new NotImplementedException();
		}

		public long GetLastGidSerialNumber(int epcManager, int objectClass)
		{
			throw new NotImplementedException();
		}

		public void PutLastGidSerialNumber(int epcManager, int objectClass, long serialNumber)
		{
			throw new NotImplementedException();
		}

		public void PutLastStringSerialNumber(string i_schemaTableName, string[][] i_aParameters, string i_sSerialNumber)
		{
			throw new NotImplementedException();
		}

		public void PutLastSerialNumberLong(string i_schemaTableName, string[][] i_aParameters, long i_lserialNumber)
		{
			throw new NotImplementedException();
		}
	}
}
