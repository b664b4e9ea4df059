/*
 * Holds a label template's name and an SQL statement as string entries, keyed by the inherited ID.
 * The statement is only stored here, never run or checked.
 */
namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Summary description for LabelTemplateTO.
	/// </summary>
	public class LabelTemplateTO : BaseTO
	{
		public LabelTemplateTO()
		{
		}

		public string GetName()
		{
			return GetString("NAME");
		}
		public void SetName(string i_sValue)
		{
			this.Set("NAME", i_sValue);
		}
		public string GetSqlStmt()
		{
			return GetString("SQLSTMT");
		}
		public void SetSqlStmt(string i_sValue)
		{
			this.Set("SQLSTMT", i_sValue);
		}

	}
}
