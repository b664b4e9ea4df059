using System;
using System.Collections;

namespace SolraLio.RFID.Archiving
{
	/// <summary>
	/// Moves old RFID reads and closed orders out of the live tables into the archive.
	/// </summary>
	public class RFIDArchive
	{
		public RFIDArchive()
		{
		}

		public void Archive(bool i_bRFIDReads, bool i_bOrders, long i_lAgeDays, Hashtable i_oDatabaseSettings, Hashtable i_oArchivingSettings)
		{
			throw new NotImplementedException();
		}
	}
}
