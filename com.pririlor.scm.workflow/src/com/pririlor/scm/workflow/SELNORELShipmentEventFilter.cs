/*
 * Ships tagged items through a backend service. For each tag in an ALE report it decodes the EPC,
 * fetches the backend instance and parameters set up for the report's first logical reader, and,
 * when these come back, calls processShipping on the host integration web service. Each reply's
 * Status and Error become a response entry, and together the entries give a ShipSuccess value that
 * the scripted base uses to choose consumers. Report consumers get the original event, while
 * command consumers get per-tag response XML or a Suspend command. Init must run first to build
 * both service URLs.
 */
using System;
using System.Collections.Specialized;
using Selmerio.Event;
using Selmerio.Event.Script.Producer;
using Selmerio.Core.Instrumentation.Publishers;
using Selmerio.Reality.Rfid.Ale;
using Selmerio.Reality.BinaryAle;
using Selmerio.ExpansionPacks.Ale.Palletizer;
using Selmerio.ExpansionPacks.Ale.Palletizer.Workflow;
using com.pririlor.scm.workflow.BackendIntegrationWebService;
using System.Collections;

namespace com.pririlor.scm.workflow
{
    public class SELNORELShipmentEventFilter : ScriptableEventProducer, ISSARFIDCustomAleReportEventConsumer, IAleReportsEventConsumer
    {
        public SELNORELShipmentEventFilter()
        {
        }

        //Section declaring variables used to store data acquired from the user configuring the Workflow Admin instance
        private string m_sShipHostName;
        private int m_lShipPort;
        private string m_sShipVirtualHost;
        private string m_sShipURL;

        private string m_sEPCHostName;
        private int m_lEPCPort;
        private string m_sEPCVirtualHost;
        private string m_sEPCURL;
        private int m_lCacheDurn;

        /// <summary>
        /// Group name put on the command events sent to command consumers; this parameter is
        /// optional.
        /// </summary>
        private string m_sDevice;

        //Declaration of the hashtable used for cacheing device details
        private static System.Collections.Hashtable m_oReaderHash = new System.Collections.Hashtable();


        [EventControlInitParameter("ShipHostName", typeof(string), true, 0, "", "Host Integration Web Service Host Name", "Host name where the Host Integration web service resides")]
        [EventControlInitParameter("ShipPort", typeof(int), true, 1, "80", "Host Integration Web Service Port", "Port where the Host Integration web service listens")]
        [EventControlInitParameter("ShipVirtualHost", typeof(string), true, 2, "RFIDBackendWebService/services", "Host Integration Web Service Web Context", "The web context of the Host Integration Web Service.")]
        [EventControlInitParameter("EPCHostName", typeof(string), true, 3, "localhost", "EPC LookUp Web Service Host Name", "Host name where the GARTATOLookupService resides")]
        [EventControlInitParameter("EPCPort", typeof(int), true, 4, "80", "EPC LookUp Web Service Port", "Port where the GARTATOLookupService listens")]
        [EventControlInitParameter("EPCVirtualHost", typeof(string), true, 5, "GARTATOLookupService", "EPC LookUp Web Service Virtual Directory Alias", "Alias used to gain access to the GARTATOLookupService")]
        [EventControlInitParameter("CachingDuration", typeof(int), true, 6, "0", "Caching Duration (mins)", "Number of minutes the reader information should be cached")]
        [EventControlInitParameter("Device", typeof(string), false, 7, "", "Output Device", "The device which has to be informed of success or failure")]
        [EventProducerRegistrationArg("ShipSuccess", typeof(string), true, 0, "script://", "Shipping Succeeded", "Condition based on which events are passed to the next consumer")]
        public override void Init(EventControlConfig config)
        {
            m_sShipHostName = config.InitParameters["ShipHostName"];
            m_lShipPort = Int32.Parse(config.InitParameters["ShipPort"]);
            m_sShipVirtualHost = config.InitParameters["ShipVirtualHost"];
            // The shipping address is the host, port and web context followed by /RFIDWebServices;
            // the default context already holds a two-part path.
            m_sShipURL = "http://" + m_sShipHostName + ":" + m_lShipPort + "/" + m_sShipVirtualHost + "/RFIDWebServices";

            m_sEPCHostName = config.InitParameters["EPCHostName"];
            m_lEPCPort = Int32.Parse(config.InitParameters["EPCPort"]);
            m_sEPCVirtualHost = config.InitParameters["EPCVirtualHost"];
            m_sEPCURL = "http://" + m_sEPCHostName + ":" + m_lEPCPort + "/" + m_sEPCVirtualHost + "/EpcCompanyCatalogLookupWebService.asmx";
            // Int32.Parse on the two ports and the duration throws if any of them is missing or
            // not numeric.
            m_lCacheDurn = Int32.Parse(config.InitParameters["CachingDuration"]);
            m_sDevice = config.InitParameters["Device"];
        }


