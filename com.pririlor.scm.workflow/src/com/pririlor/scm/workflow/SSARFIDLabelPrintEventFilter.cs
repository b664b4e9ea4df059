namespace com.pririlor.scm.workflow
{
	using System;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Data;
	using System.Xml;
	using System.IO;
	using Selmerio.Event;
	using Microsoft.Win32;
	using Selmerio.Core.Instrumentation.Publishers;
    
	/// <summary>
	/// SSARFIDLabelPrintEventFilter is an ALE component that receives label print events
	/// from other ALE components, writes the label xml for the printer and sends the event to
	/// the configured event consumers.
	///
	/// Supported interfaces:
	///  IEventConsumer: An object of this class can act as a consumer for any type of
	///                  event that is supported by the event producers sending events
	///                  to it.
	///  IEventProducer: This object will pass any event that it receives to any
	///                  consumers that are registered with this object. In other words,
	///                  this objects acts as a 'filter' for the incoming events, before
	///                  sending them to any consumers that have been registered.
	/// </summary>
	public class SSARFIDLabelPrintEventFilter : ISSARFIDPrintEventConsumer , ISSARFIDPrintEventProducer 
	{
		#region FIELDS
		/// <summary>
		/// Process-wide cache of printer name to share location, shared by every filter instance.
		/// Entries are added once and never refreshed, so a share location changed in the database
		/// is only picked up after a restart.
		/// </summary>
		public static Hashtable m_oPrinterDetails = new Hashtable();
		/// <summary>
		/// Guards both the directory creation and the cache insert; reads of the cache are not
		/// locked.
		/// </summary>
		private static Object thisLock = new Object();
		ArrayList m_EventConsumerList = new ArrayList();
		string		m_sFileName;
		string		m_sDtdPath;
		string		m_sHostName;
		int			m_lPort;
		string		m_sVirtualHost;
		string      m_sURL;
		#endregion

		#region CONSTRUCTORS
		/// <summary>
		/// Constructs the SSARFIDLabelPrintEventFilter.
		/// </summary>
		public SSARFIDLabelPrintEventFilter()
		{
			// Constructor
		}
		#endregion

		#region PROPERTIES
		public IEventConsumer[] EventConsumers
		{
			get
			{
				return (IEventConsumer[])m_EventConsumerList.ToArray(typeof(IEventConsumer));
			}
		}
		#endregion

		#region METHODS PUBLIC

		/// <summary>
		/// Removes a event consumer.
		/// </summary>
		/// <param name="oEventConsumer">event consumer instance</param>
		public void RemoveEventConsumer(IEventConsumer oEventConsumer)
		{
			m_EventConsumerList.Remove(oEventConsumer);
		}
        
		/// <summary>
		/// Adds a event consumer.
		/// </summary>
		/// <param name="oEventConsumer">event consumer instance</param>
		/// <param name="args"></param>
		public void AddEventConsumer(IEventConsumer oEventConsumer, NameValueCollection args)
		{
			m_EventConsumerList.Add(oEventConsumer);
		}
		/// <summary>
		/// This method is called to initialize the component.This method is called at startup and the configuration
		/// file specifies the parameters required for initialization.
		/// The method reads the configuration file in the initialization and loads
		/// the required member variables.
		/// </summary>
		/// <param name="config"></param>
		[EventControlInitParameter("FileName", typeof(string), true, 0, "", "File Name", "Name of the xml file")]
		[EventControlInitParameter("HostName", typeof(string), true, 2, "localhost", "Host Name", "Host name where the SSAEPCLookupService resides")]
		[EventControlInitParameter("Port", typeof(int), true, 3, "80", "Port", "Port where the SSAEPCLookupService listens")]
		[EventControlInitParameter("VirtualHost", typeof(string), true,4, "SSAEPCLookupService", "Virtual Directory Alias", "Alias used to gain access to the web service")]
		[EventControlInitParameter("DtdPath", typeof(string), false, 1, "", "DTD Path", "Path where the DTD for the xml is located")]
		public void Init(EventControlConfig config)
		{
			m_sFileName = config.InitParameters["FileName"];
			m_sDtdPath  = config.InitParameters["DtdPath"];
			if(m_sDtdPath == null)
				m_sDtdPath = "";
			m_sHostName = config.InitParameters["HostName"];
			// Throws at startup if Port is missing or not an integer, so a bad config fails early
			// rather than on the first event.
			m_lPort = int.Parse(config.InitParameters["Port"]);
			m_sVirtualHost = config.InitParameters["VirtualHost"];
			m_sURL = "http://"+m_sHostName+":"+m_lPort+"/"+m_sVirtualHost+"/EpcCompanyCatalogLookupWebService.asmx";
			// Only a trailing "xml" extension is stripped, so "labels.xml" becomes "labels" and
			// the timestamp is appended straight after it.
			m_sFileName = GetFileNameWithoutExtn(m_sFileName);
		}		

		/// <summary>
		/// Shutdown the Ale Filter component releasing the memory and cleaning if any connections are made.
		/// </summary>
		public void Shutdown()
		{
		}

		public void ProcessLabelPrintEvent(object sender, SSARFIDLabelPrintEvent oEvent)
		{
			string sCompletePath="";
			string sXml="";
			string sShareLoc="";
			string[] aTemplateValues;
			string[] oEpcTags=null;
			DateTime oCurrDateTime = DateTime.Now;
			string sPrinterName =  oEvent.PrinterName;
			string sTemplateName =  oEvent.TemplateName;
			aTemplateValues = oEvent.TemplateValues;
			sShareLoc= GetShareLocation(sPrinterName);
			// Checked again inside the lock so that two events for the same new share do not both
			// try to create it.
			if(!Directory.Exists(sShareLoc))
			{
				try
				{
					lock (thisLock)
					{
						if (!Directory.Exists(sShareLoc))
							Directory.CreateDirectory(sShareLoc);
					}
				}
				catch (Exception eDirException)
				{
					Error.Publish(eDirException,"*",eDirException.Message);
					// Rethrowing with "throw e" resets the stack trace to this line; the original
					// trace is only in the published error.
					throw eDirException;
				}
			}
			System.Text.StringBuilder sbFileName = new System.Text.StringBuilder();
			sbFileName.Append(sShareLoc);
			sbFileName.Append("\\");
			sbFileName.Append(m_sFileName);
			// The parts are not zero padded, so 1/11 and 11/1 give the same digits. Uniqueness
			// rests on the millisecond plus the order, line and container ids.
			sbFileName.Append(oCurrDateTime.Month);
			sbFileName.Append(oCurrDateTime.Day);
			sbFileName.Append(oCurrDateTime.Year);
			sbFileName.Append(oCurrDateTime.Hour);
			sbFileName.Append(oCurrDateTime.Minute);
			sbFileName.Append(oCurrDateTime.Second);
			sbFileName.Append(oCurrDateTime.Millisecond);
			sbFileName.Append("_" + oEvent.OrderID);
			// "-1" means that id does not apply to this job and is left out of the name.
			if(oEvent.LineId != "-1")
				sbFileName.Append("_" + oEvent.LineId);
			if(oEvent.ContainersID != "-1")
				sbFileName.Append("_" + oEvent.ContainersID);
			sbFileName.Append(".xml");
			sCompletePath = sbFileName.ToString();

			// oEpcTags is passed by ref, but FormPrinterXml never assigns it, so it stays null.
			sXml = FormPrinterXml(sPrinterName,sTemplateName,aTemplateValues,ref oEpcTags);
			try
			{
				XmlDocument oXmlDoc = new XmlDocument();
				// A null resolver keeps the DOCTYPE from making LoadXml fetch the DTD, so the file
				// can be written even when the DTD path cannot be reached.
				oXmlDoc.XmlResolver = null;
				oXmlDoc.LoadXml(sXml);
				// The file is written before the container status update, so if the web service
				// call fails the label file already exists and is not removed.
				oXmlDoc.Save(sCompletePath);
			}
			catch (Exception eSaveException)
			{
				throw eSaveException;
			}
			CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService oDORVODORCatalogLookupSrv;
			oDORVODORCatalogLookupSrv = new CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService();
			// 300000 ms is five minutes. This applies only to the status update; the other
			// lookups in this filter keep their default timeout.
			oDORVODORCatalogLookupSrv.Timeout = 300000;
			oDORVODORCatalogLookupSrv.Url = m_sURL;
			// Only events that came from the database mark containers as printed.
			if (oEvent.FromDB)
				oDORVODORCatalogLookupSrv.UpdateContainerStatusToPrint(oEvent.PrintBy, oEvent.OrderID, oEvent.LineId, oEvent.ContainersID);
			// Consumers get the same event after the file is written, so a failure above stops the
			// event from being forwarded.
			foreach(ISSARFIDPrintEventConsumer oConsumer in m_EventConsumerList)
				oConsumer.ProcessLabelPrintEvent(this,oEvent);
		}

		public bool IsEventConsumerAllowed(Selmerio.Event.IEventConsumer eventConsumer)
		{
			if(eventConsumer is ISSARFIDPrintEventConsumer)
				return true;
			else
				return false;
		}

        private static string GetPrinterLocation(string i_sPrinterName)
        {
            string sLoc = null;
            if (m_oPrinterDetails.Contains(i_sPrinterName))
                sLoc = (string)m_oPrinterDetails[i_sPrinterName];
            return sLoc;
        }
        private static void CachePrinterLocation(string i_sPrinterName, string i_sLocation)
        {
            lock (thisLock)
            {
                if (!m_oPrinterDetails.Contains(i_sPrinterName))
                    m_oPrinterDetails.Add(i_sPrinterName, i_sLocation);
            }
        }
		/// <summary>
		/// This method returns the share location for the given printer from the cache or the database.
		/// </summary>
		/// <param name="i_sPrinter">The printer for which the share location is required.</param>
		/// <returns>Returns the share location as a string.</returns>
		private string GetShareLocation(string i_sPrinter)
		{
			string sShare="";
			try
			{
                    sShare = GetPrinterLocation(i_sPrinter);
				// A null result means a cache miss. An empty string that was cached is treated as
				// a hit and is not looked up again.
				if(sShare==null)
				{
					DataSet oDataSet;
                    // Pass the Web Service a request
                    CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.ListRequest oRequest = new CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.ListRequest();
                    oRequest.m_sSelection = "PrinterTO.ShareLocation";
                    // Escaping the printer name keeps characters such as < or & from breaking the
                    // filter XML.
                    oRequest.m_sFilterXml = "<c><n>PrinterTO.PrinterName</n><op>eq</op><v>" + System.Security.SecurityElement.Escape(i_sPrinter) + "</v></c>";
                    CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService oDORVODORCatalogLookupSrv;

                    oDORVODORCatalogLookupSrv = new CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService(); 
                    oDORVODORCatalogLookupSrv.Url = m_sURL;
                    oDataSet = oDORVODORCatalogLookupSrv.GetData(oRequest);
					if(oDataSet!=null)
					{
						// Assumes at least one row. An empty result throws here and is published
						// and rethrown below.
						sShare = oDataSet.Tables[0].Rows[0]["SHARELOCATION"].ToString();
							CachePrinterLocation(i_sPrinter,sShare);
					}
				}
			}
			catch(Exception eTemp)
			{
				Error.Publish(eTemp,"*",eTemp.Message);
				throw eTemp;
			}
			return sShare;
		}

		/// <summary>
		/// This method forms the xml for the Printer.
		/// </summary>
		/// <param name="i_sPrinterName">The printer name for which the xml is to be formed.</param>
		/// <param name="i_sTemplateName">The template name for which the xml is to be formed.</param>
		/// <param name="i_aTemplateValues">The template values from which the labels are formed.</param>
		/// <param name="o_aEpcTags">The EPC tags.</param>
		/// <returns>Returns the formed xml as a string.</returns>
        private string FormPrinterXml(string i_sPrinterName, string i_sTemplateName, string[] i_aTemplateValues, ref string[] o_aEpcTags)
		{
			string sTemp = "";
			System.Text.StringBuilder sbTemp = new System.Text.StringBuilder();
			sbTemp.Append("<?xml version=\"1.0\" standalone=\"no\"?>");
			// The DOCTYPE is written only when a DTD path is configured; standalone="no" is
			// declared either way.
			if(m_sDtdPath.Trim().Length>0)
			{
				sbTemp.Append("<!DOCTYPE labels SYSTEM \"" );
				sbTemp.Append(m_sDtdPath.Trim());
				sbTemp.Append("\">" );
			}

			sbTemp.Append("<labels _FORMAT=\"");
			sbTemp.Append(System.Security.SecurityElement.Escape(i_sTemplateName));
			sbTemp.Append("\" ");
			sbTemp.Append("_PRINTERNAME=\""); 
			sbTemp.Append(System.Security.SecurityElement.Escape(i_sPrinterName));
			sbTemp.Append("\">");
			for(int i=0;i < i_aTemplateValues.Length;i++)
			{
				sTemp = i_aTemplateValues[i];
				sbTemp.Append("<label>");
				sbTemp.Append(GetProperTemplateXml(sTemp));
				sbTemp.Append("</label>");
			}
			sbTemp.Append("</labels>");
			return sbTemp.ToString();
		}

		/// <summary>
		/// This method returns the EPC tag corresponding to the variable EPCCONTAINERID for the given 
		/// template from the database.
		/// </summary>
		/// <param name="i_sTemplateName">>The template Name.</param>
		/// <returns>Returns the EPC tag value as a string.</returns>
		private string GetEpcContainerLabelVariable(string i_sTemplateName)
		{
			System.Text.StringBuilder sbDbStatement = new System.Text.StringBuilder();
			DataSet oDataSet = new DataSet();
			string sName="";
			sbDbStatement.Append("SELECT LABELVARIABLE.NAME FROM LABELVARIABLE,LABELTEMPLATE ");
			sbDbStatement.Append("WHERE LABELTEMPLATE.NAME = '");
			// Single quotes are doubled so the template name stays inside the SQL string literal.
			sbDbStatement.Append(i_sTemplateName == null ? null : i_sTemplateName.Replace("'", "''"));
			sbDbStatement.Append("' AND LABELVARIABLE.LABELID = LABELTEMPLATE.ID");
            sbDbStatement.Append(" AND LABELVARIABLE.VAL = '@EPCCONTAINERID'");
            CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService oDORVODORCatalogLookupSrv;
            oDORVODORCatalogLookupSrv = new CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService();
			oDORVODORCatalogLookupSrv.Url = m_sURL;
			oDataSet = oDORVODORCatalogLookupSrv.GetDataBySql(sbDbStatement.ToString());
			if(oDataSet != null && oDataSet.Tables[0].Rows.Count > 0)
				sName = oDataSet.Tables[0].Rows[0]["NAME"].ToString();
			return sName;
		}

		/// <summary>
		/// This method gets the EPC tag from the template xml value.
		/// </summary>
		/// <param name="i_sXml">The Xml from which the EPC tag is to be fetched.</param>
		/// <returns>Returns the Epc tag as a string.</returns>
		private string GetEpcTagFromTmplXml(string i_sXml)
		{
			string sValue="";
			int i = 0;
			int j = 0;
			try
			{
				// If the marker is missing, IndexOf gives -1 and i becomes -1 + 17 = 16. The check
				// for i > 16 therefore separates "not found" from "found".
				i = i_sXml.IndexOf("\"EPCCONTAINERID" + "\">") + ("\"EPCCONTAINERID" + "\">").Length;
				if(i > 16)
				{
					j = i_sXml.IndexOf("</variable>",i);
					sValue = i_sXml.Substring(i,j-i);
				}
				else
				{
					System.Exception e = new System.Exception();
					Error.Publish("EPCCONTAINERID is not selected in the LabelTemplate query",e);
					throw e;
				}
			}
			catch(System.Exception eTemp)
			{
				Error.Publish(eTemp,"*",eTemp.Message);
				throw eTemp;
			}
			return sValue;
		}

		/// <summary>
		/// This method corrects the xml so that it contains the values, filled when derived from the Db.
		/// </summary>
		/// <param name="i_sXml">The xml value that is to be corrected.</param>
		/// <returns>Returns the corrected Xml value as a string.</returns>
		private string GetProperTemplateXml(string i_sXml)
		{
			int i=0,j=0;
			// Each pass removes from one character before value=" through its closing quote and
			// keeps the '>'. For example, <variable name="X" value="abc">v</variable> becomes <variable
			// name="X">v</variable>.
			i = i_sXml.IndexOf("value=\"");
			if(i != -1)
				j = i_sXml.IndexOf("\">",i);
			while(i!= -1)
			{
				// Relies on the character before value=" (a space) being part of what is removed.
				// j is the matching '">' after i.
				i_sXml = i_sXml.Remove(i-1,j-i+2);
				i = i_sXml.IndexOf("value=\"");
				if(i!= -1)
					j = i_sXml.IndexOf("\">",i);
			}
			return i_sXml;
		}

        private string GetFileNameWithoutExtn(string i_sFileName)
		{
			string[] aSplit=null;
			string sName="";
			aSplit = i_sFileName.Split(new char[]{'.'});
			if(aSplit.Length > 1)
			{
				if(aSplit[aSplit.Length-1].Equals("xml"))
				{
					for(int i=0;i < aSplit.Length-1;i++)
					{
						sName = sName + aSplit[i] + ".";
					}
					// Drops the trailing dot added by the loop. Dots inside the name are kept, so
					// "a.b.xml" gives "a.b".
					sName = sName.Substring(0,sName.Length-1);
					return sName;
				}
				else
					return i_sFileName;
			}
			else
				return i_sFileName;
		}
		#endregion
	}
}
