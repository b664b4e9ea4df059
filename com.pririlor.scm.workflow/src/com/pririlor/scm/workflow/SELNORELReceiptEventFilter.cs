/*
 * Posts each tag read in an RFID ALE report to a backend receiving web service as an advance ship
 * notice, then passes the event on to downstream consumers. Init builds the EPC lookup and
 * receiving service URLs from its parameters, so it must run before any report arrives. Both
 * report entry points call ProcessReceiving. That method takes the site from the first logical
 * reader, resolves the EPC components and backend details, and calls the service once per tag. It
 * returns per-tag responses and sets a RecvSuccess script argument that selects which consumers
 * get the event.
 */
using System;
using System.Security.Principal;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Text;
using Selmerio.Reality.Rfid.Ale;
using Selmerio.Event;
using Selmerio.Event.Script;
using Selmerio.Event.Script.Producer;
using Selmerio.Reality.BinaryAle;
using Selmerio.EdgeServices.Ale;
using Selmerio.EdgeServices.Ale.Runtime.Client;
using com.pririlor.scm.workflow.BackendIntegrationWebService;
using Selmerio.Core.Instrumentation;
using Selmerio.Core.Instrumentation.Publishers;

namespace com.pririlor.scm.workflow
{
	/// <summary>
	/// Receives reports both as plain ALE reports and as custom report events, and only accepts
	/// consumers that take reports, ALE commands or binary ALE commands.
	/// </summary>
	public class SELNORELReceiptEventFilter    : ScriptableEventProducer  , ISSARFIDCustomAleReportEventConsumer, IAleReportsEventConsumer
					{

        #region <MemberVariables>
        private string m_sRecvHostName;
        private int m_lRecvPort;
        private string m_sRecvVirtualHost;
        private string m_sRecvURL;
        private string m_sEPCHostName;
        private int m_lEPCPort;
        private string m_sEPCVirtualHost;
        private string m_sEPCURL;
        private int m_lCacheDurn;
        private string m_sDevice;
        /// <summary>
        /// Static, so every instance of this filter shares it. It is passed by reference with the
        /// caching duration to GetBackendDetails on each tag lookup.
        /// </summary>
        private static Hashtable m_oReaderHash = new Hashtable();
        #endregion

        #region <Constructors and Destructors>
        public SELNORELReceiptEventFilter() {
        }
        #endregion

        #region <Overrides>
		/// <summary>
		/// RecvSuccess is the script condition evaluated in ProcessReceiving. The other attributes
		/// declare the init parameters that Init reads, with their defaults.
		/// </summary>
		[EventProducerRegistrationArg("RecvSuccess", typeof(string), true, 0, "script://", "Receiving Succeeded", "Condition based on which events are passed to the next consumer")]
		[EventControlInitParameter("RecvHostName"     ,  typeof(string), true ,0, "", "Host Integration Web Service Host Name"  	       , "Host name where the Host Integration web service resides")]
		[EventControlInitParameter("RecvPort"         ,  typeof(int)   , true ,1, "80"  , "Host Integration Web Service Port"              , "Port where the Host Integration web service listens")]
		[EventControlInitParameter("RecvVirtualHost"  ,  typeof(string), true ,2, "RFIDBackendWebService/services"  , "Host Integration Web Service Web Context"              , "The web context of the Host Integration Web Service")]
		[EventControlInitParameter("EPCHostName"      , typeof(string), true ,3, "localhost", "EPC LookUp Web Service Host Name"  , "Host name where the GARTATOLookupService resides")]
		[EventControlInitParameter("EPCPort"          , typeof(int)   , true ,4, "80", "EPC LookUp Web Service Port"             , "Port where the GARTATOLookupService listens")]
		[EventControlInitParameter("EPCVirtualHost"     ,  typeof(string), true ,5, "GARTATOLookupService"  , "EPC LookUp Web Service Virtual Directory Alias"              , "Alias used to gain access to the GARTATOLookupService")]
		[EventControlInitParameter("CachingDuration"  ,  typeof(int)   , true , 6, "0", "Caching Duration (mins)" , "Number of minutes the reader information should be cached")]
		[EventControlInitParameter("Device"			  ,  typeof(string), false, 7, "", "Output Device", "The device which has to be informed of success or failure")]
		public override void Init(EventControlConfig config)
		{
			m_sRecvHostName = config.InitParameters["RecvHostName"];
			// int.Parse throws FormatException if the port is not numeric, which aborts Init
			// before any URL is built.
			m_lRecvPort = int.Parse(config.InitParameters["RecvPort"]);
			m_sRecvVirtualHost = config.InitParameters["RecvVirtualHost"]; 
           	m_sRecvURL = "http://" + m_sRecvHostName + ":"+m_lRecvPort+"/"+m_sRecvVirtualHost+"/RFIDWebServices";


			m_sEPCHostName = config.InitParameters["EPCHostName"];
			m_lEPCPort = int.Parse(config.InitParameters["EPCPort"]);
			m_sEPCVirtualHost = config.InitParameters["EPCVirtualHost"]; 
			m_sEPCURL = "http://" + m_sEPCHostName + ":"+m_lEPCPort+"/"+m_sEPCVirtualHost+"/EpcCompanyCatalogLookupWebService.asmx";

			// Only passed on to GetBackendDetails; the attribute gives it in minutes.
			m_lCacheDurn = int.Parse(config.InitParameters["CachingDuration"]);
			m_sDevice = config.InitParameters["Device"];
		}

