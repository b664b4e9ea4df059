/*
 * Collects database connection settings as string entries and builds an OLE DB style connection
 * string from them on the first request, caching it in a private field. SetConnectionString
 * replaces that cached value directly.
 */
using System;

namespace com.solralio.scm.rfid.to {
	/// <summary>
	/// Summary description for ConnectionTO.
	/// </summary>
	public class ConnectionTO : BaseTO
	{
		/// <summary>
		/// An empty string means not yet built. Once filled, later reads return it without
		/// consulting the table again.
		/// </summary>
		private string m_sConnectionString;

		public ConnectionTO()
		{
			m_sConnectionString = "";
		}

		public string GetDBType()
		{
			return GetString("DBType");
		}
		public void SetDBType(string i_sValue)
		{
			this.Set("DBType", i_sValue);
		}

		public string GetUserId()
		{
			return GetString("UserId");
		}
		public void SetUserId(string i_sValue)
		{
			this.Set("UserId", i_sValue);
		}

		public string GetInitialCatalog()
		{
			return GetString("InitialCatalog");
		}
		public void SetInitialCatalog(string i_sValue)
		{
			this.Set("InitialCatalog", i_sValue);
		}

		public string GetPassword()
		{
			return GetString("Password");
		}
		public void SetPassWord(string i_sValue)
		{
			this.Set("Password", i_sValue);
		}

		public string GetServer()
		{
			return GetString("Server");
		}
		public void SetServer(string i_sValue)
		{
			this.Set("Server", i_sValue);
		}

		public string GetConnectionString()
		{
			// For example, DBType "SqlServer", server s, user u, password p and catalog c give
			// "provider=sqloledb;data source=s;user id=u;password=p;initial catalog=c". DBType is
			// compared lowercased, so "Oracle" and "ORACLE" both take the first branch. If DBType
			// was never set, GetDBType returns null and ToLower throws NullReferenceException.
			if(m_sConnectionString == "")
			{
				if (GetDBType().ToLower().Equals("oracle"))
				{
					m_sConnectionString =
						"provider=msdora;data source=" + GetServer()
						+ ";user id=" + GetUserId()
						+ ";password=" + GetPassword();
				}
				else if (GetDBType().ToLower().Equals("db2"))
				{
					m_sConnectionString =
						"provider=msdora;data source=" + GetServer()
						+ ";user id=" + GetUserId()
						+ ";password=" + GetPassword();
				}
				else
				{
					// Only this branch appends the initial catalog; the oracle and db2 branches
					// leave it out.
					m_sConnectionString =
						"provider=sqloledb;data source=" + GetServer()
						+ ";user id=" + GetUserId()
						+ ";password=" + GetPassword()
						+ ";initial catalog=" + GetInitialCatalog();
				}
			}
			// Setting the cache back to an empty string with SetConnectionString makes the next
			// call rebuild it from the stored settings.
			return m_sConnectionString;
		}
		public void SetConnectionString(string i_sValue)
		{
			m_sConnectionString = i_sValue;
		}	
	}
}
