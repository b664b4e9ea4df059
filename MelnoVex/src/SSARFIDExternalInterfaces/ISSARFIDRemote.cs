namespace SSARFIDExternalInterfaces
{
	/// <summary>
	/// What MelnoVex calls by .NET remoting on the workflow's producer. The event types are
	/// 1 ALE reports, 2 label print and 3 custom ALE reports (SSARFIDConstants.RFID_EVENTTYPE_*).
	/// </summary>
	public interface ISSARFIDRemote
	{
		void processCommand(int i_iEventType, string i_sXML);

		/// <summary>
		/// Returns the responses the consumers collected, as one XML string.
		/// </summary>
		string processCustomCommand(int i_iEventType, string i_sXml);
	}
}
