/*
 * Builds a label print request from an XML document. The request holds the printer, the template
 * name, and the label values, which are either given inline or fetched through the catalog lookup
 * web service by running the template's stored SQL with the key attributes as parameters. FromXml
 * walks the root's children and fills the properties. Through GetKeyValues it also sets the order,
 * line and container IDs and the print level. When no Contents element is present it calls
 * FetchTemplateValuesFromDB. That method looks up each template's ID and SQL once per name and
 * keeps them in a static cache shared by every instance in the process.
 */
using System;
using System.Data;
using System.Xml;
using System.Resources;
using System.Collections;
using System.Text;
using Selmerio.ExpansionPacks.Ale.Palletizer;
using Selmerio.EdgeServices.Ale.Palletizer;
using Selmerio.Event;
using Selmerio.Event.Producer;
using CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy;

namespace com.pririlor.scm.workflow
{
    public class SSARFIDLabelPrintEvent
    {
        /// <summary>
        /// Process-wide cache from template name to a two-element string array {template ID, SQL
        /// statement}. Writes go through CacheTemplateData under thisLock; reads in GetTemplateData
        /// take no lock.
        /// </summary>
        public static Hashtable m_oTemplateDetails = new Hashtable();
        private string m_sPrinterName = "";
        private string m_sTemplateName = "";
        private string[] m_aTemplateValues = null;
        /// <summary>
        /// Stays true until FromXml meets a Contents element; after that the label values come from
        /// the XML instead of the web service.
        /// </summary>
        private Boolean m_bFromDB = true;
        private string m_sOrderId = "";
        private string m_sOrderLineId = "";
        private string m_sContainerID = "";
        /// <summary>
        /// Print level: 10 for order, 20 for order line, 30 for container. It starts at the order
        /// level, and GetKeyValues only ever raises it.
        /// </summary>
        private int m_lPrintBy = 10;
        /// <summary>
        /// Serialises additions to the template cache across threads.
        /// </summary>
        private static object thisLock = new System.Object();

        public SSARFIDLabelPrintEvent()
        { }

        public Boolean FromDB
        {
            get { return m_bFromDB; }
            set { m_bFromDB = value; }
        }

        public String OrderID
        {
            get { return m_sOrderId; }
            set { m_sOrderId = value; }
        }

        public string LineId
        {
            get { return m_sOrderLineId; }
            set { m_sOrderLineId = value; }
        }

        public int PrintBy
        {
            get { return m_lPrintBy; }
            set { m_lPrintBy = value; }
        }

        public string ContainersID
        {
            get { return m_sContainerID; }
            set { m_sContainerID = value; }
        }

        public string PrinterName
        {
            get { return m_sPrinterName; }
            set { m_sPrinterName = value; }
        }

        public string TemplateName
        {
            get { return m_sTemplateName; }
            set { m_sTemplateName = value; }
        }

        public string[] TemplateValues
        {
            get { return m_aTemplateValues; }
            set { m_aTemplateValues = value; }
        }


        /// <summary>
        /// Only direct children of the root are read; names match case-sensitively and unknown
        /// names are skipped. When an element repeats, the later one wins, except that a later
        /// Contents without children keeps the earlier values. Any Contents element, even an empty
        /// one, stops the web service call, so TemplateValues stays null when it has no children.
        /// i_sUrl is the web service address and is used only on the database path.
        /// </summary>
        public static SSARFIDLabelPrintEvent FromXml(XmlDocument i_oDoc, string i_sUrl)
        {
            Boolean blnFromXml = false;
            int lIndx = 0;
            XmlElement eElement = null;
            XmlNodeList nlNode = null;
            ArrayList aPars = null;
            SSARFIDLabelPrintEvent oEvent = new SSARFIDLabelPrintEvent();

            eElement = i_oDoc.DocumentElement;
            nlNode = eElement.ChildNodes;

            if (nlNode.Count > 0)
            {
                while (nlNode.Count > lIndx)
                {
                    switch (nlNode.Item(lIndx).Name)
                    {
                        case "PrinterName":
                            oEvent.PrinterName = nlNode.Item(lIndx).InnerText;
                            break;
                        case "TemplateName":
                            oEvent.TemplateName = nlNode.Item(lIndx).InnerText;
                            break;
                        case "Contents":
                            if (nlNode.Item(lIndx).HasChildNodes)
                                oEvent.TemplateValues = oEvent.FetchTemplateValuesFromXml(nlNode.Item(lIndx));
                            blnFromXml = true;
                            break;
                        case "Keys":
                            // The attributes become SQL parameters and also set the IDs and
                            // PrintBy. They are parsed even when Contents is present, but the
                            // parameters are passed on only when the values come from the
                            // database.
                            aPars = oEvent.GetKeyValues(nlNode.Item(lIndx));
                            break;
                    }

                    lIndx++;
                }
            }

            if (!blnFromXml)
                oEvent.FromDB = true;
            else
                oEvent.FromDB = false;

            // Without a Keys element (or with one without attributes) the template's SQL gets no
            // parameters.
            if (!blnFromXml)
                oEvent.TemplateValues = oEvent.FetchTemplateValuesFromDB(oEvent.TemplateName, aPars, i_sUrl);

            return oEvent;
        }

         
        public string[] GetVariables(string i_sLabel)
        {
            return null;
        }

