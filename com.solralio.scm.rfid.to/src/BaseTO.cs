using System;
using System.Collections;

namespace com.solralio.scm.rfid.to
{							
	/// <summary>
	/// Record object that keeps every field as a value in one hashtable under an upper-case key.
	/// Subclasses only add typed accessors and key lists over that store.
	/// </summary>
	public class BaseTO
	{
	#region Member Variables
		/// <summary>
		/// Keys are case-sensitive strings. Each accessor must use the same spelling as its setter.
		/// </summary>
		private Hashtable m_oBaseData;
	#endregion
		public BaseTO()
		{
			m_oBaseData = new Hashtable();
		}

		/// <summary>
		/// Gets an object that represents the specified data item
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <returns>An object</returns>
		public object Get(string i_sKeyName)
		{
			// A key that was never set returns null here instead of throwing.
			return this.m_oBaseData[i_sKeyName];
		}

		/// <summary>
		/// Gets the string representation of the specified data item
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <returns>A string representing the data item</returns>
		public string GetString(string i_sKeyName)
		{
			// A missing key gives null. A value of another type throws InvalidCastException.
			return ((string) this.m_oBaseData[i_sKeyName]);
		}

		/// <summary>
		/// Sets the data item with the specified value
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <param name="i_oValue">The value for the data item</param>
		public void Set(string i_sKeyName, object i_oValue)
		{
			// Hashtable.Add throws ArgumentException if the key already exists, so each field can
			// be set only once per instance.
			this.m_oBaseData.Add(i_sKeyName, i_oValue);
		}

		/// <summary>
		/// Gets the int representation of the specified data item
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <returns>A int representing the data item</returns>
		public int GetInt(string i_sKeyName)
		{
			// Unboxing needs the exact boxed type. A missing key or a value stored as long throws
			// here.
			return ((int) this.m_oBaseData[i_sKeyName]);
		}

		/// <summary>
		/// Sets the data item with the specified value
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <param name="i_iValue">The value for the data item</param>
		public void Set(string i_sKeyName, int i_iValue)
		{
			// The value is boxed as int, so only GetInt or Get can read it back.
			this.m_oBaseData.Add(i_sKeyName, i_iValue);
		}

		/// <summary>
		/// Gets the double representation of the specified data item
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <returns>A double representing the data item</returns>
		public double GetDouble(string i_sKeyName)
		{
			// The value must have been stored as a double. An int or long stored under the key
			// throws on unboxing.
			return ((double) this.m_oBaseData[i_sKeyName]);
		}

		/// <summary>
		/// Sets the data item with the specified value
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <param name="i_dValue">The value for the data item</param>
		public void Set(string i_sKeyName, double i_dValue)
		{
			// A second Set with the same key throws, as in every Set overload.
			this.m_oBaseData.Add(i_sKeyName, i_dValue);
		}

		/// <summary>
		/// Gets the long representation of the specified data item
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <returns>A long representing the data item</returns>
		public long GetLong(string i_sKeyName)
		{
			// The value must have been boxed as long, which is what the long overload of Set
			// stores.
			return ((long) this.m_oBaseData[i_sKeyName]);
		}

		/// <summary>
		/// Sets the data item with the specified value
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <param name="i_lValue">The value for the data item</param>
		public void Set(string i_sKeyName, long i_lValue)
		{
			// The long overload is chosen only when the argument is statically long. An int
			// argument would store an int instead.
			this.m_oBaseData.Add(i_sKeyName, i_lValue);
		}

		/// <summary>
		/// Sets the data item with the specified value
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <param name="i_bValue">The value for the data item</param>
		public void Set(string i_sKeyName, bool i_bValue)
		{
			// Boxed as bool, so it can only be read with GetBool or Get.
			this.m_oBaseData.Add(i_sKeyName, i_bValue);
		}

		/// <summary>
		/// Gets the bool representation of the specified data item
		/// </summary>
		/// <param name="i_sKeyName">The name of the data item</param>
		/// <returns>A bool representing the data item</returns>
		public bool GetBool(string i_sKeyName)
		{
			// Unboxing a missing key throws NullReferenceException instead of returning false.
			return ((bool) this.m_oBaseData[i_sKeyName]);
		}