        public override void Shutdown()
        { }

        public override bool IsEventConsumerAllowed(IEventConsumer eventConsumer)
        {
            // Accepts report, ALE command and binary ALE command consumers; ProcessAleReports has
            // one delivery branch for each of the three.
            if (eventConsumer is IAleReportsEventConsumer || eventConsumer is IAleCommandEventConsumer || eventConsumer is IBinaryAleCommandEventConsumer)
                return true;
            else
                return false;
        }

        public override void OnEventConsumerAdded(IEventConsumer eventConsumer, NameValueCollection args)
        { }

        public override void OnEventConsumerRemoved(IEventConsumer eventConsumer)
        { }

        public void ProcessCustomAleReportEvent(object sender, ref SSARFIDCustomAleReportEvent io_oEvent)
        {
            SSARFIDGeneral.ResponseDetails[] aResponse = null;
            AleReportsEvent AleReportEvent = new AleReportsEvent(io_oEvent.Reports);
            IEventConsumer[] PassingConsumers;
            System.Type oInterface = null;
            System.Text.StringBuilder oMessage = new System.Text.StringBuilder();

            // ProcessShipping fills aResponse through the ref argument and returns the consumers
            // chosen by ShipSuccess. If it throws, the event is neither changed nor forwarded.
            PassingConsumers = ProcessShipping(AleReportEvent, ref aResponse);

            oMessage.Append("<ConsumerResponse name=\"SELNORELShipmentEventFilter\">");
            // aResponse has one slot per tag whose reader lookup gave details.
            for (int i = 0; i < aResponse.Length; i++)
                oMessage.Append(SSARFIDGeneral.GetResponseXml(aResponse[i]));
            oMessage.Append("</ConsumerResponse>");

            // The response XML is appended to whatever earlier filters left in ErrorMessage, so
            // the text builds up along the chain.
            io_oEvent.ErrorMessage = io_oEvent.ErrorMessage + oMessage.ToString();

            for (int i = 0; i < PassingConsumers.Length; i++)
            {
                // On this path only passing consumers that implement the custom interface, matched
                // by name ignoring case, get the event; all others are skipped.
                oInterface = PassingConsumers[i].GetType().GetInterface("ISSARFIDCustomAleReportEventConsumer", true);
                if (oInterface != null)
                {
                    ISSARFIDCustomAleReportEventConsumer oEventConsumer = (ISSARFIDCustomAleReportEventConsumer)PassingConsumers[i];
                    oEventConsumer.ProcessCustomAleReportEvent(this, ref io_oEvent);
                }
            }
        }

