/*
 * Relays palletizer events to the consumers registered on it, passing each event only to those
 * that implement the matching consumer interface and naming itself as sender. For a pallet build
 * event it first marks the build's child tags as verified through the catalog lookup web service.
 * That call uses the address Init builds from its parameters, so Init must run before any build
 * event arrives. Consumers are called in registration order.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using Selmerio.ExpansionPacks.Ale.Palletizer;
using Selmerio.ExpansionPacks.Ale.Palletizer.Workflow;
using Selmerio.EdgeServices.Ale.Palletizer;
using Selmerio.Event;
using Selmerio.Event.Producer;
using CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy;

namespace com.pririlor.scm.workflow
{
	public class SSARFIDValidationCompleteFilter : IPalletBuildEventConsumer, IPalletErrorEventConsumer, IPalletDataUpdateEventConsumer, IPalletCommandUpdateEventConsumer
    {
        private string m_sHostName;
        private int m_lPort;
        private string m_sVirtualHost;
        private string m_sURL;
        /// <summary>
        /// Duplicates are kept, so a consumer added twice is called twice, and Remove drops only
        /// the first occurrence.
        /// </summary>
        private ArrayList m_EventConsumerList = new ArrayList();

        
        public SSARFIDValidationCompleteFilter()
		{
        }
        /// <summary>
        /// Builds a new array on each call, so changing it does not change the registration list.
        /// </summary>
        public IEventConsumer[] EventConsumers
        {
            get { return (IEventConsumer[])m_EventConsumerList.ToArray(typeof(IEventConsumer)); }
        }

        #region IEventProducer Members

        public void RemoveEventConsumer(IEventConsumer oEventConsumer)
        {
            m_EventConsumerList.Remove(oEventConsumer);
        }

        /// <summary>
        /// The args collection is ignored.
        /// </summary>
        public void AddEventConsumer(IEventConsumer oEventConsumer, NameValueCollection args)
        {
            m_EventConsumerList.Add(oEventConsumer);
        }

        #endregion

         [EventControlInitParameterAttribute("VirtualHost", typeof(string), true, 2, "SSAEPCLookupService", "Virtual Directory Alias", "Alias used to gain access to the web service")]
         [EventControlInitParameterAttribute("Port", typeof(int), true, 1, "80", "Port", "Port where the SSAEPCLookupService listens")]
         [EventControlInitParameterAttribute("HostName", typeof(string), true, 0, "", "Host Name", "Host name where the SSAEPCLookupService resides")]
        public void Init(EventControlConfig config)
        {
            // setup the field value
            m_sHostName = config.InitParameters["HostName"];
            m_lPort = Int32.Parse(config.InitParameters["Port"]);
            m_sVirtualHost = config.InitParameters["VirtualHost"];
            m_sURL = "http://" + m_sHostName + ":" + m_lPort + "/" + m_sVirtualHost + "/EpcCompanyCatalogLookupWebService.asmx";
        }

        public void Shutdown()
        {
        }

        /// <summary>
        /// A new proxy is created for every build event. The status update runs before forwarding,
        /// so if it throws, no consumer sees the event.
        /// </summary>
        public void Process(object sender, PalletBuildEvent oEvent)
        {
            string[] aTags = null;

                aTags = oEvent.ChildTags;

                EpcCompanyCatalogLookupWebService oService = new EpcCompanyCatalogLookupWebService();
                oService.Url = m_sURL;

                // Passes the build's child tags to the service with CONTAINERSTATUS_VERIFIED,
                // which is 20.
                oService.UpdateContainerStatus (aTags, SSARFIDConstants.CONTAINERSTATUS_VERIFIED);

            // Each event goes to the consumers that take its type; the others are passed over.
            foreach (object oEvtConsumer in m_EventConsumerList)
                if (oEvtConsumer is IPalletBuildEventConsumer)
                    ((IPalletBuildEventConsumer)oEvtConsumer).Process(this, oEvent);
        }

        public void Process(object sender, PalletErrorEvent oEvent)
        {
            foreach (object oEvtConsumer in m_EventConsumerList)
                if (oEvtConsumer is IPalletErrorEventConsumer)
                    ((IPalletErrorEventConsumer)oEvtConsumer).Process(this, oEvent);
        }

        public void Process(object sender, PalletDataUpdateEvent oEvent)
        {
            foreach (object oEvtConsumer in m_EventConsumerList)
                if (oEvtConsumer is IPalletDataUpdateEventConsumer)
                    ((IPalletDataUpdateEventConsumer)oEvtConsumer).Process(this, oEvent);
        }

        public PalletCommandResponse ProcessSync(object sender, PalletCommandUpdateEvent oEvent)
        {
            PalletCommandResponse oRes = null;
            // Every command consumer is called, but only the last response is returned. With no
            // command consumers the result is null.
            foreach (object oEvtConsumer in m_EventConsumerList)
                if (oEvtConsumer is IPalletCommandUpdateEventConsumer)
                    oRes = ((IPalletCommandUpdateEventConsumer)oEvtConsumer).ProcessSync(this, oEvent);

            return oRes;
        }

        public bool IsEventConsumerAllowed(IEventConsumer eventConsumer)
        {
            if (eventConsumer is IPalletBuildEventConsumer ||
                eventConsumer is IPalletErrorEventConsumer ||
                eventConsumer is IPalletDataUpdateEventConsumer ||
                eventConsumer is IPalletCommandUpdateEventConsumer)
                return true;

            return false;             
        }
    }
}