        /// <summary>
        /// Returns the cached {ID, SQL} pair for a template name, or null when that name has not
        /// been fetched yet.
        /// </summary>
        private static string[] GetTemplateData(string i_sTemplateName)
        {
            string[] aTemplateDetail = null;

            if (m_oTemplateDetails.Contains(i_sTemplateName))
                aTemplateDetail = (string[])m_oTemplateDetails[i_sTemplateName];

            return aTemplateDetail;
        }

        /// <summary>
        /// Adds only when the name is absent. A thread that loses a race to cache the same template
        /// therefore leaves the first entry in place, instead of making Hashtable.Add throw on a
        /// duplicate key.
        /// </summary>
        private static void CacheTemplateData(string i_sTemplateName, int i_lID, string i_sSql)
        {
            lock (thisLock)
            {
                string[] aTemplate;
                if (!m_oTemplateDetails.Contains(i_sTemplateName))
                {
                    aTemplate = new string[2];
                    aTemplate[0] = i_lID.ToString();
                    aTemplate[1] = i_sSql;
                    m_oTemplateDetails.Add(i_sTemplateName, aTemplate);
                }
            }
        }

        /// <summary>
        /// Gets the template's ID and SQL from the cache or, on a miss, from the service's
        /// LabelTemplateTO list. It then asks the service to run that SQL with the key pairs as
        /// parameters and returns the strings the service gives back. Every failure is published to
        /// the error log and rethrown to the caller. A null key list is treated as no parameters.
        /// </summary>
        private string[] FetchTemplateValuesFromDB(string i_sTemplate, ArrayList i_oList, string i_sUrl)
        {
            string[] aTempData = null;
            DataSet oData;
            ListRequest oRequest = new ListRequest();
            string[] aRes = null;
            int lIndx = 0;
            int lTemplateId = 0;
            string sSql = "";
            string[] aSqlPars = null;
            string[] aSqlVals = null;
            string[] aKeyPair = null;
            EpcCompanyCatalogLookupWebService oService = null;

            aTempData = GetTemplateData(i_sTemplate);
            if (i_oList == null)
                i_oList = new ArrayList();

            try
            {
                oService = new EpcCompanyCatalogLookupWebService();
                oService.Url = i_sUrl;
                // Timeout is in milliseconds, so 300000 allows five minutes for each call.
                oService.Timeout = 300000;
            }
            catch (Exception ex)
            {
                Selmerio.Core.Instrumentation.Publishers.Error.Publish(ex, "*", ex.Message);
                throw ex;
            }

            // On a cache hit no LabelTemplateTO lookup is made. The cached ID is kept as a string
            // and is converted back to an int in the else branch.
            if (aTempData == null)
            {
                // Setup the query all we need is the sql statement from the db
                oRequest.m_sSelection = "LabelTemplateTO.Id, LabelTemplateTO.SqlStmt";
                // Escape keeps characters such as < or & in the name from breaking the filter XML;
                // a name A&B is sent as A&amp;B inside the v element.
                oRequest.m_sFilterXml = "<c><n>LabelTemplateTO.Name</n><op>eq</op><v>" + System.Security.SecurityElement.Escape(i_sTemplate) + "</v></c>";

                try
                {
                    oData = oService.GetData(oRequest);

                    // Only the first row is read, by the column names ID and SQLSTMT. An empty
                    // table makes Rows[0] throw, and that exception is published and rethrown
                    // below.
                    if (oData != null)
                    {
                        // only one should exist
                        lTemplateId = Convert.ToInt32(oData.Tables[0].Rows[0]["ID"].ToString());
                        sSql = oData.Tables[0].Rows[0]["SQLSTMT"].ToString();
                        //cache the template data
                        CacheTemplateData(i_sTemplate, lTemplateId, sSql);
                    }
                }
                catch (Exception ex)
                {
                    Selmerio.Core.Instrumentation.Publishers.Error.Publish(ex, "*", ex.Message);
                    throw ex;
                }
            }
            else
            {
                // only one should exist
                lTemplateId = Convert.ToInt32(aTempData[0]);
                sSql = aTempData[1];
            }


            try
            {
                // fetch the printer data
                aSqlPars = new string[i_oList.Count];
                aSqlVals = new string[i_oList.Count];

                // aSqlPars and aSqlVals are parallel arrays. Keys with OrderId="7"
                // ContainerId="-1" give names {OrderId, ContainerId} and values {7, -1} at the
                // same indexes.
                for (lIndx = 0; lIndx < i_oList.Count; lIndx++)
                {
                    aKeyPair = (string[])i_oList[lIndx];
                    aSqlPars[lIndx] = aKeyPair[0].ToString();
                    aSqlVals[lIndx] = aKeyPair[1].ToString();
                }

                // The service runs the template SQL with these parameters, and its result is
                // returned unchanged to become TemplateValues.
                aRes = oService.GetPrinterData(lTemplateId, sSql, aSqlPars, aSqlVals);
            }
            catch (Exception ex)
            {
                Selmerio.Core.Instrumentation.Publishers.Error.Publish(ex, "*", ex.Message);
                throw ex;
            }

            return aRes;
        }

