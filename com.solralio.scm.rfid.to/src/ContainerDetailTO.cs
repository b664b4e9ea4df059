/*
 * Container detail record that places a container within an order line and a parent hierarchy,
 * storing every field in inherited key/value storage under an uppercase key. Each setter's value
 * type matches its getter's accessor, so a key written as long, string, double, int or bool is
 * read back through that same type. TableMapping maps this type's OrderNumber and OrderLineNumber
 * to the order header and order line records through OrderID and OrderLineID.
 */
namespace com.solralio.scm.rfid.to
{
	public class ContainerDetailTO:BaseTO
	{
		public ContainerDetailTO()
		{
		}

        public string GetSyncKey()
        {
            return GetString("SYNCKEY");
        }

        /// <summary>
        /// Despite the differing name, this writes the SYNCKEY entry that GetSyncKey reads.
        /// </summary>
        public void SetSyncId(string i_sValue)
        {
            Set("SYNCKEY", i_sValue);
        }

		public long GetOrderID()
		{
			return GetLong("ORDERID");
		}

		public void SetOrderID(long i_lValue)
		{
			Set("ORDERID", i_lValue);
		}

		public long GetOrderLineID()
		{
			return GetLong("ORDERLINEID");
		}

		public void SetOrderLineID(long i_lValue)
		{
			Set("ORDERLINEID", i_lValue);
		}
		
		/// <summary>
		/// Here CONTAINERID is a string, while ContainerAttributeTO stores a key of the same name
		/// as a long.
		/// </summary>
		public string GetContainerID()
		{
			return GetString("CONTAINERID");
		}

		public void SetContainerID(string i_sValue)
		{
			Set("CONTAINERID", i_sValue);
		}

		public string GetEpcContainerId()
		{
			return GetString("EPCCONTAINERID");
		}

		public void SetEpcContainerId(string i_sValue)
		{
			Set("EPCCONTAINERID", i_sValue);
		}
		public string GetHumanReadableTag()
		{
			return GetString("HUMANREADABLETAG");
		}

		public void SetHumanReadableTag(string i_sValue)
		{
			Set("HUMANREADABLETAG", i_sValue);
		}

		public long GetParentId()
		{
			return GetLong("PARENTID");
		}

		public void SetParentId(long i_lValue)
		{
			Set("PARENTID", i_lValue);
		}

		public double GetQuantity()
		{
			return GetDouble("QUANTITY");
		}

		public void SetQuantity(double i_dValue)
		{
			Set("QUANTITY", i_dValue);
		}

		public int GetContainerType()
		{
			return GetInt("CONTAINERTYPE");
		}

		public void SetContainerType(int i_iContainerType)
		{
			Set("CONTAINERTYPE", i_iContainerType);
		}

		public int GetStatus()
		{
			return GetInt("STATUS");
		}

		public void SetStatus(int i_iStatus)
		{
			Set("STATUS", i_iStatus);
		}

		/// <summary>
		/// ISPARENT and HASCHILDREN are separate keys set independently; nothing here derives
		/// either one from PARENTID or from the other.
		/// </summary>
		public bool GetIsParent()
		{
			return GetBool("ISPARENT");
		}

		public void SetIsParent(bool i_bIsParent)
		{
			Set("ISPARENT", i_bIsParent);
		}

		public int GetParentType()
		{
			return GetInt("PARENTTYPE");
		}

		public void SetParentType(int i_iParentType)
		{
			Set("PARENTTYPE", i_iParentType);
		}

		public bool GetFromBackend()
		{
			return GetBool("FROMBACKEND");
		}

		public void SetFromBackend(bool i_bValue)
		{
			Set("FROMBACKEND", i_bValue);
		}

		public bool GetHasChildren()
		{
			return GetBool("HASCHILDREN");
		}

		public void SetHasChildren(bool i_bHasChildren)
		{
			Set("HASCHILDREN", i_bHasChildren);
		}
	}
}