        public override void Shutdown() {
        }
        public override bool IsEventConsumerAllowed( IEventConsumer eventConsumer) {
			// Any consumer outside these three interfaces is refused. ProcessAleReports has a
			// branch for each of the three.
			if ((eventConsumer is IAleReportsEventConsumer) ||
				(eventConsumer is IAleCommandEventConsumer) ||
				(eventConsumer is IBinaryAleCommandEventConsumer))
				return true;
			else
				return false;	
		}

		public override void OnEventConsumerAdded( IEventConsumer eventConsumer, NameValueCollection args ) {
		}
		public override void OnEventConsumerRemoved( IEventConsumer eventConsumer ) {
		}

		public struct oBackendDetails
		{
			public string sBackendName;
			public DateTime oCacheTime;
			public string[][] aBackendParams;
		}
		#endregion

		#region <Public Methods>
		public void ProcessCustomAleReportEvent(object sender, ref  SSARFIDCustomAleReportEvent io_oEvent)
		{
			// Wraps the custom event's reports so the same ProcessReceiving path serves both entry
			// points.
			Selmerio.Reality.Rfid.Ale.AleReportsEvent oAleReportsEvent = new AleReportsEvent(io_oEvent.Reports);
			SSARFIDGeneral.ResponseDetails[] aResponse = null;
			IEventConsumer[] aEventConsumers =  null;
			Type oType = null;
			StringBuilder oMessage = new StringBuilder();
			
			// Also fills aResponse through the ref parameter. If ProcessReceiving throws, nothing
			// is appended or forwarded.
			aEventConsumers = ProcessReceiving(oAleReportsEvent, ref aResponse);

			// The response XML is appended to ErrorMessage whatever the results were, so existing
			// text is kept and each filter adds its own element.
			oMessage.Append("<ConsumerResponse name=\"SELNORELReceiptEventFilter\">");
			for (int i = 0; i < aResponse.Length; i++)
				oMessage.Append(SSARFIDGeneral.GetResponseXml(aResponse[i]));
			oMessage.Append("</ConsumerResponse>");
			io_oEvent.ErrorMessage = io_oEvent.ErrorMessage + oMessage.ToString();

			for (int i = 0; i < aEventConsumers.Length; i++)
			{
				// GetInterface matches by name with ignoreCase true. Consumers lacking the custom
				// interface get nothing from this path.
				oType = aEventConsumers[i].GetType().GetInterface("ISSARFIDCustomAleReportEventConsumer", true);
				if (oType != null)
				{
					ISSARFIDCustomAleReportEventConsumer oEventConsumer = (ISSARFIDCustomAleReportEventConsumer)aEventConsumers[i];
					oEventConsumer.ProcessCustomAleReportEvent(this, ref io_oEvent);
				}
			}
		}
	
