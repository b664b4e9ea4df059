/*
 * Accepts RFID event XML through the remote interface, parses it with external entity resolution
 * turned off, and passes the result to registered consumers. Report and custom-report XML first
 * has its extension values hex-encoded by GetFormattedDocument. It then goes through the
 * configured XSLT, and the transformed XML is parsed into an AleReportsEvent. Label-print XML is
 * parsed directly into a print event, together with the lookup service URL that Init builds. Init
 * must run before any command, because the event paths depend on the URL and stylesheet location
 * it stores. Custom reports join the responses that each consumer writes into its event and return
 * them wrapped in a ProcessManager element.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Web.Services.Protocols;
using System.Security.Principal;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using Selmerio.Event;
using Selmerio.Event.Remoting.Producer;
using Selmerio.Reality.Rfid.Ale;
using Selmerio.Core.Instrumentation;
using Selmerio.Core.Instrumentation.Publishers;
using com.pririlor.scm.workflow.BackendIntegrationWebService;
using SSARFIDExternalInterfaces;

namespace com.pririlor.scm.workflow
{
    /// <summary>
    /// Remote entry point: event type 1 turns XML into tag reports, 2 into label-print events, 3
    /// into custom reports whose collected consumer responses are returned.
    /// </summary>
    [Serializable]
	[EventControlInitParameter("HostName"      ,  typeof(string), true , 4, "localhost", "EPC Data Web Service Host Name", "Host name where the GARTATOLookupService resides")]
	[EventControlInitParameter("VirtualHost"   ,  typeof(string), true , 6, "GARTATOLookupService", "Virtual Directory Alias", "Alias used to gain access to the web service")]
	[EventControlInitParameter("SSAALEXSLTLocation"   ,  typeof(string), true , 7, "RENVETO XSLT Location", "RENVETO XSLT Location", "RENVETO XSLT Location")]
	[EventControlInitParameter("EPCPort"       ,  typeof(int)   , true , 5, "80", "EPC Data Web Service Port", "Port where the GARTATOLookupService listens")]
	public class SELNORELGenericProducer : AbstractRemotingChannelProducer, SSARFIDExternalInterfaces.ISSARFIDRemote
	{
		#region <MemberVariables>
		private string m_sHostName;
		private int m_lPort;
		private string m_sVirtualHost;
		private string m_sURL;
		/// <summary>
		/// Init only stores this value, so a wrong location shows up only when the first report or
		/// custom-report event loads the stylesheet.
		/// </summary>
		private string m_sXsltLoc;
		#endregion

		#region <Constructors and Destructors>
        public SELNORELGenericProducer() {
        }
        #endregion

		#region <Overrides>

		public override void Init(EventControlConfig config)
		{
			m_sHostName = config.InitParameters["HostName"];
			// int.Parse throws on a missing or non-numeric port, so Init stops before base.Init is
			// reached.
			m_lPort = int.Parse(config.InitParameters["EPCPort"]);
			m_sVirtualHost = config.InitParameters["VirtualHost"]; 
			m_sURL = "http://" + m_sHostName + ":"+m_lPort+"/"+m_sVirtualHost+"/EpcCompanyCatalogLookupWebService.asmx";
			m_sXsltLoc = config.InitParameters["SSAALEXSLTLocation"];
			base.Init(config);
		}

	    public override bool IsEventConsumerAllowed( IEventConsumer eventConsumer) 
		{
			if ((eventConsumer is IAleReportsEventConsumer) ||
				(eventConsumer is ISSARFIDPrintEventConsumer))
				return true;
			else
				return false;	
		}


		public override object DoInvoke(Type eventType, string methodName, object[] parameters)
		{
			return null;
		}
	
		/// <summary>
		/// Parse, transform and consumer failures are published through Error and then rethrown, so
		/// the remote caller sees them.
		/// </summary>
		public void processCommand(int i_iEventType, string i_sXML)
		{
			try
			{
				XmlDocument oDoc = new XmlDocument();
				// A null resolver keeps external entities and DTDs in the incoming XML from being
				// fetched.
				oDoc.XmlResolver = null;
				oDoc.LoadXml( i_sXML ) ;

				switch (i_iEventType)
				{
					case SSARFIDConstants.RFID_EVENTTYPE_ALEREPORT:
						// Extension values must be hex-encoded before the XSLT runs; the transform
						// output is then reloaded into the same document.
						GetFormattedDocument(ref oDoc);
						XslTransform oXslTransform = new XslTransform();
						// The stylesheet is loaded again on every call from the configured
						// location.
						oXslTransform.Load(m_sXsltLoc);
						StringWriter oStrWriter = new StringWriter();
						oXslTransform.Transform(oDoc, null, oStrWriter);
						// The stylesheet output has to be well-formed XML, or LoadXml throws into
						// the catch below.
						oDoc.LoadXml(oStrWriter.ToString());
						ProcessAleEvents(oDoc);
						break;
					case SSARFIDConstants.RFID_EVENTTYPE_LABELPRINT:
						ProcessPrintEvents(oDoc);
						break;
					// Unknown event types are ignored without error.
					default :
						break;
				}
			}
			catch (Exception oException) 
			{
				Error.Publish(oException, "*", oException.Message);
				throw oException;
			}
		}
        /// <summary>
        /// Only the custom report type produces a result; any other type, or a report with no
        /// consumers, returns an empty string.
        /// </summary>
        public string processCustomCommand(int i_iEventType, string i_sXml)
        {
            string sRet = "";
            try
            {
                XmlDocument oDoc = new XmlDocument();
                oDoc.XmlResolver = null;
                oDoc.LoadXml(i_sXml);
                switch (i_iEventType)
                {
                    case SSARFIDConstants.RFID_EVENTTYPE_CUSTOMALEEVENT:
                        GetFormattedDocument(ref oDoc);
                        XslTransform oXslTransform = new XslTransform();
                        oXslTransform.Load(m_sXsltLoc);
                        StringWriter oStrWriter = new StringWriter();
                        oXslTransform.Transform(oDoc, null, oStrWriter);
                        oDoc.LoadXml(oStrWriter.ToString());
                        sRet = ProcessCustomAleEvents(oDoc);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception oException)
            {
                Error.Publish(oException, "*", oException.Message);
                throw oException;
            }
            return sRet;
        }
        #endregion

		#region <Private Methods>

		private void ProcessAleEvents(XmlDocument i_oDoc) 
		{
			AleReportsEvent aleReportsEvent;

			try 
			{
				// FromXml failures are rethrown unchanged and reach the caller's catch, where they
				// are published.
				aleReportsEvent = Selmerio.Reality.Rfid.Ale.AleReportsEvent.FromXml(i_oDoc);
			} 
			catch (Exception oException)
			{
				throw oException;
			}

			Type oType = null;
			for (int i = 0; i < EventConsumers.Length; i++)
			{
				// GetInterface with ignoreCase true matches by simple interface name, so every
				// consumer whose type has an interface of that name gets the same event object, in
				// array order.
				oType = EventConsumers[i].GetType().GetInterface("IAleReportsEventConsumer", true);
				if (oType != null)
				{
					IAleReportsEventConsumer oEventConsumer = (IAleReportsEventConsumer)EventConsumers[i];
					oEventConsumer.ProcessAleReports(this, aleReportsEvent);
				}
			}
		}

		private void ProcessPrintEvents(XmlDocument i_oDoc) 
		{
			SSARFIDLabelPrintEvent oEvent = SSARFIDLabelPrintEvent.FromXml(i_oDoc, m_sURL);
			
			Type oType = null;
			for (int i = 0; i < EventConsumers.Length; i++)
			{
				oType = EventConsumers[i].GetType().GetInterface("ISSARFIDPrintEventConsumer", true);
				if (oType != null)
				{
					ISSARFIDPrintEventConsumer oEventConsumer = (ISSARFIDPrintEventConsumer)EventConsumers[i];
					oEventConsumer.ProcessLabelPrintEvent(this, oEvent);
				}
			}

		}

        private string ProcessCustomAleEvents(XmlDocument i_oDoc)
        {
            Type oType = null;
			string sCustomMessage = "";
			AleReportsEvent aleReportsEvent = AleReportsEvent.FromXml(i_oDoc);
			// With no consumers an empty string is returned instead of an empty ProcessManager
			// element.
			if (EventConsumers.Length > 0)
			{
				sCustomMessage = "<ProcessManager>";
	            for (int i = 0; i < EventConsumers.Length; i++)
	            {
	                // Consumers without this interface add nothing, but the ProcessManager wrapper
	                // is still written whenever any consumer is registered.
	                oType = EventConsumers[i].GetType().GetInterface("ISSARFIDCustomAleReportEventConsumer", true);
	                if (oType != null)
	                {
	                    ISSARFIDCustomAleReportEventConsumer oEventConsumer = (ISSARFIDCustomAleReportEventConsumer)EventConsumers[i];
						// A new event for each consumer, so each response is appended once and
						// stays separate.
						SSARFIDCustomAleReportEvent oEvent = new SSARFIDCustomAleReportEvent(aleReportsEvent.Reports);
	                    oEventConsumer.ProcessCustomAleReportEvent(this, ref oEvent);
						// Responses are joined in consumer order; two consumers writing "<A/>" and
						// "<B/>" yield "<ProcessManager><A/><B/></ProcessManager>".
						sCustomMessage = sCustomMessage + oEvent.ErrorMessage;
						oEvent.ErrorMessage = "";
	                }
	            }
				sCustomMessage = sCustomMessage + "</ProcessManager>";
			}
			return sCustomMessage;
        }
		private void GetFormattedDocument(ref XmlDocument i_oDoc)
		{
			string sVal = "";
			// GetElementsByTagName matches the qualified name anywhere in the document, so nested
			// extension elements are handled too; the document is changed in place.
			XmlNodeList oExtensionList = i_oDoc.GetElementsByTagName("extension");
			if (oExtensionList.Count > 0)
			{
				XmlNodeList oChildList = null;
				int i=0;
				for (; i < oExtensionList.Count; i++)
				{
					// Only direct children are visited; a bare text node has the name "#text" and
					// is encoded as well.
					oChildList = oExtensionList[i].ChildNodes;
					if (oChildList.Count > 0)
					{
						for (int j=0;j < oChildList.Count; j++)
						{
							// Every child of an extension element except logicalReaders is
							// rewritten as hex.
							if ( ! oChildList[j].Name.Equals("logicalReaders"))
							{
								sVal = oChildList[j].InnerText;
								// Setting InnerText replaces any child elements with one text
								// node, so a structured child is flattened to the hex of its
								// combined text.
								oChildList[j].InnerText = GetHexValue(sVal);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Each char is cut to its low byte, so characters above 0xFF lose their high bits.
		/// Example: "AB" becomes "4142".
		/// </summary>
		private string GetHexValue(string i_sVal)
		{
			char[] chars = i_sVal.ToCharArray();
			string sHexVal = "";
			
			foreach(char c in chars){
				byte i = (byte)c;
				// {0:x2} writes two lowercase digits per char, so a newline becomes "0a", the
				// output is twice the input length, and an empty input gives an empty string.
				sHexVal += String.Format("{0:x2}",i);
			}
			return sHexVal;
		}

		#endregion
	}
}
