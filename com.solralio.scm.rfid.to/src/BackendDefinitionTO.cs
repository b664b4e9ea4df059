/*
 * Carries a backend definition as three string entries (name, description and instance), keyed by
 * the inherited ID.
 */
namespace com.solralio.scm.rfid.to 
{
	/// <summary>
	/// Summary description for BackendDefinitionTO.
	/// </summary>
	public class BackendDefinitionTO : BaseTO
	{
		public BackendDefinitionTO()
		{
		}

		public string GetBackendName()
		{
			return GetString("BACKENDNAME");
		}
		public void SetBackendName(string i_sValue)
		{
			this.Set("BACKENDNAME", i_sValue);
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
		/// INSTANCE is a plain string; the getter returns null when it was never set, since a
		/// string cast of a missing entry does not unbox.
		/// </summary>
		public string GetInstance()
		{
			return GetString("INSTANCE");
		}
		public void SetInstance(string i_sValue)
		{
			this.Set("INSTANCE", i_sValue);
		}
	}
}
