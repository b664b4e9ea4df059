using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using System.Xml;
using com.solralio.scm.rfid.to;

namespace com.solralio.scm.rfid.data
{
	/// <summary>
	/// Turns a ListRequest into one parameterised SELECT over the schema's tables.
	/// <list type="bullet">
	/// <item>A field is "TO.Field": the table is the TO's name without "TO", the column the
	/// field, both upper-cased (LabelTemplateTO.SqlStmt is LABELTEMPLATE.SQLSTMT). An unknown
	/// TO or field is a DataException.</item>
	/// <item>The first field of m_sSelection names the table of the FROM clause. A field that
	/// TableMapping maps ("TargetTO.DisplayField.JoinColumnOnSource.JoinColumnOnTarget") joins
	/// the target's table once, on the source's column = the target's column, and stands for
	/// the target's display field (which may itself be mapped). A plain field must belong to the
	/// FROM table or to a table already joined this way, by an earlier field of the selection,
	/// filter or order (in that order). Every field comes back under its column's name.</item>
	/// <item>m_sFilterXml is a list of &lt;c&gt;&lt;n&gt;TO.Field&lt;/n&gt;&lt;op&gt;eq&lt;/op&gt;&lt;v&gt;value&lt;/v&gt;&lt;/c&gt;
	/// conditions and &lt;l&gt;&lt;op&gt;or|and&lt;/op&gt;...&lt;/l&gt; groups of them; the top level is
	/// joined with AND; the values are parameters.</item>
	/// <item>m_sJoinType is "left" (the default, so that a record without the mapped record
	/// still comes back) or "inner". m_sOrderBy is a comma list of "TO.Field [asc|desc]";
	/// m_sPageCount the number of rows at most (empty: all).</item>
	/// </list>
	/// </summary>
	internal class Criteria
	{
		/// <summary>
		/// The SELECT, its values named @0, @1, ... in order.
		/// </summary>
		public readonly string Sql;
		public readonly object[] Values;

		private readonly Hashtable m_oSchema;
		private readonly string m_sJoin;
		private readonly StringBuilder m_oJoins = new StringBuilder();
		private readonly Hashtable m_oJoined = new Hashtable();
		private readonly ArrayList m_oValues = new ArrayList();
		private string m_sFrom;

		/// <param name="i_oSchema">The schema's tables, each with the ArrayList of its columns.</param>
		public Criteria(ListRequest i_oRequest, Hashtable i_oSchema)
		{
			m_oSchema = i_oSchema;
			string sJoinType = (i_oRequest.m_sJoinType ?? "").Trim().ToLowerInvariant();
			if (sJoinType == "" || sJoinType == "left")
				m_sJoin = " LEFT JOIN ";
			else if (sJoinType == "inner")
				m_sJoin = " INNER JOIN ";
			else
				throw new DataException(i_oRequest.m_sJoinType + " is not a join type");

			StringBuilder oSelect = new StringBuilder();
			foreach (string sField in List(i_oRequest.m_sSelection))
			{
				string sColumn = Column(sField);
				oSelect.Append(oSelect.Length == 0 ? "SELECT " : ", ").Append(sColumn).Append(" AS ").Append(sColumn.Substring(sColumn.IndexOf('.') + 1));
			}
			if (oSelect.Length == 0)
				throw new DataException("The request selects no field");

			string sWhere = "";
			if ((i_oRequest.m_sFilterXml ?? "").Trim() != "")
			{
				XmlDocument oFilter = new XmlDocument();
				try
				{
					oFilter.LoadXml("<f>" + i_oRequest.m_sFilterXml + "</f>");
				}
				catch (XmlException oException)
				{
					throw new DataException("The filter is not XML: " + oException.Message);
				}
				sWhere = " WHERE " + Condition(oFilter.DocumentElement, " AND ");
			}

			StringBuilder oOrder = new StringBuilder();
			foreach (string sOrder in List(i_oRequest.m_sOrderBy))
			{
				string[] aOrder = sOrder.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				string sDirection = aOrder.Length == 1 ? "ASC" : aOrder[1].ToUpperInvariant();
				if (aOrder.Length > 2 || (sDirection != "ASC" && sDirection != "DESC"))
					throw new DataException(sOrder + " is not TO.Field [asc|desc]");
				oOrder.Append(oOrder.Length == 0 ? " ORDER BY " : ", ").Append(Column(aOrder[0])).Append(' ').Append(sDirection);
			}

			string sLimit = "";
			string sPageCount = (i_oRequest.m_sPageCount ?? "").Trim();
			if (sPageCount != "")
			{
				int iPageCount;
				if (!int.TryParse(sPageCount, NumberStyles.None, CultureInfo.InvariantCulture, out iPageCount))
					throw new DataException(sPageCount + " is not a page count");
				m_oValues.Add(iPageCount);
				sLimit = " LIMIT @" + (m_oValues.Count - 1);
			}

			Sql = oSelect + " FROM " + m_sFrom + m_oJoins + sWhere + oOrder + sLimit;
			Values = m_oValues.ToArray();
		}

