using System;
using System.Data;

namespace com.solralio.scm.rfid.data
{
	public partial class EpcDataAccessLayer
	{
		public bool[] SynchronizeOrders(OrderHeader[] i_oOrders)
		{
			throw new NotImplementedException();
		}

		public void UpdateEPCContainerId(string[] i_aKeys, string[] i_aTags, string[] i_aHumanRdblTags)
		{
			throw new NotImplementedException();
		}

		public void UpdateContainerStatus(string[] i_aEpcTags, int i_lStatus)
		{
			throw new NotImplementedException();
		}

		public void UpdateContainerStatusToPrint(int i_lPrintBy, string i_sOrderID, string i_sOrderLineId, string i_sContainerId)
		{
			throw new NotImplementedException();
		}
	}
}