		/// <summary>
		/// Each consumer that passed the script condition gets one delivery, chosen by the first
		/// interface it implements, in this order: reports, command, binary command.
		/// </summary>
		public void ProcessAleReports(object sender, AleReportsEvent aleReportsEvent)
		{
			SSARFIDGeneral.ResponseDetails[] aResponse = null;
			IEventConsumer[] aEventConsumers =  null;
			Type oType = null;
			
			aEventConsumers = ProcessReceiving(aleReportsEvent, ref aResponse);

			for (int i = 0; i < aEventConsumers.Length; i++)
			{
				oType = aEventConsumers[i].GetType().GetInterface("IAleReportsEventConsumer", true);
				if (oType != null)
				{
					IAleReportsEventConsumer oEventConsumer = (IAleReportsEventConsumer)aEventConsumers[i];
					oEventConsumer.ProcessAleReports(this, aleReportsEvent);
				} else {
					oType = aEventConsumers[i].GetType().GetInterface("IAleCommandEventConsumer", true);
				
					if (oType != null) {
						AleCommandEvent oAleCommandEvent = new AleCommandEvent();
						// m_sDevice is the optional Device parameter, so GroupName may be null or
						// empty.
						oAleCommandEvent.GroupName = m_sDevice;
						oAleCommandEvent.Command = new Selmerio.EdgeServices.Ale.Runtime.Client.CommandEvent();
						oAleCommandEvent.Command.CommandName = Selmerio.EdgeServices.Ale.Runtime.Client.CommandEvent.COMMAND_MESSAGE;
						// Options is keyed by EPC, so a tag read twice in one report makes Add
						// throw.
						for (int j=0; j< aResponse.Length; j++)
							oAleCommandEvent.Command.Options.Add(aResponse[j].sEpcTag, SSARFIDGeneral.GetResponseXml(aResponse[j]));

						IAleCommandEventConsumer oEventConsumer = (IAleCommandEventConsumer)aEventConsumers[i];
						oEventConsumer.Process(this, oAleCommandEvent);
					} else {
						oType = aEventConsumers[i].GetType().GetInterface("IBinaryAleCommandEventConsumer", true);

						if (oType != null) {
							BinaryAleCommandEvent oBinaryAleCommandEvent = new BinaryAleCommandEvent();
							oBinaryAleCommandEvent.GroupName = m_sDevice;
							// Binary consumers get only a fixed Suspend command, not the receiving
							// results.
							oBinaryAleCommandEvent.Command = new Selmerio.Reality.BinaryAle.CommandEvent("Suspend");
							IBinaryAleCommandEventConsumer oEventConsumer = (IBinaryAleCommandEventConsumer)aEventConsumers[i];
							oEventConsumer.Process(this, oBinaryAleCommandEvent);
						}
					}
				}
			}
		}
		#endregion

		#region <Private Methods>
		/// <summary>
		/// Reads the text between the first &lt;Status&gt; and the next &lt;/Status&gt;; 8 is the
		/// length of "&lt;Status&gt;". Both tags must be present, opening before closing. Only the
		/// exact lowercase "true" counts as success.
		/// </summary>
		private bool GetReturnValue(string i_sRet)
		{
			string sStatus= "";
			int iStart = 0;
			int iEnd = 0;

			iStart = i_sRet.IndexOf("<Status>") + 8;
			iEnd = i_sRet.IndexOf("</Status>");
			sStatus = i_sRet.Substring(iStart, iEnd-iStart);

			if (sStatus.Equals("true"))
				return true;
			else
				return false;
		}

		private string GetReturnMessage(string i_sRet)
		{
			string sMessage = "";
			int iStart = 0;
			int iEnd=0;

			// 7 is the length of "<Error>"; the text between the first <Error> and </Error> is
			// returned unchanged.
			iStart = i_sRet.IndexOf("<Error>") + 7;
			iEnd = i_sRet.IndexOf("</Error>");
			sMessage = i_sRet.Substring(iStart, iEnd-iStart);
			return sMessage;
		}

