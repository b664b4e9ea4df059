/*
 * Finishes an EPC commissioning request. When an encoding request completes, it turns the tag list
 * into raw and human-readable tag strings, sends them with the underscore-split request id to the
 * lookup web service's UpdateEPCContainerId, and then hands the same event to each registered
 * consumer. Init must run before Process, because it builds the service URL that both the
 * company-prefix lookups and the update call use. The consumer list is one ArrayList shared by the
 * add, remove and listing members.
 */
using System;
using System.Collections.Specialized;
using Selmerio.Core.Instrumentation.Publishers;
using Selmerio.Event;
using Selmerio.ExpansionPacks.EPC.Encoding;
using Selmerio.ExpansionPacks.EPC;
using CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy;

namespace com.pririlor.scm.workflow
{
    public class SELNORELCommissionCompleteFilter : IEpcEncodingRequestCompleteEventConsumer, IEpcEncodingRequestCompleteEventProducer
    {

        public SELNORELCommissionCompleteFilter()
        {
        }

        //Members provided for declaring chain connectivity
        public IEventConsumer[] EventConsumers
        {
            get
            {
                // Copies the list into a new IEventConsumer array, so callers get a snapshot that
                // later adds or removes do not change.
                return (IEventConsumer[])m_EventConsumerList.ToArray(typeof(IEventConsumer));
            }
        }

        public void RemoveEventConsumer(IEventConsumer oEventConsumer)
        {
            // ArrayList.Remove drops only the first matching entry and does nothing when the
            // consumer is absent.
            m_EventConsumerList.Remove(oEventConsumer);
        }

        public void AddEventConsumer(IEventConsumer oEventConsumer, System.Collections.Specialized.NameValueCollection args)
        {
            // The args collection is ignored and no type or duplicate check is made here; a
            // consumer added twice receives each event twice, and the Process loop casts every
            // entry to IEpcEncodingRequestCompleteEventConsumer.
            m_EventConsumerList.Add(oEventConsumer);
        }

        //Section declaring list which stores components which are to consume the event produced by this filter
        private System.Collections.ArrayList m_EventConsumerList = new System.Collections.ArrayList();

        //Section declaring variables used to store data acquired from the user configuring the Workflow Admin instance
        private string m_sHostName;
        private int m_lPort;
        private string m_sVirtualHost;
        private string m_sURL;



        [EventControlInitParameter("HostName", typeof(string), true, 0, "localhost", "Host Name", "Host name where the GARTATOLookupService resides")]
        [EventControlInitParameter("Port", typeof(int), true, 1, "80", "Port", "Port where the GARTATOLookupService listens")]
        [EventControlInitParameter("VirtualHost", typeof(string), true, 2, "GARTATOLookupService", "Virtual Directory Alias", "Alias used to gain access to the web service")]
        public void Init(EventControlConfig config)
        {
            // Validate/get configuration parameters
            m_sHostName = config.InitParameters["HostName"];
            // Int32.Parse throws when Port is missing or not numeric, which stops Init before the
            // URL is built.
            m_lPort = Int32.Parse(config.InitParameters["Port"]);
            m_sVirtualHost = config.InitParameters["VirtualHost"];
            // The address is the scheme, host, port and alias joined in order, followed by the
            // EpcCompanyCatalogLookupWebService.asmx page.
            m_sURL = "http://" + m_sHostName + ":" + m_lPort + "/" + m_sVirtualHost + "/EpcCompanyCatalogLookupWebService.asmx";
        }

        public void Shutdown()
        { }