		/// <summary>
		/// Returns the keys as string representations
		/// </summary>
		/// <returns>An ICollection of keys as string representations</returns>
		public ICollection GetKeys()
		{
			// Returns the live key collection of the hashtable, in no defined order.
			return this.m_oBaseData.Keys;
		}

		/// <summary>
		/// This overload hides nothing from object.GetType(), because the parameter list differs.
		/// It returns null for a missing key or a null value.
		/// </summary>
		public Type GetType(string i_sKeyName)
		{
			// The null check keeps a missing key from throwing on GetType().
			if (this.m_oBaseData[i_sKeyName] != null)
			{
				return m_oBaseData[i_sKeyName].GetType();
			}
			return null;
		}
		/// <summary>
		/// Throws if the ID was never set, because a null cannot be unboxed to long.
		/// </summary>
		public long GetId()
		{
			return (long) this.m_oBaseData["ID"];
		}

		/// <summary>
		/// Sets the data item
		/// </summary>
		/// <param name="i_lID">The id value</param>
		public void SetId(long i_lID)
		{
			// Uses the indexer, not Add, so unlike the other setters the ID can be assigned again.
			this.m_oBaseData["ID"] = i_lID;
		}

		/// <summary>
		/// Gets the add date data item
		/// </summary>
		/// <returns>A DateTime representing the data item</returns>
		public DateTime GetAddDate()
		{
			return ((DateTime) this.m_oBaseData["ADDDATE"]);
		}

		/// <summary>
		/// Sets the add date data item with the specified value
		/// </summary>
		/// <param name="i_dtValue">The value for the data item</param>
		public void SetAddDate(DateTime i_dtValue)
		{
			// Add throws if the add date is already set, so it can be assigned once only.
			this.m_oBaseData.Add("ADDDATE", i_dtValue);
		}

		/// <summary>
		/// Gets the edit date data item
		/// </summary>
		/// <returns>A DateTime representing the data item</returns>
		public DateTime GetEditDate()
		{
			return ((DateTime) this.m_oBaseData["EDITDATE"]);
		}

		/// <summary>
		/// Sets the edit date data item with the specified value
		/// </summary>
		/// <param name="i_dtValue">The value for the data item</param>
		public void SetEditDate(DateTime i_dtValue)
		{
			// Like the add date, this can be set only once per instance.
			this.m_oBaseData.Add("EDITDATE", i_dtValue);
		}

		/// <summary>
		/// Gets the add who data item
		/// </summary>
		/// <returns>A string representing the data item</returns>
		public string GetAddWho()
		{
			return ((string) this.m_oBaseData["ADDWHO"]);
		}

		/// <summary>
		/// Sets the add who data item with the specified value
		/// </summary>
		/// <param name="i_sValue">The value for the data item</param>
		public void SetAddWho(string i_sValue)
		{
			this.m_oBaseData.Add("ADDWHO", i_sValue);
		}

		/// <summary>
		/// Gets the edit who data item
		/// </summary>
		/// <returns>A string representing the data item</returns>
		public string GetEditWho()
		{
			return ((string) this.m_oBaseData["EDITWHO"]);
		}

		/// <summary>
		/// Sets the edit who data item with the specified value
		/// </summary>
		/// <param name="i_sValue">The value for the data item</param>
		public void SetEditWho(string i_sValue)
		{
			this.m_oBaseData.Add("EDITWHO", i_sValue);
		}

		/// <summary>
		/// Default key is the single ID column. Subclasses with composite keys override this method
		/// and GetPrimaryKeyValues together.
		/// </summary>
		public virtual ArrayList GetPrimaryKeys()
		{
			ArrayList keys = new ArrayList();
			keys.Add("ID");
			return keys;
		}

		/// <summary>
		/// Values must be in the same order as the names from GetPrimaryKeys.
		/// </summary>
		public virtual ArrayList GetPrimaryKeyValues()
		{
			ArrayList list = new ArrayList();
			list.Add(this.GetId());
			return list;
		}
	}
}
