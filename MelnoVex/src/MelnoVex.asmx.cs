using System;
using System.Collections;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Configuration;

using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Serialization.Formatters;
using SSARFIDExternalInterfaces;


namespace MelnoVex
{
	[WebService(Namespace="urn:solralio.workflow")]
	public class MelnoVex : System.Web.Services.WebService
	{
		/// <summary>
		/// Command codes sent as the first argument of every remote call; each web method picks one
		/// of these.
		/// </summary>
		private const int ALEREPORT		 =  1;
		private const int LABELPRINT	 =  2;
		private const int CUSTOMALEEVENT =  3;

		private RemoteClient m_oRemoteClient;
		private Hashtable m_oRemotingAttributes = null;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public MelnoVex()
		{
			InitializeComponent();
			m_oRemotingAttributes = (Hashtable)ConfigurationSettings.GetConfig("remotingSettings");
			m_oRemoteClient = new RemoteClient(m_oRemotingAttributes["host"].ToString(),m_oRemotingAttributes["port"].ToString(),m_oRemotingAttributes["channel type"].ToString(),m_oRemotingAttributes["service name"].ToString());
		}

		#region Component Designer generated code
		
		//Required by the Web Services Designer 
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);		
		}
		
		#endregion


		#region Calls to passing info to RemoteFunction
		[WebMethod]
		public void PrintEPCLabel(string i_sXML)
		{
			m_oRemoteClient.processCommand(LABELPRINT,i_sXML);
		}

		[WebMethod]
		public void ProcessAleReport(string i_sXML)
		{
			m_oRemoteClient.processCommand(ALEREPORT,i_sXML);
		}
		#endregion

		#region Calls to Remote function with specified parameters
		[WebMethod]
		public void PrintEPCLabelWithParameters(string i_sXML,string i_sSectionName)
		{
			Hashtable attrib = (Hashtable)ConfigurationSettings.GetConfig(i_sSectionName);
			// Only a missing section is reported here; a section lacking one of the four keys
			// still fails on the next line.
			if (attrib == null) throw new ArgumentException("No configuration section " + i_sSectionName, "i_sSectionName");
			RemoteClient objRemoteClient = new RemoteClient(attrib["host"].ToString(),attrib["port"].ToString(),attrib["channel type"].ToString(),attrib["service name"].ToString());
			objRemoteClient.processCommand(LABELPRINT,i_sXML);
		}

		[WebMethod]
		public void ProcessAleReportWithParameters(string i_sXML,string i_sSectionName)
		{
			Hashtable attrib = (Hashtable)ConfigurationSettings.GetConfig(i_sSectionName);
			if (attrib == null) throw new ArgumentException("No configuration section " + i_sSectionName, "i_sSectionName");
			RemoteClient objRemoteClient = new RemoteClient(attrib["host"].ToString(),attrib["port"].ToString(),attrib["channel type"].ToString(),attrib["service name"].ToString());
			objRemoteClient.processCommand(ALEREPORT,i_sXML);
		}
		#endregion

		#region Call to Remote Function with response returned
		[WebMethod]
		public string ProcessAleReportWithResponse(string i_sXML)
		{
			// Goes through the shared client from the constructor and returns the remote string
			// unchanged.
			return m_oRemoteClient.processCustomCommand(CUSTOMALEEVENT,i_sXML);
		}
		#endregion
	}

	/// <summary>
	/// Calls the method on the remote function
	/// </summary>
	public class RemoteClient
	{
		/// <summary>
		/// These four values are concatenated into the remoting URL on every call.
		/// </summary>
		private string m_sService = null;
		private string m_sPort = null;
		private string m_sChannelType = null;
		private string m_sHost = null;

		#region Constructor
		public RemoteClient()
		{
		}

		/// <summary>
		/// Stores the values exactly as given; nothing is checked until a command builds the URL
		/// from them.
		/// </summary>
		public RemoteClient(string i_sHost,string i_sPort,string i_sChannelType, string i_sService)
		{
			m_sHost = i_sHost;
			m_sPort = i_sPort;
			m_sChannelType = i_sChannelType;
			m_sService = i_sService;
		}
		#endregion

		/// <summary>
		/// Marshals to retrieve the remote function
		/// </summary>
		public void processCommand(int i_iType,string i_sXML)
		{
			//Registering the channels
			BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
			// Sets the filter level of the server-side binary formatter for this channel to Low.
			provider.TypeFilterLevel = TypeFilterLevel.Low;

			System.Collections.IDictionary props = new System.Collections.Hashtable();
			// Port 0 lets the system choose a free port, and an empty name lets several channels
			// of the same type be registered at once, as happens when calls overlap.
			props["port"] = 0;
			props["name"] = string.Empty;
			BinaryClientFormatterSinkProvider clientProvider = new BinaryClientFormatterSinkProvider();
			TcpChannel channel = new TcpChannel(props,clientProvider,provider);
			ChannelServices.RegisterChannel(channel);	

			//Unmarshall the remote object RemoteFunction
			ISSARFIDRemote obj = (ISSARFIDRemote)Activator.GetObject( typeof(ISSARFIDRemote), m_sChannelType+"://"+m_sHost+":"+m_sPort+"/"+m_sService); 
			
			try
			{
				//Call the process command method in RemoteFunction
				obj.processCommand(i_iType,i_sXML);
			}
			catch(Exception)
			{
				// Rethrows the original exception unchanged; the finally block below still runs
				// first.
				throw;
			}
			finally
			{
				//Unregister the channel once this is done, or has failed
				ChannelServices.UnregisterChannel(channel);
			}
		}

		/// <summary>
		/// Marshals to retrieve the remote function and send the raw response back out as a string
		/// </summary>
		public string processCustomCommand(int i_iType,string i_sXML)
		{
			// The remote call either assigns this or throws, so this empty value never reaches the
			// caller.
			string sResult = "";

			//Registering the channel of this call, which is unregistered when it is done
			BinaryServerFormatterSinkProvider provider = new BinaryServerFormatterSinkProvider();
			provider.TypeFilterLevel = TypeFilterLevel.Low;

			System.Collections.IDictionary props = new System.Collections.Hashtable();
			props["port"] = 0;
			props["name"] = string.Empty;
			BinaryClientFormatterSinkProvider clientProvider = new BinaryClientFormatterSinkProvider();
			TcpChannel channel = new TcpChannel(props,clientProvider,provider);
			ChannelServices.RegisterChannel(channel);	

			//Unmarshall the remote object RemoteFunction
			ISSARFIDRemote obj = (ISSARFIDRemote)Activator.GetObject( typeof(ISSARFIDRemote), m_sChannelType+"://"+m_sHost+":"+m_sPort+"/"+m_sService); 
			
			try
			{
				//Call the process command method in RemoteFunction
				sResult = obj.processCustomCommand(i_iType,i_sXML);
			}
			catch(Exception)
			{
				throw;
			}
			finally
			{
				// Unregistering releases the channel and its port so that the next call can
				// register a new one.
				ChannelServices.UnregisterChannel(channel);
			}

			return sResult;
		}
	}
}
