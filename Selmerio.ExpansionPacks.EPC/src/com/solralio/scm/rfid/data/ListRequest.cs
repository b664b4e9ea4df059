using System;
using System.Xml.Serialization;

namespace com.solralio.scm.rfid.data
{
	/// <summary>
	/// A generic query: a comma list of TO.Field selections, an XML filter, a join type, an
	/// order by and a page count.
	/// </summary>
	[Serializable]
	[XmlType(Namespace = "urn:selmerio.expansionpacks.epc")]
	public class ListRequest
	{
		public string m_sPageCount;
		public string m_sSelection;
		public string m_sFilterXml;
		public string m_sJoinType;
		public string m_sOrderBy;
	}
}
