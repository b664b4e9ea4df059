#pragma warning disable 1591

namespace CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EpcCompanyCatalogLookupWebServiceSoap", Namespace="urn:selmerio.expansionpacks.epc")]
    public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetDataBySql", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetDataBySql(string i_sSql) {
            object[] results = this.Invoke("GetDataBySql", new object[] {
                        i_sSql});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDataBySql(string i_sSql, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDataBySql", new object[] {
                        i_sSql}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetDataBySql(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetPrinterData", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetPrinterData(int i_iTemplateId, string i_sSql, string[] i_aKeys, string[] i_aValues) {
            object[] results = this.Invoke("GetPrinterData", new object[] {
                        i_iTemplateId,
                        i_sSql,
                        i_aKeys,
                        i_aValues});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPrinterData(int i_iTemplateId, string i_sSql, string[] i_aKeys, string[] i_aValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPrinterData", new object[] {
                        i_iTemplateId,
                        i_sSql,
                        i_aKeys,
                        i_aValues}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetPrinterData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateEPCContainerId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEPCContainerId(string[] i_aKeys, string[] i_aTags, string[] i_aHumanRdblTags) {
            this.Invoke("UpdateEPCContainerId", new object[] {
                        i_aKeys,
                        i_aTags,
                        i_aHumanRdblTags});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateEPCContainerId(string[] i_aKeys, string[] i_aTags, string[] i_aHumanRdblTags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEPCContainerId", new object[] {
                        i_aKeys,
                        i_aTags,
                        i_aHumanRdblTags}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateEPCContainerId(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateProductSerialNumber", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateProductSerialNumber(long i_lProductId, long i_lSerialNumber) {
            this.Invoke("UpdateProductSerialNumber", new object[] {
                        i_lProductId,
                        i_lSerialNumber});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateProductSerialNumber(long i_lProductId, long i_lSerialNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateProductSerialNumber", new object[] {
                        i_lProductId,
                        i_lSerialNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateProductSerialNumber(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateCompanySerialReference", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCompanySerialReference(long i_lCompanyId, string i_sSerialReference) {
            this.Invoke("UpdateCompanySerialReference", new object[] {
                        i_lCompanyId,
                        i_sSerialReference});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCompanySerialReference(long i_lCompanyId, string i_sSerialReference, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCompanySerialReference", new object[] {
                        i_lCompanyId,
                        i_sSerialReference}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateCompanySerialReference(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddRFIDRead", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddRFIDRead(string i_sEpcTag, string i_sActivityType, string i_sIndicatorDigit, string i_sSsccFirstDigit, int i_iActivityStatus, string i_sEpcManagerNo, string i_sPartitionNo, string i_sSerialNo, string i_sHeaderNo, string i_sFilterValue, string i_sItemReference, string i_sReaderName, string i_sHumanReadableTag) {
            this.Invoke("AddRFIDRead", new object[] {
                        i_sEpcTag,
                        i_sActivityType,
                        i_sIndicatorDigit,
                        i_sSsccFirstDigit,
                        i_iActivityStatus,
                        i_sEpcManagerNo,
                        i_sPartitionNo,
                        i_sSerialNo,
                        i_sHeaderNo,
                        i_sFilterValue,
                        i_sItemReference,
                        i_sReaderName,
                        i_sHumanReadableTag});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddRFIDRead(string i_sEpcTag, string i_sActivityType, string i_sIndicatorDigit, string i_sSsccFirstDigit, int i_iActivityStatus, string i_sEpcManagerNo, string i_sPartitionNo, string i_sSerialNo, string i_sHeaderNo, string i_sFilterValue, string i_sItemReference, string i_sReaderName, string i_sHumanReadableTag, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRFIDRead", new object[] {
                        i_sEpcTag,
                        i_sActivityType,
                        i_sIndicatorDigit,
                        i_sSsccFirstDigit,
                        i_iActivityStatus,
                        i_sEpcManagerNo,
                        i_sPartitionNo,
                        i_sSerialNo,
                        i_sHeaderNo,
                        i_sFilterValue,
                        i_sItemReference,
                        i_sReaderName,
                        i_sHumanReadableTag}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddRFIDRead(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateRFIDReader", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateRFIDReader(int i_sReaderID, string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId) {
            this.Invoke("UpdateRFIDReader", new object[] {
                        i_sReaderID,
                        i_sReaderName,
                        i_sDescription,
                        i_bGrpReader,
                        i_sReaderFunction,
                        i_sReaderLocation,
                        i_iInstanceId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateRFIDReader(int i_sReaderID, string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateRFIDReader", new object[] {
                        i_sReaderID,
                        i_sReaderName,
                        i_sDescription,
                        i_bGrpReader,
                        i_sReaderFunction,
                        i_sReaderLocation,
                        i_iInstanceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateRFIDReader(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddRFIDReader", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddRFIDReader(string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId) {
            this.Invoke("AddRFIDReader", new object[] {
                        i_sReaderName,
                        i_sDescription,
                        i_bGrpReader,
                        i_sReaderFunction,
                        i_sReaderLocation,
                        i_iInstanceId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddRFIDReader(string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRFIDReader", new object[] {
                        i_sReaderName,
                        i_sDescription,
                        i_bGrpReader,
                        i_sReaderFunction,
                        i_sReaderLocation,
                        i_iInstanceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddRFIDReader(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteRFIDReader", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRFIDReader(int[] i_aiReaders) {
            this.Invoke("DeleteRFIDReader", new object[] {
                        i_aiReaders});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteRFIDReader(int[] i_aiReaders, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteRFIDReader", new object[] {
                        i_aiReaders}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteRFIDReader(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchRFIDReader", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] FetchRFIDReader(int i_iID) {
            object[] results = this.Invoke("FetchRFIDReader", new object[] {
                        i_iID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchRFIDReader(int i_iID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchRFIDReader", new object[] {
                        i_iID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndFetchRFIDReader(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddBackendInstance", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddBackendInstance(int i_iBackendId, string i_sInstanceName, int i_iHostType, int i_iOrderType) {
            this.Invoke("AddBackendInstance", new object[] {
                        i_iBackendId,
                        i_sInstanceName,
                        i_iHostType,
                        i_iOrderType});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddBackendInstance(int i_iBackendId, string i_sInstanceName, int i_iHostType, int i_iOrderType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddBackendInstance", new object[] {
                        i_iBackendId,
                        i_sInstanceName,
                        i_iHostType,
                        i_iOrderType}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddBackendInstance(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateBackendInstance", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateBackendInstance(int i_iInstanceId, int i_iBackendId, int i_iHostType, int i_iOrderType, bool i_bBackendChanged) {
            this.Invoke("UpdateBackendInstance", new object[] {
                        i_iInstanceId,
                        i_iBackendId,
                        i_iHostType,
                        i_iOrderType,
                        i_bBackendChanged});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateBackendInstance(int i_iInstanceId, int i_iBackendId, int i_iHostType, int i_iOrderType, bool i_bBackendChanged, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateBackendInstance", new object[] {
                        i_iInstanceId,
                        i_iBackendId,
                        i_iHostType,
                        i_iOrderType,
                        i_bBackendChanged}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateBackendInstance(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteBackendInstance", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteBackendInstance(int[] i_iInstanceId) {
            this.Invoke("DeleteBackendInstance", new object[] {
                        i_iInstanceId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteBackendInstance(int[] i_iInstanceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteBackendInstance", new object[] {
                        i_iInstanceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteBackendInstance(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateBackendInstParam", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateBackendInstParam(int i_iInstanceId, string i_sParamName, string i_sParamValue) {
            this.Invoke("UpdateBackendInstParam", new object[] {
                        i_iInstanceId,
                        i_sParamName,
                        i_sParamValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateBackendInstParam(int i_iInstanceId, string i_sParamName, string i_sParamValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateBackendInstParam", new object[] {
                        i_iInstanceId,
                        i_sParamName,
                        i_sParamValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateBackendInstParam(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateContainerStatus", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateContainerStatus(string[] i_aEpcTags, int i_lStatus) {
            this.Invoke("UpdateContainerStatus", new object[] {
                        i_aEpcTags,
                        i_lStatus});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateContainerStatus(string[] i_aEpcTags, int i_lStatus, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateContainerStatus", new object[] {
                        i_aEpcTags,
                        i_lStatus}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateContainerStatus(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateContainerStatusToPrint", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateContainerStatusToPrint(int i_lPrintBy, string i_sOrderID, string i_sOrderLineId, string i_sContainerId) {
            this.Invoke("UpdateContainerStatusToPrint", new object[] {
                        i_lPrintBy,
                        i_sOrderID,
                        i_sOrderLineId,
                        i_sContainerId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateContainerStatusToPrint(int i_lPrintBy, string i_sOrderID, string i_sOrderLineId, string i_sContainerId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateContainerStatusToPrint", new object[] {
                        i_lPrintBy,
                        i_sOrderID,
                        i_sOrderLineId,
                        i_sContainerId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateContainerStatusToPrint(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/PutLastSerialNumberLong", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PutLastSerialNumberLong(string i_schemaTableName, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] i_aParameters, long i_lserialNumber) {
            this.Invoke("PutLastSerialNumberLong", new object[] {
                        i_schemaTableName,
                        i_aParameters,
                        i_lserialNumber});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPutLastSerialNumberLong(string i_schemaTableName, string[][] i_aParameters, long i_lserialNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PutLastSerialNumberLong", new object[] {
                        i_schemaTableName,
                        i_aParameters,
                        i_lserialNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPutLastSerialNumberLong(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/PutLastStringSerialNumber", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PutLastStringSerialNumber(string i_schemaTableName, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] i_aParameters, string i_sSerialNumber) {
            this.Invoke("PutLastStringSerialNumber", new object[] {
                        i_schemaTableName,
                        i_aParameters,
                        i_sSerialNumber});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPutLastStringSerialNumber(string i_schemaTableName, string[][] i_aParameters, string i_sSerialNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PutLastStringSerialNumber", new object[] {
                        i_schemaTableName,
                        i_aParameters,
                        i_sSerialNumber}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndPutLastStringSerialNumber(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:selmerio.expansionpacks.epc")]
    public partial class ListRequest {
        
        /// <remarks/>
        public string m_sPageCount;
        
        /// <remarks/>
        public string m_sSelection;
        
        /// <remarks/>
        public string m_sFilterXml;
        
        /// <remarks/>
        public string m_sJoinType;
        
        /// <remarks/>
        public string m_sOrderBy;
    }
}

#pragma warning restore 1591
