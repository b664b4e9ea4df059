/*
 * Carries a printer record as three string entries (name, description and share location), keyed
 * by the inherited ID.
 */
namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Summary description for PrinterTO.
	/// </summary>
	public class PrinterTO : BaseTO
	{
		public PrinterTO()
		{
		}

		public string GetPrinterName()
		{
			return GetString("PRINTERNAME");
		}
		public void SetPrinterName(string i_sValue)
		{
			this.Set("PRINTERNAME", i_sValue);
		}

		public string GetDescription()
		{
			return GetString("DESCRIPTION");
		}
		public void SetDescription(string i_sValue)
		{
			this.Set("DESCRIPTION", i_sValue);
		}
		/// <summary>
		/// Share location is stored as given, with no path or format check. An unset value reads
		/// back as null.
		/// </summary>
		public string GetShareLocation()
		{
			return GetString("SHARELOCATION");
		}
		public void SetShareLocation(string i_sValue)
		{
			this.Set("SHARELOCATION", i_sValue);
		}
	}
}
