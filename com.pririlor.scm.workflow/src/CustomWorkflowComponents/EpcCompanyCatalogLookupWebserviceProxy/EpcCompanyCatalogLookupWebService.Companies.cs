/*
 * Wraps each operation of a remote SOAP web service that handles companies, company attributes and
 * location references as client methods on a partial SoapHttpClientProtocol subclass. Every
 * operation has two forms: a synchronous method that packs its arguments into an object array in
 * declared order and calls Invoke, and a Begin/End pair that does the same through BeginInvoke and
 * EndInvoke. The attributes on each synchronous method set the SOAPAction, the wrapper element
 * names and namespaces, and the key that Invoke and BeginInvoke use to find that method's
 * settings. For operations that return a value, the first element of the response array is cast to
 * the declared return type. All calls share the one base-class instance, and each End call needs
 * the IAsyncResult that its own Begin call returned.
 */
namespace CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/LocationsBasedOnLocationTypeNameValue", RequestElementName="LocationsBasedOnLocationTypeNameValue", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="Locations" +
            "BasedOnLocationTypeNameValueResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)]
        [return: System.Xml.Serialization.XmlArrayAttribute("LocationsBasedOnLocationTypeNameValueResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="FetchComboLocationReference1")]
        public string[][] FetchComboLocationReference(int locationReferenceTypeId) {
            // The key "FetchComboLocationReference1" matches the MessageName on the
            // WebMethodAttribute above, not the C# method name. Invoke finds the SOAP settings by
            // that key, so changing one without the other makes the call fail at run time. The
            // request goes out as the LocationsBasedOnLocationTypeNameValue element.
            object[] results = this.Invoke("FetchComboLocationReference1", new object[] {
                        locationReferenceTypeId});
            // Invoke puts the operation's return value at index 0. The NestingLevel=1 item
            // attribute on the return maps each inner string array, so the reply can be cast
            // straight to string[][].
            return ((string[][])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchComboLocationReference1(int locationReferenceTypeId, System.AsyncCallback callback, object asyncState) {
            // Passes the same key as the synchronous method so that BeginInvoke reads the same
            // attributes. The callback runs when the response arrives, and asyncState comes back
            // to the caller through IAsyncResult.AsyncState.
            return this.BeginInvoke("FetchComboLocationReference1", new object[] {
                        locationReferenceTypeId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[][] EndFetchComboLocationReference1(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call started by BeginFetchComboLocationReference1 if it has
            // not finished. It also rethrows any fault or transport error raised during that call,
            // so errors surface here and not in the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same cast as the synchronous form, so both paths return arrays of the same
            // shape.
            return ((string[][])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchCompanyPartitionValue", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int FetchCompanyPartitionValue(int companyId) {
            // No MessageName is set, so the key is the method name itself. companyId is sent as
            // the single child of the wrapper element.
            object[] results = this.Invoke("FetchCompanyPartitionValue", new object[] {
                        companyId});
            // The cast unboxes the returned object, so the element at index 0 must be a boxed int.
            // Any other type throws InvalidCastException here rather than inside Invoke.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchCompanyPartitionValue(int companyId, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns at once. The int result can only be read through
            // EndFetchCompanyPartitionValue.
            return this.BeginInvoke("FetchCompanyPartitionValue", new object[] {
                        companyId}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndFetchCompanyPartitionValue(System.IAsyncResult asyncResult) {
            // If the response has not arrived yet, this blocks the calling thread until it does.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes to int in the same way as FetchCompanyPartitionValue.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetCompanyId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCompanyId(string companyName) {
            // companyName is sent exactly as given. Nothing on this side checks it for null or
            // empty, so the service decides what such a value means.
            object[] results = this.Invoke("GetCompanyId", new object[] {
                        companyName});
            // The id from the reply is handed back unchanged. No value is treated as "not found"
            // on this side.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCompanyId(string companyName, System.AsyncCallback callback, object asyncState) {
            // The argument array keeps the same single-element layout as GetCompanyId, because
            // BeginInvoke serializes it against that synchronous method's parameter list.
            return this.BeginInvoke("GetCompanyId", new object[] {
                        companyName}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetCompanyId(System.IAsyncResult asyncResult) {
            // A SOAP fault from the service is rethrown as an exception at this point.
            object[] results = this.EndInvoke(asyncResult);
            // Unboxes the returned object to int, so the reply must carry an int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchCompany", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] FetchCompany(int companyId) {
            // The company is chosen by id. The reply is one flat string array rather than a typed
            // record, so callers must know which position holds which field.
            object[] results = this.Invoke("FetchCompany", new object[] {
                        companyId});
            // A null at index 0 casts to a null reference without error, so the returned array can
            // be null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchCompany(int companyId, System.AsyncCallback callback, object asyncState) {
            // Uses the same key and argument layout as FetchCompany.
            return this.BeginInvoke("FetchCompany", new object[] {
                        companyId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndFetchCompany(System.IAsyncResult asyncResult) {
            // Completes the call begun by BeginFetchCompany and rethrows any error it raised.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same flat string array as the synchronous form.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetCompany", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCompany(string companyPrefix, int encodingBitLength) {
            // The two values go out in this order, companyPrefix then encodingBitLength. The array
            // must follow the method's parameter order, because Invoke matches values to
            // parameters by position, not by name.
            object[] results = this.Invoke("GetCompany", new object[] {
                        companyPrefix,
                        encodingBitLength});
            // The cast expects a one-dimensional string array at index 0.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCompany(string companyPrefix, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Keeps the prefix-then-length order of GetCompany. Swapping the values would not
            // compile into a wrong call, since the types differ, but the array itself is not
            // type-checked.
            return this.BeginInvoke("GetCompany", new object[] {
                        companyPrefix,
                        encodingBitLength}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetCompany(System.IAsyncResult asyncResult) {
            // Finishes the GetCompany call and surfaces any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            // Casts to string[], as GetCompany does.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetCompanyfromCageCode", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCompanyfromCageCode(string cageCode) {
            // Looks up a company by the cageCode string. Like GetCompany, it returns a flat string
            // array.
            object[] results = this.Invoke("GetCompanyfromCageCode", new object[] {
                        cageCode});
            // A reply of any type other than string[] fails at this cast.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCompanyfromCageCode(string cageCode, System.AsyncCallback callback, object asyncState) {
            // Carries the single cageCode value under the same key as the synchronous method.
            return this.BeginInvoke("GetCompanyfromCageCode", new object[] {
                        cageCode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetCompanyfromCageCode(System.IAsyncResult asyncResult) {
            // EndInvoke accepts only the IAsyncResult from BeginGetCompanyfromCageCode.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reply array unchanged.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddCompany", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddCompany(string sOptionalType, string sOptionalValue, string companyName, string primaryAddress, string primaryCity, string primaryState, string postalCode, string countryName, int partitionValue, string companyPrefix) {
            // This ten-argument overload has no MessageName, so its key stays "AddCompany" and it
            // is sent as the AddCompany element. The seventeen-argument overload below uses the
            // key "AddCompany1", and C# picks between the two by argument count. For example, a
            // call with ten values binds here, while a call with seventeen binds to the
            // serial-number form. partitionValue is the only int in this list.
            object[] results = this.Invoke("AddCompany", new object[] {
                        sOptionalType,
                        sOptionalValue,
                        companyName,
                        primaryAddress,
                        primaryCity,
                        primaryState,
                        postalCode,
                        countryName,
                        partitionValue,
                        companyPrefix});
            // The service's reply comes back as a single string and is not parsed here.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCompany(string sOptionalType, string sOptionalValue, string companyName, string primaryAddress, string primaryCity, string primaryState, string postalCode, string countryName, int partitionValue, string companyPrefix, System.AsyncCallback callback, object asyncState) {
            // The Begin name has no suffix because it pairs with the key "AddCompany". Its array
            // repeats the synchronous array element for element, with the callback and state
            // passed separately.
            return this.BeginInvoke("AddCompany", new object[] {
                        sOptionalType,
                        sOptionalValue,
                        companyName,
                        primaryAddress,
                        primaryCity,
                        primaryState,
                        postalCode,
                        countryName,
                        partitionValue,
                        companyPrefix}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddCompany(System.IAsyncResult asyncResult) {
            // Completes BeginAddCompany and rethrows any fault the service returned.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reply string as received.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/Add Company with SerialRefNumbers", RequestElementName="Add Company with SerialRefNumbers", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="Add Company with SerialRefNumbersResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Add Company with SerialRefNumbersResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="AddCompany1")]
        public string AddCompany(string sOptionalType, string sOptionalValue, string companyName, string i_sDescription, string primaryAddress, string primaryCity, string primaryState, string postalCode, string countryName, int partitionValue, string companyPrefix, string i_sSerialRefStart, string i_sSerialRefEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit, int i_iExtensionDigit) {
            // The key "AddCompany1" selects the seventeen-argument overload. Its attributes send
            // the request and read the response under element names that differ from the C# name.
            // Compared with the ten-argument form, it adds i_sDescription after companyName and
            // the serial range and four digit fields after companyPrefix. The array must follow
            // this signature exactly; inserting a value anywhere else would shift every later
            // value into the wrong element.
            object[] results = this.Invoke("AddCompany1", new object[] {
                        sOptionalType,
                        sOptionalValue,
                        companyName,
                        i_sDescription,
                        primaryAddress,
                        primaryCity,
                        primaryState,
                        postalCode,
                        countryName,
                        partitionValue,
                        companyPrefix,
                        i_sSerialRefStart,
                        i_sSerialRefEnd,
                        i_iPalletIndDigit,
                        i_iCaseIndDigit,
                        i_iEachIndDigit,
                        i_iExtensionDigit});
            // The result is read from the element named on the return attribute above, not from an
            // AddCompany1Result element.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCompany1(string sOptionalType, string sOptionalValue, string companyName, string i_sDescription, string primaryAddress, string primaryCity, string primaryState, string postalCode, string countryName, int partitionValue, string companyPrefix, string i_sSerialRefStart, string i_sSerialRefEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit, int i_iExtensionDigit, System.AsyncCallback callback, object asyncState) {
            // Named BeginAddCompany1 after the message key. It carries the same seventeen values
            // in the same order as the synchronous overload, whose parameter attributes
            // BeginInvoke uses to serialize them.
            return this.BeginInvoke("AddCompany1", new object[] {
                        sOptionalType,
                        sOptionalValue,
                        companyName,
                        i_sDescription,
                        primaryAddress,
                        primaryCity,
                        primaryState,
                        postalCode,
                        countryName,
                        partitionValue,
                        companyPrefix,
                        i_sSerialRefStart,
                        i_sSerialRefEnd,
                        i_iPalletIndDigit,
                        i_iCaseIndDigit,
                        i_iEachIndDigit,
                        i_iExtensionDigit}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddCompany1(System.IAsyncResult asyncResult) {
            // Finishes the serial-number add and rethrows any error from it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the string reply, as the ten-argument add does.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateCompany", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateCompany(int companyId, string OptionalType, string OptionalValue, string companyName, string primaryAddress, string primaryCity, string primaryState, string postalCode, string countryName, int partitionValue, string companyPrefix) {
            // The key "UpdateCompany" selects the eleven-argument overload. companyId comes first
            // and names the company to change; the other ten values follow the same order as the
            // ten-argument AddCompany.
            object[] results = this.Invoke("UpdateCompany", new object[] {
                        companyId,
                        OptionalType,
                        OptionalValue,
                        companyName,
                        primaryAddress,
                        primaryCity,
                        primaryState,
                        postalCode,
                        countryName,
                        partitionValue,
                        companyPrefix});
            // Returns the service's string reply without interpreting it.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCompany(int companyId, string OptionalType, string OptionalValue, string companyName, string primaryAddress, string primaryCity, string primaryState, string postalCode, string countryName, int partitionValue, string companyPrefix, System.AsyncCallback callback, object asyncState) {
            // The array begins with companyId, matching the synchronous parameter order, so the id
            // lands in the first element.
            return this.BeginInvoke("UpdateCompany", new object[] {
                        companyId,
                        OptionalType,
                        OptionalValue,
                        companyName,
                        primaryAddress,
                        primaryCity,
                        primaryState,
                        postalCode,
                        countryName,
                        partitionValue,
                        companyPrefix}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateCompany(System.IAsyncResult asyncResult) {
            // Completes the update begun by BeginUpdateCompany.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the first response element to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateCompany1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/Update Company with SerialRefNumbers", RequestElementName="Update Company with SerialRefNumbers", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="Update Company with SerialRefNumbersResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Update Company with SerialRefNumbersResult")]
        public string UpdateCompany(int companyId, string OptionalType, string OptionalValue, string companyName, string i_sDescription, string primaryAddress, string primaryCity, string primaryState, string postalCode, string countryName, int partitionValue, string companyPrefix, string i_sSerialRefStart, string i_sSerialRefNext, string i_sSerialRefEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit, int i_iExtensionDigit) {
            // The key "UpdateCompany1" selects the nineteen-argument overload. Besides the fields
            // of the serial-number add, it takes i_sSerialRefNext between the start and end
            // values. The update therefore sends three serial reference strings while the add
            // sends two, and the positions of all later values depend on that extra element.
            object[] results = this.Invoke("UpdateCompany1", new object[] {
                        companyId,
                        OptionalType,
                        OptionalValue,
                        companyName,
                        i_sDescription,
                        primaryAddress,
                        primaryCity,
                        primaryState,
                        postalCode,
                        countryName,
                        partitionValue,
                        companyPrefix,
                        i_sSerialRefStart,
                        i_sSerialRefNext,
                        i_sSerialRefEnd,
                        i_iPalletIndDigit,
                        i_iCaseIndDigit,
                        i_iEachIndDigit,
                        i_iExtensionDigit});
            // The result is read from the response element named on the return attribute.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCompany1(int companyId, string OptionalType, string OptionalValue, string companyName, string i_sDescription, string primaryAddress, string primaryCity, string primaryState, string postalCode, string countryName, int partitionValue, string companyPrefix, string i_sSerialRefStart, string i_sSerialRefNext, string i_sSerialRefEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit, int i_iExtensionDigit, System.AsyncCallback callback, object asyncState) {
            // BeginUpdateCompany1 passes all nineteen values, including i_sSerialRefNext, in the
            // synchronous order.
            return this.BeginInvoke("UpdateCompany1", new object[] {
                        companyId,
                        OptionalType,
                        OptionalValue,
                        companyName,
                        i_sDescription,
                        primaryAddress,
                        primaryCity,
                        primaryState,
                        postalCode,
                        countryName,
                        partitionValue,
                        companyPrefix,
                        i_sSerialRefStart,
                        i_sSerialRefNext,
                        i_sSerialRefEnd,
                        i_iPalletIndDigit,
                        i_iCaseIndDigit,
                        i_iEachIndDigit,
                        i_iExtensionDigit}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateCompany1(System.IAsyncResult asyncResult) {
            // Surfaces any fault from the nineteen-argument update.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the reply string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteCompany", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCompany(int[] companyId) {
            // The operation returns nothing, so the value from Invoke is discarded. The whole id
            // array is serialized as one element, so several companies can be named in one call.
            // An empty array is still sent, and the service decides what it means.
            this.Invoke("DeleteCompany", new object[] {
                        companyId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCompany(int[] companyId, System.AsyncCallback callback, object asyncState) {
            // Sends the id array as the single argument.
            return this.BeginInvoke("DeleteCompany", new object[] {
                        companyId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteCompany(System.IAsyncResult asyncResult) {
            // Called only to complete the call and surface any exception, since there is no result
            // to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchAllCompanies", RequestElementName="SearchAllCompanies", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchAllCompaniesResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchAllCompaniesResult")]
        public System.Data.DataSet SearchCompany() {
            // The argument array is empty because the operation takes no parameters. The key is
            // the C# name "SearchCompany", while the request goes out as the SearchAllCompanies
            // element.
            object[] results = this.Invoke("SearchCompany", new object[0]);
            // The reply is read into a DataSet, so its tables and columns follow whatever schema
            // the service sends with it.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchCompany(System.AsyncCallback callback, object asyncState) {
            // Uses an empty argument array, as the synchronous form does.
            return this.BeginInvoke("SearchCompany", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndSearchCompany(System.IAsyncResult asyncResult) {
            // Completes the parameterless search.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the DataSet built from the response.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchCompaniesOnName", RequestElementName="SearchCompaniesOnName", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchCompaniesOnNameResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchCompaniesOnNameResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchCompany1")]
        public System.Data.DataSet SearchCompany(string searchCriteria, string searchValue) {
            // The key "SearchCompany1" selects the string-valued search, sent as
            // SearchCompaniesOnName. C# chooses the overload by the type of searchValue. For
            // example, SearchCompany("c", "v") binds here, while SearchCompany("c", 7) binds to
            // the int overload below and goes out as SearchCompaniesOnIndex.
            object[] results = this.Invoke("SearchCompany1", new object[] {
                        searchCriteria,
                        searchValue});
            // Casts the reply to DataSet, as the other search forms do.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchCompany1(string searchCriteria, string searchValue, System.AsyncCallback callback, object asyncState) {
            // Sends searchCriteria then searchValue, both as strings.
            return this.BeginInvoke("SearchCompany1", new object[] {
                        searchCriteria,
                        searchValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndSearchCompany1(System.IAsyncResult asyncResult) {
            // Finishes the name search and rethrows any error from it.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the resulting DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="SearchCompany2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchCompaniesOnIndex", RequestElementName="SearchCompaniesOnIndex", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchCompaniesOnIndexResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchCompaniesOnIndexResult")]
        public System.Data.DataSet SearchCompany(string searchCriteria, int searchValue) {
            // The key "SearchCompany2" selects the index search. searchValue is sent as an int,
            // and that type alone sets this overload apart from the string one.
            object[] results = this.Invoke("SearchCompany2", new object[] {
                        searchCriteria,
                        searchValue});
            // The response element SearchCompaniesOnIndexResult is read into a DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchCompany2(string searchCriteria, int searchValue, System.AsyncCallback callback, object asyncState) {
            // Keeps the criteria-then-value order, with the value boxed as an int.
            return this.BeginInvoke("SearchCompany2", new object[] {
                        searchCriteria,
                        searchValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndSearchCompany2(System.IAsyncResult asyncResult) {
            // Completes the index search begun by BeginSearchCompany2.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the DataSet from the index search.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetCompanyAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCompanyAttributes(string companyPrefix, int encodingBitLength) {
            // Takes the same parameters as GetCompany but is a separate operation with its own key
            // and element. The two are not interchangeable even though their signatures match.
            object[] results = this.Invoke("GetCompanyAttributes", new object[] {
                        companyPrefix,
                        encodingBitLength});
            // The reply is a flat string array whose layout is set by the service.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCompanyAttributes(string companyPrefix, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Sends companyPrefix then encodingBitLength under the GetCompanyAttributes key.
            return this.BeginInvoke("GetCompanyAttributes", new object[] {
                        companyPrefix,
                        encodingBitLength}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetCompanyAttributes(System.IAsyncResult asyncResult) {
            // Completes the call and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to string[].
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetCompanyAttributesFromCageCode", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetCompanyAttributesFromCageCode(string cageCode) {
            // Looks up attributes by cageCode and returns them as one flat string array.
            object[] results = this.Invoke("GetCompanyAttributesFromCageCode", new object[] {
                        cageCode});
            // A reply of any type other than string[] fails at this cast.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCompanyAttributesFromCageCode(string cageCode, System.AsyncCallback callback, object asyncState) {
            // Carries the single cageCode value under the matching key.
            return this.BeginInvoke("GetCompanyAttributesFromCageCode", new object[] {
                        cageCode}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetCompanyAttributesFromCageCode(System.IAsyncResult asyncResult) {
            // Waits for the cageCode lookup if it is still running, then returns its reply.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteCompanyAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCompanyAttributes(int[] companyAttributesId) {
            // Like DeleteCompany, this takes an array of ids and returns nothing. Here the ids
            // name attribute records, not companies.
            this.Invoke("DeleteCompanyAttributes", new object[] {
                        companyAttributesId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCompanyAttributes(int[] companyAttributesId, System.AsyncCallback callback, object asyncState) {
            // Sends the attribute id array as one argument.
            return this.BeginInvoke("DeleteCompanyAttributes", new object[] {
                        companyAttributesId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteCompanyAttributes(System.IAsyncResult asyncResult) {
            // Used only to finish the call and surface errors.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchCompanyAttributesOnId", RequestElementName="FetchCompanyAttributesOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchCompanyAttributesOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchCompanyAttributesOnIdResult")]
        public System.Data.DataSet FetchCompanyAttributes(int companyId) {
            // Invoked under the key "FetchCompanyAttributes", while the request goes out as the
            // FetchCompanyAttributesOnId element.
            object[] results = this.Invoke("FetchCompanyAttributes", new object[] {
                        companyId});
            // Returns the attributes as a DataSet, unlike the flat string arrays of the
            // GetCompanyAttributes lookups.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchCompanyAttributes(int companyId, System.AsyncCallback callback, object asyncState) {
            // Passes companyId as the only argument.
            return this.BeginInvoke("FetchCompanyAttributes", new object[] {
                        companyId}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchCompanyAttributes(System.IAsyncResult asyncResult) {
            // Completes the attribute fetch begun by BeginFetchCompanyAttributes.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the reply to DataSet.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateCompanyAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCompanyAttributes(int companyId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] companyAttributes) {
            // companyAttributes is a jagged array, and the NestingLevel=1 item attribute on that
            // parameter controls how each inner string array is written. companyId goes first, and
            // nothing is returned.
            this.Invoke("UpdateCompanyAttributes", new object[] {
                        companyId,
                        companyAttributes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCompanyAttributes(int companyId, string[][] companyAttributes, System.AsyncCallback callback, object asyncState) {
            // This Begin signature has no item attribute on its parameter. The array is still
            // written as the synchronous method specifies, because BeginInvoke finds that method's
            // settings by the key.
            return this.BeginInvoke("UpdateCompanyAttributes", new object[] {
                        companyId,
                        companyAttributes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateCompanyAttributes(System.IAsyncResult asyncResult) {
            // Called to complete the update and rethrow any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddCompanyAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddCompanyAttributes(int companyId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] companyAttributes) {
            // Takes the same argument shape as UpdateCompanyAttributes but is a different
            // operation, so swapping the two keys would send an add as an update.
            this.Invoke("AddCompanyAttributes", new object[] {
                        companyId,
                        companyAttributes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCompanyAttributes(int companyId, string[][] companyAttributes, System.AsyncCallback callback, object asyncState) {
            // Sends companyId then the jagged attribute array, in the synchronous order.
            return this.BeginInvoke("AddCompanyAttributes", new object[] {
                        companyId,
                        companyAttributes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddCompanyAttributes(System.IAsyncResult asyncResult) {
            // No result is returned; this only finishes the add and surfaces errors.
            this.EndInvoke(asyncResult);
        }
    }
}
