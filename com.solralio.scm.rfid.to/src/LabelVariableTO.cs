using System.Collections;

namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Summary description for LabelVariableTO.
	/// </summary>
	public class LabelVariableTO : BaseTO
	{
		/// <summary>
		/// Variable of a label, keyed by label id and variable name instead of ID.
		/// </summary>
		public LabelVariableTO()
		{
		}
		public long GetLabelId()
		{
			return GetLong("LABELID");
		}

		/// <summary>
		/// Sets the data item
		/// </summary>
		/// <param name="i_lID">The label id</param>
		public void SetLabelId(long i_lID)
		{
			this.Set("LABELID", i_lID);
		}

		/// <summary>
		/// Gets the data item
		/// </summary>
		public string GetName()
		{
			return GetString("NAME");
		}

		/// <summary>
		/// Sets the data item
		/// </summary>
		/// <param name="i_sValue">The name</param>
		public void SetName(string i_sValue)
		{
			this.Set("NAME", i_sValue);
		}

		/// <summary>
		/// Gets the data item
		/// </summary>
		public string GetVal()
		{
			return GetString("VAL");
		}

		/// <summary>
		/// Sets the data item
		/// </summary>
		/// <param name="i_sValue">The value</param>
		public void SetVal(string i_sValue)
		{
			this.Set("VAL", i_sValue);
		}

		/// <summary>
		/// Composite key: LABELID, then NAME.
		/// </summary>
		public override ArrayList GetPrimaryKeys()
		{
			ArrayList keys = new ArrayList();
			keys.Add("LABELID");
			keys.Add("NAME");
			return keys;
		}

		/// <summary>
		/// Order matches GetPrimaryKeys: label id first, then name.
		/// </summary>
		public override ArrayList GetPrimaryKeyValues()
		{
			ArrayList list = new ArrayList();
			list.Add(this.GetLabelId());
			list.Add(this.GetName());
			return list;
		}
	}
}