		/// <summary>
		/// The conditions of a filter element, joined by the operator.
		/// </summary>
		private string Condition(XmlNode i_oGroup, string i_sOperator)
		{
			StringBuilder oCondition = new StringBuilder();
			foreach (XmlNode oNode in i_oGroup.ChildNodes)
			{
				string sPart;
				if (oNode.NodeType != XmlNodeType.Element || (oNode.Name == "op" && i_oGroup.Name == "l"))
					continue;
				else if (oNode.Name == "c" && Text(oNode, "op") == "eq")
				{
					sPart = Column(Text(oNode, "n")) + " = @" + m_oValues.Count;
					m_oValues.Add(Text(oNode, "v"));
				}
				else if (oNode.Name == "l" && (Text(oNode, "op") == "or" || Text(oNode, "op") == "and"))
					sPart = "(" + Condition(oNode, " " + Text(oNode, "op").ToUpperInvariant() + " ") + ")";
				else
					throw new DataException(oNode.OuterXml + " is not a filter condition");
				oCondition.Append(oCondition.Length == 0 ? "" : i_sOperator).Append(sPart);
			}
			if (oCondition.Length == 0)
				throw new DataException(i_oGroup.OuterXml + " holds no condition");
			return oCondition.ToString();
		}

		/// <summary>
		/// The "TABLE.COLUMN" that a TO.Field stands for, joining the tables that mapped fields
		/// reach.
		/// </summary>
		private string Column(string i_sField)
		{
			string[] aField = i_sField.Trim().Split('.');
			if (aField.Length != 2)
				throw new DataException(i_sField + " is not TO.Field");
			string sTable = Table(aField[0]);
			if (m_sFrom == null)
				m_sFrom = sTable;
			else if (sTable != m_sFrom && !m_oJoined.Contains(sTable))
				throw new DataException(aField[0] + " is not joined to the records of " + m_sFrom);

			string sMapping = (string)TableMapping.oMapping[aField[0].Trim() + "." + aField[1].Trim()];
			if (sMapping == null)
				return Field(sTable, aField[1]);
			string[] aMapping = sMapping.Split('.');
			string sTarget = Table(aMapping[0]);
			if (sTarget != m_sFrom && !m_oJoined.Contains(sTarget))
			{
				m_oJoins.Append(m_sJoin).Append(sTarget).Append(" ON ").Append(Field(sTable, aMapping[2])).Append(" = ").Append(Field(sTarget, aMapping[3]));
				m_oJoined.Add(sTarget, null);
			}
			return Column(aMapping[0] + "." + aMapping[1]);
		}

		/// <summary>
		/// The table of a TO's name; a DataException when the schema has none.
		/// </summary>
		private string Table(string i_sTO)
		{
			string sTO = i_sTO.Trim();
			string sTable = sTO.EndsWith("TO", StringComparison.Ordinal) ? sTO.Substring(0, sTO.Length - 2).ToUpperInvariant() : "";
			if (!m_oSchema.Contains(sTable))
				throw new DataException(i_sTO + " is not a record type of the catalog");
			return sTable;
		}

		/// <summary>
		/// "TABLE.COLUMN" of a field; a DataException when the table has no such column.
		/// </summary>
		private string Field(string i_sTable, string i_sField)
		{
			return i_sTable + "." + EpcDataAccessLayer.SchemaColumn(m_oSchema, i_sTable, i_sField.Trim());
		}

		/// <summary>
		/// The text of a filter element's child; a DataException when it has none.
		/// </summary>
		private static string Text(XmlNode i_oNode, string i_sChild)
		{
			XmlElement oChild = i_oNode[i_sChild];
			if (oChild == null)
				throw new DataException(i_oNode.OuterXml + " has no <" + i_sChild + ">");
			return oChild.InnerText;
		}

		/// <summary>
		/// The trimmed, non-empty items of a comma list.
		/// </summary>
		private static ArrayList List(string i_sList)
		{
			ArrayList aItems = new ArrayList();
			foreach (string sItem in (i_sList ?? "").Split(','))
				if (sItem.Trim() != "")
					aItems.Add(sItem.Trim());
			return aItems;
		}
	}
}