        public void ProcessAleReports(object sender, AleReportsEvent i_oAleReportEvent)
        {
            SSARFIDGeneral.ResponseDetails[] aResponse = null;
            IEventConsumer[] PassingConsumers;
            System.Type oInterface = null;

            PassingConsumers = ProcessShipping(i_oAleReportEvent, ref aResponse);

            for (int i = 0; i < PassingConsumers.Length; i++)
            {
                oInterface = PassingConsumers[i].GetType().GetInterface("IAleReportsEventConsumer", true);
                // Each passing consumer is tried against the three interfaces in this order and is
                // served by the first match only.
                if (oInterface != null)
                {
                    IAleReportsEventConsumer oEventConsumer = (IAleReportsEventConsumer)PassingConsumers[i];
                    oEventConsumer.ProcessAleReports(this, i_oAleReportEvent);
                }
                else
                {
                    oInterface = PassingConsumers[i].GetType().GetInterface("IAleCommandEventConsumer", true);
                    if (oInterface != null)
                    {
                        // A new message command is built for each command consumer and addressed
                        // to the configured device group.
                        AleCommandEvent oCommandEvent = new AleCommandEvent();
                        oCommandEvent.GroupName = m_sDevice;
                        oCommandEvent.Command = new Selmerio.EdgeServices.Ale.Runtime.Client.CommandEvent();
                        oCommandEvent.Command.CommandName = Selmerio.EdgeServices.Ale.Runtime.Client.CommandEvent.COMMAND_MESSAGE;
                        for (int t = 0; t < aResponse.Length; t++)
                            oCommandEvent.Command.Options.Add(aResponse[t].sEpcTag, SSARFIDGeneral.GetResponseXml(aResponse[t]));

                        IAleCommandEventConsumer oEventConsumer = (IAleCommandEventConsumer)PassingConsumers[i];
                        oEventConsumer.Process(this, oCommandEvent);
                    }
                    else
                    {
                        oInterface = PassingConsumers[i].GetType().GetInterface("IBinaryAleCommandEventConsumer", true);
                        if (oInterface != null)
                        {
                            BinaryAleCommandEvent oBACommandEvent = new BinaryAleCommandEvent();
                            oBACommandEvent.GroupName = m_sDevice;
                            // The binary command consumer receives only a Suspend command, with no
                            // per-tag details.
                            oBACommandEvent.Command = new Selmerio.Reality.BinaryAle.CommandEvent("Suspend");

                            IBinaryAleCommandEventConsumer oEventConsumer = (IBinaryAleCommandEventConsumer)PassingConsumers[i];
                            oEventConsumer.Process(this, oBACommandEvent);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Takes the text between the first &lt;Status&gt; and &lt;/Status&gt; tags and returns
        /// true only for exactly "true". For "&lt;Status&gt;true&lt;/Status&gt;" the start is 0 + 8
        /// = 8 and the end is 12, giving the four characters "true"; "True" would give false.
        /// </summary>
        private bool GetReturnValue(string i_sRet)
        {
            string sVal = "";
            int iStart = 0;
            int iEnd = 0;

            iStart = i_sRet.IndexOf("<Status>") + 8;
            iEnd = i_sRet.IndexOf("</Status>");
            sVal = i_sRet.Substring(iStart, iEnd - iStart);

            if (sVal.Equals("true"))
                return true;
            else
                return false;

        }

        /// <summary>
        /// Works like GetReturnValue but on the Error element, where 7 is the length of the opening
        /// tag; "&lt;Error&gt;&lt;/Error&gt;" gives start 7 and end 7, so the message is empty.
        /// </summary>
        private string GetReturnMessage(string i_sRet)
        {
            string sMsg = "";
            int iStart = 0;
            int iEnd = 0;

            iStart = i_sRet.IndexOf("<Error>") + 7;
            iEnd = i_sRet.IndexOf("</Error>");
            sMsg = i_sRet.Substring(iStart, iEnd - iStart);

            return sMsg;
        }



        /// <summary>
        /// Fills i_aResponse with one entry per tag that got reader details, in report order, and
        /// returns the consumers whose ShipSuccess condition accepts the overall status.
        /// </summary>
        private IEventConsumer[] ProcessShipping(AleReportsEvent i_oEvent, ref SSARFIDGeneral.ResponseDetails[] i_aResponse)
        {
            int i = 0;
            string[] sTagValues;
            string sEPCTag = "";
            string[] sEPCTagComponents;
            string[] sLogicalReaders;
            string sLR = "";
            System.Collections.ArrayList aReaderDetails = null;
            string sBackendInstance = "";
            string[] sParamNames, sParamValues;
            string sInternalStatus = "";
            string sResponse = "";

            try
            {
                // Tag values come from the report as hex strings, which the loop converts into EPC
                // URNs.
                sTagValues = i_oEvent.GetTagValues();
                sLogicalReaders = i_oEvent.Reports.LogicalReaders;
                if (sLogicalReaders.Length == 0)
                {
                    Exception eError = new Exception();
                    Error.Publish("Unable to retrieve the context as no logical readers were found", eError);
                    throw eError;
                }
                else
                    sLR = sLogicalReaders[0];

                // Sized to the tag count before the loop, while i only moves forward for tags that
                // got reader details, so the array is cut to i entries after the loop.
                i_aResponse = new SSARFIDGeneral.ResponseDetails[sTagValues.Length];

                foreach (string sTag in sTagValues)
                {

                    sEPCTag = Selmerio.Core.Epc.Encoding.EpcConvert.ToEpcEncodedUrnFromHex(sTag);
                    // The components array is read at fixed positions up to index 11, and index 10
                    // is stored as the human-readable tag.
                    sEPCTagComponents = SSARFIDGeneral.GetEPCTagComponents(sTag, m_sEPCURL);

                    //For each epc tag get the backend instance and parameters of the LR and provide them with the EPC
                    //as input to the shipping web service

                    aReaderDetails = SSARFIDGeneral.GetBackendDetails(sLR, m_sEPCURL, m_lCacheDurn, ref m_oReaderHash);

                    if (aReaderDetails != null)
                    {
                        // The reader details are in a fixed order: backend instance,
                        // parameter names array, then parameter values array.
                        sBackendInstance = aReaderDetails[0].ToString();
                        sParamNames = (string[])aReaderDetails[1];
                        sParamValues = (string[])aReaderDetails[2];
                        //Invoke the web service
                        RFIDWebServicesService oWebService = new RFIDWebServicesService();
                        oWebService.Url = m_sShipURL;
                        sResponse = oWebService.processShipping(sEPCTag, sEPCTagComponents[10], sEPCTagComponents[8], sEPCTagComponents[1], sEPCTagComponents[0],
                                                    sEPCTagComponents[9], sEPCTagComponents[11], sEPCTagComponents[2], sEPCTagComponents[7],
                                                    sEPCTagComponents[4], sBackendInstance, sParamNames, sParamValues);

                        //Attach response details to the response array
                        i_aResponse[i].sEpcTag = sTag;
                        i_aResponse[i].bResult = GetReturnValue(sResponse);
                        i_aResponse[i].sMessage = GetReturnMessage(sResponse);
                        i_aResponse[i].sContext = "Shipping";
                        i_aResponse[i].sHumanRdblTag = sEPCTagComponents[10];

                        // Comparing each entry with the one before it is enough. Once two
                        // consecutive shipped tags differ, the status becomes Partial and nothing
                        // resets it; for example, results true, false, true give Partial at i = 1.
                        if (i > 0 && i_aResponse[i].bResult != i_aResponse[i - 1].bResult)
                            sInternalStatus = "Partial";
                        i += 1;
                    }
                }

                // For example, 5 tags of which 3 got details leave i at 3, so the array shrinks
                // from 5 slots to 3 and callers can loop over its whole length.
                Array.Resize(ref i_aResponse, i);

                // With no tag shipped, ShipSuccess stays empty.
                if (sInternalStatus.Trim().Length == 0 && i > 0)
                {
                    if (i_aResponse[0].bResult)
                        sInternalStatus = "Success";
                    else
                        sInternalStatus = "Failure";
                }
           }
            catch (System.Web.Services.Protocols.SoapException ex)
            {
                Error.Publish(ex, "*", ex.Message);
                throw ex;
            }
            catch (Exception ex)
            {
                Error.Publish(ex, "*", ex.Message);
                throw ex;
            }

            Selmerio.Event.Script.ScriptNameValueCollection args = new Selmerio.Event.Script.ScriptNameValueCollection();
            // ShipSuccess is Success, Failure, Partial or empty, and each consumer's registration
            // script is evaluated against it to decide delivery.
            args.Add("ShipSuccess", sInternalStatus);
            return GetScriptPassingEventConsumers(args);
        }

    }
}
