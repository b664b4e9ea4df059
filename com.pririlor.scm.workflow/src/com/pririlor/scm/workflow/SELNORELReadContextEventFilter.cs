/*
 * Routes ALE read reports by the function of the reader that produced them. It looks up the first
 * logical reader's ReaderFunction through the EPC lookup web service, caches it, and passes it as
 * the ReaderContext script argument, so the ScriptableEventProducer base picks which consumers
 * receive the event. Plain report events and the custom report event take the same route, and each
 * is delivered only to consumers implementing the matching interface. Init must run first to set
 * the proxy URL and the cache duration. The reader cache is static, so all instances of this class
 * share it.
 */
using System;
using System.Collections.Specialized;
using Selmerio.Event;
using Selmerio.Core.Instrumentation.Publishers;
using Selmerio.Event.Script.Producer;
using Selmerio.Reality.Rfid.Ale;
using CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy;
using System.Collections;

namespace com.pririlor.scm.workflow
{
    public class SELNORELReadContextEventFilter : ScriptableEventProducer, ISSARFIDCustomAleReportEventConsumer, IAleReportsEventConsumer
    {
        public SELNORELReadContextEventFilter()
        { }


        //Section declaring variables used to store data acquired from the user configuring the Workflow Admin instance
        private string m_sHostName;
        private int m_lPort;
        private string m_sVirtualHost;
        /// <summary>
        /// Cache lifetime in minutes, handed to SSARFIDGeneral.CheckWithinCachePeriod together with
        /// each entry's fetch time.
        /// </summary>
        private int m_lCacheDurn;
        private string m_sURL;

        //Declaration of the structure and hashtable used to cache reader details
        private static System.Collections.Hashtable m_oReaderHash = new System.Collections.Hashtable();

        /// <summary>
        /// Cache entry pairing a reader's function with the time it was fetched, which
        /// GetReaderContext checks against the cache duration.
        /// </summary>
        public struct ReaderContext
        {

            public string sContext;

            public System.DateTime oCacheTime;
        }

        /// <summary>
        /// One proxy per filter, reused for every lookup; its Url is assigned only in Init.
        /// </summary>
        private CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService m_oEPCWebService = new EpcCompanyCatalogLookupWebService();

        [EventControlInitParameter("HostName", typeof(string), true, 0, "localhost", "Host Name", "Host name where the GARTATOLookupService resides")]
        [EventControlInitParameter("Port", typeof(int), true, 1, "80", "Port", "Port where the GARTATOLookupService listens")]
        [EventControlInitParameter("VirtualHost", typeof(string), true, 2, "GARTATOLookupService", "Virtual Directory Alias", "Alias used to gain access to the web service")]
        [EventControlInitParameter("CachingDuration", typeof(int), true, 3, "0", "Caching Duration (mins)", "Number of minutes the reader information should be cached")]
        [EventProducerRegistrationArg("ReaderContext", typeof(string), true, 0, "script://", "Reader Context", "Reader context based on which events are passed to the next consumer")]
        public override void Init(EventControlConfig config)
        {
            // Validate/get configuration parameters
            m_sHostName = config.InitParameters["HostName"];
            m_lPort = Int32.Parse(config.InitParameters["Port"]);
            m_sVirtualHost = config.InitParameters["VirtualHost"];
            // CachingDuration must parse as an integer, or Init throws.
            m_lCacheDurn = Int32.Parse(config.InitParameters["CachingDuration"]);
            m_sURL = "http://" + m_sHostName + ":" + m_lPort + "/" + m_sVirtualHost + "/EpcCompanyCatalogLookupWebService.asmx";
            m_oEPCWebService.Url = m_sURL;
        }

        public override void Shutdown()
        { }


        public void ProcessCustomAleReportEvent(object sender, ref SSARFIDCustomAleReportEvent io_oEvent)
        {
            System.Type oInterface = null;
            IEventConsumer[] PassingConsumers;
            // The custom event's reports are wrapped in a plain AleReportsEvent only to work out
            // routing. The custom event itself, passed by ref, is what goes on to consumers, so
            // one consumer can replace it for the consumers after it.
            AleReportsEvent AleReportEvent = new AleReportsEvent(io_oEvent.Reports);

            PassingConsumers = GetPassingConsumers(AleReportEvent);

            for (int i = 0; i < PassingConsumers.Length; i++)
            {
                // GetInterface matches the interface by name, ignoring case. Passing consumers
                // that lack the custom interface are skipped rather than cast.
                oInterface = PassingConsumers[i].GetType().GetInterface("ISSARFIDCustomAleReportEventConsumer", true);
                if (oInterface != null)
                {
                    ISSARFIDCustomAleReportEventConsumer oEventConsumer = (ISSARFIDCustomAleReportEventConsumer)PassingConsumers[i];
                    oEventConsumer.ProcessCustomAleReportEvent(this, ref io_oEvent);
                }
            }
        }

        public void ProcessAleReports(object sender, AleReportsEvent i_oEvent)
        {
            System.Type oInterface = null;
            IEventConsumer[] PassingConsumers = GetPassingConsumers(i_oEvent);

            for (int i = 0; i < PassingConsumers.Length; i++)
            {
                // On this path only passing consumers that implement IAleReportsEventConsumer
                // receive the original event.
                oInterface = PassingConsumers[i].GetType().GetInterface("IAleReportsEventConsumer", true);
                if (oInterface != null)
                {
                    IAleReportsEventConsumer oEventConsumer = (IAleReportsEventConsumer)PassingConsumers[i];
                    oEventConsumer.ProcessAleReports(this, i_oEvent);
                }
            }
        }

