/*
 * Base for the attribute records: it adds a string key/value pair to the inherited table, and each
 * subclass adds owner and attribute ids and overrides the primary key.
 */
namespace com.solralio.scm.rfid.to
{
	/// <summary>
	/// Summary description for AttributesTO.
	/// </summary>
	public class AttributesTO : BaseTO
	{

		public AttributesTO()
		{
		}

		public string GetAttributeKey()
		{
			return GetString("ATTRIBUTEKEY");
		}
		public void SetAttributeKey(string i_sValue)
		{
			this.Set("ATTRIBUTEKEY",i_sValue);
		}
		public string GetAttributeValue()
		{
			return GetString("ATTRIBUTEVALUE");
		}
		public void SetAttributeValue(string i_sValue)
		{
			this.Set("ATTRIBUTEVALUE",i_sValue);
		}
	}
}
