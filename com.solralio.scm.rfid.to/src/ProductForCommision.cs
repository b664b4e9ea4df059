/*
 * Mutable value type of public fields; assigning or passing it copies all fields unless it is
 * passed by ref.
 */
using System;

namespace com.solralio.scm.rfid.to
{
	public struct ProductForCommision
	{
		public String sItemRef96;
		public String sItemRef64;
		public int lPalletIndicatorDigit;
		public int lCaseIndicatorDigit;
		public int lEachIndicatorDigit;
		public long lSerialNumberLast;
		public long o_value;
		public String o_error;
		public Boolean bRetValue;
	}
}