        public void Process(object sender, EpcEncodingRequestCompleteEvent oEvent)
        {
            long lQuantity = 0;
            string sRequestId = "";
            string sSerialNumber = "";
            string[] sRequestIdArray = null;
            string[] sEpcTagArray = null;
            string[] sHumanReadableArray = null;

            long lCurrStatus = 0;
            long lCurrOpr = 0;
            string sEncodingType = "";
            string sCompanyPrefix = "";
            string sItemReference = "";
            string sCompanyPrefixIndex = "";

            EpcEncodingRequestEvent oEncodingRequestEvent = null;
            EpcEncodingRequestEventNameValueCollection oFieldValues = null;
            EpcTagListEvent oTagListEvent;
            System.Collections.ArrayList aTags = null;

            //Get values from the encoding request and tag list event
            oEncodingRequestEvent = oEvent.EncodingRequestEvent;
            lQuantity = oEncodingRequestEvent.Quantity;
            oFieldValues = oEncodingRequestEvent.EventAttributeCollection;
            sRequestId = oEncodingRequestEvent.RequestId;
            oTagListEvent = oEvent.TagListEvent;
            aTags = oTagListEvent.TagList;
            sEpcTagArray = new string[aTags.Count];
            sHumanReadableArray = new string[aTags.Count];
            sEncodingType = oEncodingRequestEvent.EncodingType;

            // Only these four encoding types fill the fields. For any other type they stay empty,
            // and the second switch leaves sHumanReadableArray as the null-filled array sized to
            // the tag count. The 64-bit types carry a company prefix index that is resolved
            // through GetPrefixFromIndex against the service URL, while the 96-bit types carry the
            // prefix itself.
            switch (sEncodingType)
            {
                case "SGTIN64":
                    sSerialNumber = oFieldValues.Get("SerialNumber");
                    sCompanyPrefixIndex = oFieldValues.Get("CompanyPrefixIndex");
                    sCompanyPrefix = SSARFIDGeneral.GetPrefixFromIndex(sCompanyPrefixIndex, m_sURL);
                    sItemReference = oFieldValues.Get("ItemReference");
                    break;
                case "SGTIN96":
                    sSerialNumber = oFieldValues.Get("SerialNumber");
                    sCompanyPrefix = oFieldValues.Get("CompanyPrefix");
                    sItemReference = oFieldValues.Get("ItemReference");
                    break;
                case "SSCC64":
                    // SSCC types keep the container number in sSerialNumber and have no item
                    // reference.
                    sSerialNumber = oFieldValues.Get("ContainerNumber");
                    sCompanyPrefixIndex = oFieldValues.Get("CompanyPrefixIndex");
                    sCompanyPrefix = SSARFIDGeneral.GetPrefixFromIndex(sCompanyPrefixIndex, m_sURL);
                    break;
                case "SSCC96":
                    sSerialNumber = oFieldValues.Get("ContainerNumber");
                    sCompanyPrefix = oFieldValues.Get("CompanyPrefix");
                    break;
            }

            for (int i = 0; i < aTags.Count; i++)
                sEpcTagArray[i] = aTags[i].ToString();

            switch (sEncodingType)
            {
                case "SGTIN64":
                case "SGTIN96":
                    sHumanReadableArray = SSARFIDGeneral.GetHumanReadableTags(sEpcTagArray, sSerialNumber, sEncodingType,
                                                sCompanyPrefix, sItemReference);
                    break;
                case "SSCC64":
                case "SSCC96":
                    // For SSCC the container number is passed again in the position where SGTIN
                    // passes the item reference.
                    sHumanReadableArray = SSARFIDGeneral.GetHumanReadableTags(sEpcTagArray, sSerialNumber, sEncodingType,
                                                sCompanyPrefix, sSerialNumber);
                    break;
            }

            // For example, a request id of "R_3_7" splits into three parts, and after the service
            // call part 1 is read as 3 and part 2 as 7.
            sRequestIdArray = sRequestId.Split('_');

            //Call the web service EPC company to update the EPC_Container table
            EpcCompanyCatalogLookupWebService oWebSvc = new EpcCompanyCatalogLookupWebService();
            oWebSvc.Url = m_sURL;
            oWebSvc.UpdateEPCContainerId(sRequestIdArray, sEpcTagArray, sHumanReadableArray);


            //Assuming that 2nd element corresponds to current status id and 3rd to current operation id
            lCurrStatus = System.Convert.ToInt64(sRequestIdArray[1]);
            lCurrOpr = System.Convert.ToInt64(sRequestIdArray[2]);

            foreach (IEpcEncodingRequestCompleteEventConsumer oEventConsumer in m_EventConsumerList)
                oEventConsumer.Process(this, oEvent);

        }

        public bool IsEventConsumerAllowed(IEventConsumer eventConsumer)
        {
            if (eventConsumer is IEpcEncodingRequestCompleteEventConsumer)
                return true;
            else
                return false;
        }
    }

}