        /// <summary>
        /// Produces one string for each child of Contents, made of &lt;variable name="..."&gt;
        /// elements. Each name comes from the first attribute of the grandchild node.
        /// </summary>
        private string[] FetchTemplateValuesFromXml(XmlNode i_oNode)
        {
            int lCount = 0;
            int lNodeIndx = 0;
            int lValIndx = 0;
            string[] aRes = null;
            XmlNodeList nlValues = null;
            XmlNodeList nlAttribsAndVal = null;
            XmlAttributeCollection xpAttribs = null;
            System.Text.StringBuilder oAttribsAndVal = null;

            nlValues = i_oNode.ChildNodes;
            lCount = nlValues.Count;

            if (lCount > 0)
            {
                aRes = new string[lCount];

                // Each child of Contents yields one string. For a child holding v elements
                // key="Sku" with text A&B and key="Qty" with text 2, the string is <variable
                // name="Sku">A&amp;B</variable><variable name="Qty">2</variable>.
                for (lNodeIndx = 0; lNodeIndx < lCount; lNodeIndx++)
                {
                    oAttribsAndVal = new StringBuilder();

                    nlAttribsAndVal = nlValues[lNodeIndx].ChildNodes;

                    while (lValIndx < nlAttribsAndVal.Count)
                    {
                        // Each grandchild must be an element with at least one attribute. Only the
                        // first attribute supplies the name, whatever that attribute is called.
                        xpAttribs = nlAttribsAndVal.Item(lValIndx).Attributes;
                        oAttribsAndVal.Append("<variable name=\"");
                        oAttribsAndVal.Append(System.Security.SecurityElement.Escape(xpAttribs.Item(0).Value));
                        oAttribsAndVal.Append("\">");
                        oAttribsAndVal.Append(System.Security.SecurityElement.Escape(nlAttribsAndVal.Item(lValIndx).InnerText));
                        oAttribsAndVal.Append("</variable>");

                        lValIndx++;
                    }

                    aRes[lNodeIndx] = oAttribsAndVal.ToString();
                    // Resets the inner index so the next child is read from its first grandchild.
                    lValIndx = 0;
                }
            }

            return aRes;
        }

        /// <summary>
        /// Returns each attribute as a {name, value} pair, or null when there are no attributes. As
        /// a side effect it sets the IDs and PrintBy. A value of "" or "-1" means unset. PrintBy is
        /// the finest level set (10 order, 20 order line, 30 container), whatever the order.
        /// </summary>
        private ArrayList GetKeyValues(XmlNode i_oNode)
        {
            ArrayList oList = null;
            XmlAttributeCollection xpAttribs = null;
            int lIndx = 0;

            xpAttribs = i_oNode.Attributes;

            if (xpAttribs.Count > 0)
            {
                oList = new ArrayList();

                while (xpAttribs.Count > lIndx)
                {
                    // Every attribute, known or not, becomes a {name, value} parameter pair, in
                    // document order.
                    oList.Add(new string[2]{xpAttribs.Item(lIndx).Name, xpAttribs.Item(lIndx).Value});
    
                    // For OrderId="12" OrderLineId="-1" ContainerId="88", the fields become 12, -1
                    // and 88, and PrintBy stays 10, stays 10, then rises to 30. The fields are
                    // overwritten even by unset values, and attributes with other names only join
                    // the list.
                    switch(xpAttribs.Item(lIndx).Name)
                    {
                        case "OrderId":
                            m_sOrderId = xpAttribs.Item(lIndx).Value;
                            if (m_sOrderId != "" && m_sOrderId != "-1")
                                // Order
                                m_lPrintBy = Math.Max(m_lPrintBy, 10);
                            break;
                        case "OrderLineId":
                            m_sOrderLineId = xpAttribs.Item(lIndx).Value;
                            if (m_sOrderLineId != "" && m_sOrderLineId != "-1")
                                // Order line
                                m_lPrintBy = Math.Max(m_lPrintBy, 20);
                            break;
                        case "ContainerId":
                            m_sContainerID = xpAttribs.Item(lIndx).Value;
                            if (m_sContainerID != "" && m_sContainerID != "-1")
                                // Containers
                                m_lPrintBy = Math.Max(m_lPrintBy, 30);
                            break;
                    }

                    lIndx++;
                }
            }

            return oList;
        }
    }
}