        private IEventConsumer[] ProcessReceiving(AleReportsEvent i_oEvent, ref SSARFIDGeneral.ResponseDetails[] i_aResponse)
		{
			int iInd =0;
			string[] aTagValues = null;
			string[] aCompTags = null;
			string sSite = "";
			ArrayList aSiteDetails = null;
			string sBackendInstance = "";
			string[] saParamNames = null;
			string[] saParamValues = null;
			string sRecvStatus = "";
			string sRet = "";
			string message = "";
			string[] extendedDataName = null;
			ExtendedData extendedData = null;
			string poNumber = null;
			short poLine = -1;
			int quantity = 0;
			string sku = null;

			try
			{	
				aTagValues = i_oEvent.GetTagValues();
				string[] oReaders = i_oEvent.Reports.LogicalReaders;
				Exception oNoReaderException;
				// With no logical reader there is no site to look up, so the whole report is
				// rejected.
				if (oReaders.Length == 0)
				{
					oNoReaderException = new Exception();
					Error.Publish("Unable to retrieve the context as no logical readers were found", oNoReaderException);
					throw oNoReaderException;
				}
				// Only the first logical reader names the site; the same site is used for every
				// tag in the report.
				sSite = oReaders[0];

				// Sized to every tag; tags whose site lookup returns null never fill a slot, so
				// the array is cut to the iInd filled ones after the loop.
				i_aResponse = new SSARFIDGeneral.ResponseDetails[aTagValues.Length];

				// Indexed with iTag below, so it must have the same order and length as
				// aTagValues.
				Selmerio.Reality.Rfid.Ale.AleReportsEvent.TagObject[] oTagObjects = i_oEvent.GetTagObjects();

				for (int iTag = 0; iTag < aTagValues.Length; iTag++)
				{
					aCompTags = SSARFIDGeneral.GetEPCTagComponents(aTagValues[iTag], m_sEPCURL);
					
					// The lookup depends only on the site, not the tag, yet runs on every
					// iteration. A null result skips the tag entirely, with no response entry.
					aSiteDetails = SSARFIDGeneral.GetBackendDetails(sSite, m_sEPCURL, m_lCacheDurn, ref m_oReaderHash);

					if (aSiteDetails != null)
					{
						extendedDataName = oTagObjects[iTag].ExtendedDataNames;
						ASCIIEncoding encoding = new ASCIIEncoding();
						// Reset for each tag so a value from the previous tag is not sent when
						// this tag lacks that field.
						poNumber = null;
						poLine = -1;
						quantity = 0;
						sku = null;

						foreach (string extendedDataNameValue in extendedDataName) {
							extendedData = oTagObjects[iTag].GetExtendedData(extendedDataNameValue);
							Byte[] extendedDataBinary = extendedData.Data;
							// Every extended data value is decoded as ASCII. Names other than the
							// four below are ignored.
							message = encoding.GetString(extendedDataBinary);
							switch (extendedDataNameValue) {
								case "PONumber":
								poNumber = message;
								break;
								case "POLine":
								// A blank value keeps the default -1. A non-numeric value makes
								// Convert.ToInt16 throw, which fails the whole report.
								if ( ! message.Trim().Equals(""))
									poLine = Convert.ToInt16( message );
								break;
								case "SKU":
								sku = message;
								break;
								case "QTY":
								if ( ! message.Trim().Equals(""))
									quantity = Convert.ToInt32( message );
								break;
							}
						}

						// Element 0 is the backend instance, elements 1 and 2 are the parallel
						// parameter name and value arrays; the casts throw if the list holds other
						// types.
						sBackendInstance = aSiteDetails[0].ToString();
						saParamNames = (string[])aSiteDetails[1];
						saParamValues = (string[])aSiteDetails[2];

						// A new proxy is created for each tag and pointed at the receiving URL
						// built in Init.
						RFIDWebServicesService oProxy = new RFIDWebServicesService();
						oProxy.Url = m_sRecvURL;
						sRet = oProxy.processAdvancedShipNotice("","",
															aCompTags[10],
															aCompTags[8],
															aCompTags[1],
															aCompTags[11],
															"",
															"",
															sSite,
															"",
														    poNumber,
														    poLine,
															sku,
															quantity,
															sBackendInstance,
															saParamNames,
															saParamValues);
						// Indexed by iInd, the count of processed tags, not by iTag, so the
						// responses are packed together in the order they were processed; the
						// values are those of tag iTag.
						i_aResponse[iInd].sEpcTag = aTagValues[iTag];
						i_aResponse[iInd].bResult = GetReturnValue(sRet);
						i_aResponse[iInd].sMessage = GetReturnMessage(sRet);
						i_aResponse[iInd].sContext = "Receiving";
						// The same EPC component sent to the service is recorded as the
						// human-readable tag.
						i_aResponse[iInd].sHumanRdblTag = aCompTags[10];
						if (iInd > 0) {
							// Any mix of results must differ at some adjacent pair, so this finds
							// it. For results true, false, true, index 1 sets Partial and nothing
							// resets it.
							if (i_aResponse[iInd].bResult != i_aResponse[iInd-1].bResult)
								sRecvStatus = "Partial";
						}  
						iInd++;
					}
				}
				
				// Drops the unused slots. With 3 tags where one had no site details, the array
				// shrinks from 3 to 2.
				Array.Resize(ref i_aResponse, iInd);

				// With no Partial, the first result decides between Success and Failure, because
				// all the results are then equal; with no result RecvSuccess stays empty.
				if (sRecvStatus.Trim().Length == 0 && iInd > 0)
				if (i_aResponse[0].bResult) 
					sRecvStatus = "Success";
				else
					sRecvStatus = "Failure";
			}
			catch (SoapException oSoapException)
			{
				// The exception is logged and rethrown, so the caller gets no consumers and no
				// responses.
				Error.Publish(oSoapException, "*", oSoapException.Message);
				throw oSoapException;
			}
			catch (Exception oException) 
			{
				Error.Publish(oException, "*", oException.Message);
				throw oException;
			}

			ScriptNameValueCollection args = new ScriptNameValueCollection();
			// The script condition declared in the registration attribute is evaluated against
			// this value to pick the consumers returned.
			args.Add("RecvSuccess", sRecvStatus);
			return base.GetScriptPassingEventConsumers(args);
		}

		#endregion
	}
}
