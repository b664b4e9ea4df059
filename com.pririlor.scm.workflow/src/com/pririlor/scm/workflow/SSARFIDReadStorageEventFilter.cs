/*
 * Stores RFID tag reads from ALE reports through the catalog lookup web service and then passes
 * each report on to downstream consumers. Both the standard and the custom report paths first call
 * PersistReads. PersistReads requires every logical reader in the report to share the same reader
 * function, its context, and then records each tag once per reader. CheckReaderContextSame finds
 * those contexts in a static cache shared across the process. It queries the service in one batch
 * for readers that are missing or whose entry has outlived the configured minutes. Init must run
 * first, because it sets the service address and the cache duration.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Selmerio.Reality.Rfid.Ale;
using Selmerio.Reality.Rfid.Ale.Filter;
using Selmerio.Reality.Rfid;
using Selmerio.Event;
using Selmerio.Event.Producer;
using Selmerio.EdgeServices.Ale;
using CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy;

namespace com.pririlor.scm.workflow
{
    public class SSARFIDReadStorageEventFilter : AbstractAleReportsEventFilter, ISSARFIDCustomAleReportEventConsumer, ISSARFIDCustomAleReportEventProducer
    {
        /// <summary>
        /// Cache entry for one logical reader: its reader function, and the time it was looked up,
        /// which decides when the entry is refreshed.
        /// </summary>
        public struct ReaderContext
        {
            public string sContext;
            public DateTime oCacheTime;
        }
        /// <summary>
        /// Static, so the reader cache is shared by every instance of this filter in the process. A
        /// Hashtable allows one writer with many readers, so cache updates lock its SyncRoot.
        /// </summary>
        private static Hashtable m_oReaderHash = new Hashtable();
        private string m_sHostName;
        private int m_lPort;
        private string m_sVirtualHost;
        private int m_lCacheDurn;
        private string m_sURL;
        /// <summary>
        /// One proxy per filter instance, used both for reader lookups and for storing reads; Init
        /// sets its Url.
        /// </summary>
        private EpcCompanyCatalogLookupWebService m_oEPCWebService = new EpcCompanyCatalogLookupWebService();
        private ArrayList m_EventConsumerList = new ArrayList();

        public SSARFIDReadStorageEventFilter()
        {}

        [EventControlInitParameterAttribute("HostName", typeof(string), true, 0, "localhost", "Host Name", "Host name where the SSAEPCLookupService resides")]
        [EventControlInitParameterAttribute("CachingDuration", typeof(int), true, 3, "0", "Caching Duration (mins)", "Number of minutes the reader information should be cached")]
        [EventControlInitParameterAttribute("Port", typeof(int), true, 1, "80", "Port", "Port where the SSAEPCLookupService listens")]
        [EventControlInitParameterAttribute("VirtualHost", typeof(string), true, 2, "SSAEPCLookupService", "Virtual Directory Alias", "Alias used to gain access to the web service")]
        public override void Init(EventControlConfig config)
        {
            // setup the field value
            m_sHostName = config.InitParameters["HostName"];
            m_lPort = Int32.Parse(config.InitParameters["Port"]);
            m_sVirtualHost = config.InitParameters["VirtualHost"];
            m_lCacheDurn = Int32.Parse(config.InitParameters["CachingDuration"]);
            m_sURL = "http://" + m_sHostName + ":" + m_lPort + "/" + m_sVirtualHost + "/EpcCompanyCatalogLookupWebService.asmx";
            m_oEPCWebService.Url = m_sURL;

        }

        public override void Shutdown()
        {}

        /// <summary>
        /// Only ALE report consumers may be attached, standard or custom.
        /// </summary>
        public override bool IsEventConsumerAllowed(IEventConsumer eventConsumer)
        {
            if (eventConsumer is IAleReportsEventConsumer || eventConsumer is ISSARFIDCustomAleReportEventConsumer)
                return true;

            return false;
        }

        /// <summary>
        /// Returns true when all the given readers share one reader function. Fresh cache entries
        /// are compared first, and a mismatch among them returns false at once. Stale entries are
        /// dropped and looked up together with unknown readers. If the service knows none of them,
        /// or misses any one of them, the method throws.
        /// </summary>
        private bool CheckReaderContextSame(string[] aReaders)
        {
            string sContext = null;
            bool blnContextSet = false;
            bool blnResult = true;
            ArrayList oUncachedReaders = new ArrayList();
            ListRequest oReq;
            DataSet oData = null;
            int lIndx;
            ReaderContext oReaderContext;
            StringBuilder oStrBld;
            string sReaderName;

            foreach (string sName in aReaders)
            {
                if (m_oReaderHash.ContainsKey(sName))
                {
                    if (SSARFIDGeneral.CheckWithinCachePeriod(((ReaderContext)m_oReaderHash[sName]).oCacheTime, m_lCacheDurn))
                    {
                       // The first fresh entry fixes the context that the others must equal. For
                       // readers R1 and R2 with functions Ship and Receive, reaching R2 returns
                       // false.
                       if (blnContextSet)
                        {
                            if (!sContext.Equals(((ReaderContext)m_oReaderHash[sName]).sContext))
                                return false;
                        }
                        else
                        {
                            sContext = ((ReaderContext)m_oReaderHash[sName]).sContext;
                            blnContextSet = true;
                        }
                    }
                    else
                    {
                        // A stale entry is removed under the lock so the lookup below can add a
                        // fresh one.
                        lock (m_oReaderHash.SyncRoot)
                            m_oReaderHash.Remove(sName);
                        oUncachedReaders.Add(sName);
                    }

                }
                else
                    oUncachedReaders.Add(sName);
            }

            if (oUncachedReaders.Count != 0)
            {
                oReq = new ListRequest();

                oReq.m_sSelection = "RFIDReaderTO.ReaderName, RFIDReaderTO.ReaderFunction";

                oStrBld = new StringBuilder();
                // One OR filter covers all uncached readers. For R1 and R2 it reads
                // <l><op>or</op><c><n>RFIDReaderTO.ReaderName</n><op>eq</op><v>R1</v></c><c>...R2...</c></l>,
                // with each name escaped.
                oStrBld.Append("<l><op>or</op>");

                foreach (string sName in oUncachedReaders)
                {
                    oStrBld.Append("<c><n>");
                    oStrBld.Append("RFIDReaderTO.ReaderName</n><op>eq</op><v>");
                    oStrBld.Append(System.Security.SecurityElement.Escape(sName));
                    oStrBld.Append("</v></c>");
                }

                oStrBld.Append("</l>");
                oReq.m_sFilterXml = oStrBld.ToString();

                try
                {
                    oData = m_oEPCWebService.GetData(oReq);

                    if (oData != null)
                    {
                        // An empty result throws, and so does a result that lacks one of the
                        // readers looked up.
                        if (oData.Tables[0].Rows.Count > 0)
                        {
                            // extract the context information
                            for (lIndx = 0; lIndx < oData.Tables[0].Rows.Count; lIndx++)
                            {
                                // A mismatch only clears blnResult, so the loop goes on and caches
                                // every returned row for later calls.
                                if (blnContextSet)
                                {
                                    if (!sContext.Equals(oData.Tables[0].Rows[lIndx]["READERFUNCTION"].ToString()))
                                        blnResult = false;
                                }
                                else
                                {
                                    sContext = oData.Tables[0].Rows[lIndx]["READERFUNCTION"].ToString();
                                    blnContextSet = true;
                                }

                                oReaderContext = new ReaderContext();
                                oReaderContext.sContext = oData.Tables[0].Rows[lIndx]["READERFUNCTION"].ToString();
                                oReaderContext.oCacheTime = DateTime.Now;

                                sReaderName = oData.Tables[0].Rows[lIndx]["READERNAME"].ToString();
                                // ContainsKey is checked inside the lock because another thread
                                // may have cached the same reader since the first pass, and
                                // Hashtable.Add would throw on the duplicate.
                                lock (m_oReaderHash.SyncRoot)
                                    if (!m_oReaderHash.ContainsKey(sReaderName))
                                        m_oReaderHash.Add(sReaderName, oReaderContext);
                            }

                            // A reader the lookup gave no row for is not maintained either.
                            foreach (string sName in oUncachedReaders)
                                if (!m_oReaderHash.ContainsKey(sName))
                                {
                                    Exception oErr = new Exception();
                                    Selmerio.Core.Instrumentation.Publishers.Error.Publish("Logical reader " + sName + " not maintained in EPC Data Management", oErr);
                                    throw oErr;
                                }
                        }
                        else
                        {
                            Exception oErr = new Exception();
                            Selmerio.Core.Instrumentation.Publishers.Error.Publish("Logical reader not maintained in EPC Data Management", oErr);
                            throw oErr;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Both the not-maintained errors and service failures land here; they are
                    // published again and rethrown to PersistReads.
                    Selmerio.Core.Instrumentation.Publishers.Error.Publish(ex, "*", ex.Message);
                    throw ex;
                }
            }

            return blnResult;
        }

        /// <summary>
        /// Stores every tag of the report once per logical reader, with status
        /// RFIDREAD_STATUS_CREATED and the reader's cached context. A report with no logical
        /// readers, or with readers of differing contexts, throws. Every error is published and
        /// rethrown, and since both callers store reads before forwarding, no consumer is notified
        /// after a failure.
        /// </summary>
        private void PersistReads(AleReportsEvent i_oAleReportEvent)
        {
            string[] aTagValues;
            string[] aRdrs;
            string[] aComponents;
            string sContext;

            // assumption: the caller should catch the exception
            try
            {
                aTagValues = i_oAleReportEvent.GetTagValues();
                aRdrs = i_oAleReportEvent.Reports.LogicalReaders;

                if (aRdrs.Length == 0)
                {
                    Exception oErr = new Exception();
                    Selmerio.Core.Instrumentation.Publishers.Error.Publish("Unable to retrieve the context as no logical readers were found" , oErr);
                    throw oErr;
                }
                if (CheckReaderContextSame(aRdrs))
                {

                    // Two tags read by readers R1 and R2 give four AddRFIDRead calls: the first
                    // tag with R1 and R2, then the second tag with R1 and R2.
                    foreach (string sId in aTagValues)
                    {
                        // Each tag is split once and reused for every reader. Indexes 0 to 7 and
                        // 10 are passed on, so the array must have at least eleven elements.
                        aComponents = SSARFIDGeneral.GetEPCTagComponents(sId, m_sURL);

                        foreach (string sRdr in aRdrs)
                        {
                            sContext = ((ReaderContext)m_oReaderHash[sRdr]).sContext;
                            m_oEPCWebService.AddRFIDRead(sId, sContext, aComponents[0], aComponents[1], SSARFIDConstants.RFIDREAD_STATUS_CREATED, aComponents[2], aComponents[3], aComponents[4], aComponents[5], aComponents[6], aComponents[7], sRdr, aComponents[10]);
                        }
                    }
                }
                else
                {
                        Exception oErr = new Exception();
                        Selmerio.Core.Instrumentation.Publishers.Error.Publish("Logical readers do not have the same context", oErr);
                        throw oErr;
                }
            }
            catch (System.Web.Services.Protocols.SoapException err)
            {
                Selmerio.Core.Instrumentation.Publishers.Error.Publish(err,"*", err.Message);
                throw err;
            }
            catch (Exception exp)
            {
                Selmerio.Core.Instrumentation.Publishers.Error.Publish(exp,"*", exp.Message);
                throw exp;
            }
        }

        /// <summary>
        /// Persists the reads, then hands the same custom event by reference to each consumer that
        /// implements the custom interface, with this filter as sender. A consumer may replace the
        /// event, and later consumers and the caller then see the replacement. Consumers are
        /// matched by interface name, ignoring case.
        /// </summary>
        public void ProcessCustomAleReportEvent(object sender, ref SSARFIDCustomAleReportEvent io_oEvent)
        {
            Type oConsInterface = null;

            // wrap the ale reports event
            AleReportsEvent oReports = new AleReportsEvent(io_oEvent.Reports);

            PersistReads(oReports);

            for (int i = 0; i < EventConsumers.Length; i++)
            {
                // cast the event consumer to see if its an instance of ISSARFIDCustomAleReportEventConsumer
                oConsInterface = EventConsumers[i].GetType().GetInterface("ISSARFIDCustomAleReportEventConsumer", true);

                if (oConsInterface != null)
                {
                    // it is, notify the consumer
                    ISSARFIDCustomAleReportEventConsumer theConsumer = (ISSARFIDCustomAleReportEventConsumer)EventConsumers[i];
                    theConsumer.ProcessCustomAleReportEvent(this, ref io_oEvent);
                }
            }
        }

        /// <summary>
        /// Follows the same order as the custom path: storage happens first, and a throw there
        /// means no consumer sees the report. A custom consumer also implements
        /// IAleReportsEventConsumer, so it is called here too.
        /// </summary>
        public override void ProcessAleReports(object sender, AleReportsEvent i_oAleReportEvent)
        {
            Type oConsInterface = null;

            PersistReads(i_oAleReportEvent);

            for (int i = 0; i < EventConsumers.Length; i++)
            {
                // cast the event consumer to see if its an instance of IAleReportsEventConsumer
                oConsInterface = EventConsumers[i].GetType().GetInterface("IAleReportsEventConsumer", true);

                if (oConsInterface != null)
                {
                    // it is, notify the consumer
                    IAleReportsEventConsumer theConsumer = (IAleReportsEventConsumer)EventConsumers[i];
                    theConsumer.ProcessAleReports(this, i_oAleReportEvent);
                }
            }
        }
    }
}