        public override bool IsEventConsumerAllowed(IEventConsumer eventConsumer)
        {
            // A consumer is accepted if it handles either of the two report events this filter
            // forwards.
            if (eventConsumer is IAleReportsEventConsumer || eventConsumer is ISSARFIDCustomAleReportEventConsumer)
                return true;
            else
                return false;
        }

        public override void OnEventConsumerAdded(IEventConsumer eventConsumer, NameValueCollection args)
        { }

        public override void OnEventConsumerRemoved(IEventConsumer eventConsumer)
        { }

        #region "Private Functions"

        /// <summary>
        /// Returns the cached function while the entry is within the cache period. An expired entry
        /// is removed and, like a missing one, fetched again through GetContextFromDB, which also
        /// caches the new value.
        /// </summary>
        private string GetReaderContext(string i_sReader)
        {

            string sContext = null;

            if (m_oReaderHash.ContainsKey(i_sReader))
            {
                System.DateTime oCacheTime = ((ReaderContext)m_oReaderHash[i_sReader]).oCacheTime;
                if (SSARFIDGeneral.CheckWithinCachePeriod(oCacheTime, m_lCacheDurn))
                    sContext = ((ReaderContext)m_oReaderHash[i_sReader]).sContext;
                else
                {
                    lock (m_oReaderHash.SyncRoot)
                        m_oReaderHash.Remove(i_sReader);
                    sContext = GetContextFromDB(i_sReader);
                }
            }
            else
                sContext = GetContextFromDB(i_sReader);

            return sContext;
        }

        private string GetContextFromDB(string i_sReader)
        {

            string sContext = null;
            ListRequest oRequest;
            System.Data.DataSet oDataSet;
            ReaderContext oReaderContext;

            oRequest = new ListRequest();
            // Asks for the ReaderFunction column of the reader row whose ReaderName equals the
            // given name. SecurityElement.Escape turns XML characters such as < and & into
            // entities, so the name stays plain text inside the v element.
            oRequest.m_sSelection = "RFIDReaderTO.ReaderFunction";
            oRequest.m_sFilterXml = "<c><n>RFIDReaderTO.ReaderName</n><op>eq</op><v>" + System.Security.SecurityElement.Escape(i_sReader) + "</v></c>";

            try
            {
                oDataSet = m_oEPCWebService.GetData(oRequest);

                // A null DataSet makes this return null with no caching and no error; only an
                // empty first table raises the not-maintained error.
                if (oDataSet != null)
                {
                    if (oDataSet.Tables[0].Rows.Count > 0)
                    {
                        // When several rows match the name, only the first row is used.
                        sContext = oDataSet.Tables[0].Rows[0]["READERFUNCTION"].ToString();

                        //Caching section
                        oReaderContext = new ReaderContext();
                        oReaderContext.sContext = sContext;
                        oReaderContext.oCacheTime = System.DateTime.Now;
                        // Removed before Add because Hashtable.Add throws on a duplicate key,
                        // which happens when two events miss the cache for the same reader; the
                        // lock keeps two threads from writing the shared table at once.
                        lock (m_oReaderHash.SyncRoot)
                        {
                            if (m_oReaderHash.ContainsKey(i_sReader))
                                m_oReaderHash.Remove(i_sReader);
                            m_oReaderHash.Add(i_sReader, oReaderContext);
                        }
                    }
                    else
                    {
                        // The error is published here with its message, then published again by
                        // the catch below before it is rethrown.
                        Exception eError = new Exception();
                        Error.Publish("Logical reader " + i_sReader + " not maintained in EPC Data Management", eError);
                        throw eError;
                    }
                }
            }
            catch (Exception ex)
            {
                Error.Publish(ex, "*", ex.Message);
                // Every failure, including SOAP faults from GetData, is published and rethrown, so
                // the event that triggered the lookup is not routed.
                throw ex;
            }

            return sContext;
        }

        private IEventConsumer[] GetPassingConsumers(AleReportsEvent i_oEvent)
        {
            string[] sLogicalReaders;
            string sReaderContext = null;

            try
            {
                sLogicalReaders = i_oEvent.Reports.LogicalReaders;
                // An empty reader list or a blank first name is rejected before any lookup. Only
                // the first logical reader decides the context, even when a report names several.
                if (sLogicalReaders.Length == 0)
                {
                    Exception eError = new Exception();
                    Error.Publish("Unable to retrieve the context as no logical readers were found", eError);
                    throw eError;
                }
                if (sLogicalReaders[0].Trim().Length == 0)
                {
                    Exception eError = new Exception();
                    Error.Publish("Unable to retrieve the context as no logical readers were found", eError);
                    throw eError;
                }
                sReaderContext = GetReaderContext(sLogicalReaders[0]);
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

            // The reader's function is the only script argument, so each consumer's ReaderContext
            // registration condition is evaluated against it alone.
            args.Add("ReaderContext", sReaderContext);
            return GetScriptPassingEventConsumers(args);

        }
        #endregion

    }
}
