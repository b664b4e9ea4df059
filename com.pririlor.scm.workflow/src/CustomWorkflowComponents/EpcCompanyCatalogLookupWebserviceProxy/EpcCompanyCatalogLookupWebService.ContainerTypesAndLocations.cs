/*
 * Client calls to a SOAP web service over HTTP for reading and maintaining asset types, container
 * types, location references and location reference types. Each operation has a blocking method, a
 * Begin method that starts the call and returns at once, and an End method that collects its
 * outcome. Every method passes a method-name string and its arguments to the inherited Invoke or
 * BeginInvoke. The base class uses the attributes on the named method to build the request, post
 * it to the instance's configured URL and deserialize the reply into an object array whose first
 * element is the return value. All calls on one instance share that inherited client state (URL,
 * credentials, timeout), and each End call must receive the IAsyncResult returned by its matching
 * Begin call.
 */
namespace CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The C# name and the wire name differ here: the request goes out as a SearchAllAssetTypes
        /// element with this SOAPAction, and the reply is read from SearchAllAssetTypesResponse.
        /// Renaming this method therefore leaves the wire message unchanged, but changing these
        /// attribute strings changes what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchAllAssetTypes", RequestElementName="SearchAllAssetTypes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchAllAssetTypesResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchAllAssetTypesResult")]
        public System.Data.DataSet SearchAssetType() {
            // The string must equal this method's message name, because the base class finds the
            // attribute set by that name. The parameterless overload keeps the plain name, while
            // the two-argument overload is registered as SearchAssetType1. An empty object array
            // means the request element carries no child elements.
            object[] results = this.Invoke("SearchAssetType", new object[0]);
            // Slot zero holds the value deserialized from the SearchAllAssetTypesResult element.
            // The explicit cast throws InvalidCastException if the deserialized object is not a
            // DataSet; a null value passes through unchanged.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Uses the same message name and attributes as the blocking call, but returns before the
        /// reply arrives. The callback runs when the call finishes, and asyncState comes back
        /// unchanged through the result's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginSearchAssetType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchAssetType", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Waits if the call is still running. Any SOAP fault or transport error from the Begin
        /// call is raised here, not in Begin.
        /// </summary>
        public System.Data.DataSet EndSearchAssetType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The MessageName SearchAssetType1 separates this overload from the parameterless one,
        /// which would otherwise share the name SearchAssetType. On the wire the request is a
        /// SearchAssetTypes element and the result is read from SearchAssetTypesResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchAssetTypes", RequestElementName="SearchAssetTypes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchAssetTypesResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchAssetType1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchAssetTypesResult")]
        public System.Data.DataSet SearchAssetType(string searchCriteria, string searchValue) {
            // In the wrapped style each array value becomes a child element named after the
            // matching method parameter, matched by position. For example, ("Name", "Pallet") is
            // sent as searchCriteria=Name and searchValue=Pallet inside SearchAssetTypes. Swapping
            // the two entries would put each value under the other element.
            object[] results = this.Invoke("SearchAssetType1", new object[] {
                        searchCriteria,
                        searchValue});
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Carries the 1 suffix so it lines up with the overload's message name. It passes the same
        /// two arguments in the same order as the blocking form.
        /// </summary>
        public System.IAsyncResult BeginSearchAssetType1(string searchCriteria, string searchValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchAssetType1", new object[] {
                        searchCriteria,
                        searchValue}, callback, asyncState);
        }

        /// <summary>
        /// Cast to DataSet exactly as in the blocking overload, so both forms give the caller the
        /// same result type.
        /// </summary>
        public System.Data.DataSet EndSearchAssetType1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Sent as FetchContainerTypeOnId, not under the C# name. Because the result is a string
        /// array, XmlArrayAttribute names the wrapper element that holds the items,
        /// FetchContainerTypeOnIdResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchContainerTypeOnId", RequestElementName="FetchContainerTypeOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchContainerTypeOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("FetchContainerTypeOnIdResult")]
        public string[] GetContainerType(string companyName, string containerNum, int encodingBitLength) {
            // Three values go into the request in declaration order. The boxed int
            // encodingBitLength is serialized as an integer element. The method only passes it
            // through; any check on its range is left to the service.
            object[] results = this.Invoke("GetContainerType", new object[] {
                        companyName,
                        containerNum,
                        encodingBitLength});
            // The string array is returned as deserialized. How many entries it has and what each
            // one means depend entirely on the service reply.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Uses the GetContainerType message name, so the request matches the blocking call
        /// exactly: same action, same element names and same argument order.
        /// </summary>
        public System.IAsyncResult BeginGetContainerType(string companyName, string containerNum, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContainerType", new object[] {
                        companyName,
                        containerNum,
                        encodingBitLength}, callback, asyncState);
        }

        /// <summary>
        /// Faults raised by the service during the asynchronous call surface here as exceptions
        /// when the result is collected.
        /// </summary>
        public string[] EndGetContainerType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// No RequestElementName or return attribute is set, so the request element, the response
        /// element and the result element all default to names built from FetchContainerType. These
        /// match the SOAPAction suffix. The parameter name conataierTypeId becomes the XML element
        /// name, so renaming the parameter changes what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchContainerType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] FetchContainerType(int conataierTypeId) {
            // One integer argument, wrapped in a single-element object array as Invoke requires.
            object[] results = this.Invoke("FetchContainerType", new object[] {
                        conataierTypeId});
            // The string array is taken from slot zero of the reply.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Builds the same request as FetchContainerType, with the completion routed through the
        /// callback.
        /// </summary>
        public System.IAsyncResult BeginFetchContainerType(int conataierTypeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchContainerType", new object[] {
                        conataierTypeId}, callback, asyncState);
        }

        /// <summary>
        /// The reply read here has the same shape as the blocking FetchContainerType result.
        /// </summary>
        public string[] EndFetchContainerType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Returns nothing, but the call still blocks until the response arrives. A SOAP fault from
        /// the service is thrown as an exception, which is the only failure signal a caller gets.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddContainerType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddContainerType(int companyId, string containerTypeName, string containerTypeDescription) {
            // The object array returned by Invoke is discarded because the operation has no return
            // value. The order must stay companyId, containerTypeName, containerTypeDescription to
            // match the parameter list.
            this.Invoke("AddContainerType", new object[] {
                        companyId,
                        containerTypeName,
                        containerTypeDescription});
        }

        /// <summary>
        /// Sends the same request as AddContainerType; only the moment the result is collected
        /// differs.
        /// </summary>
        public System.IAsyncResult BeginAddContainerType(int companyId, string containerTypeName, string containerTypeDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddContainerType", new object[] {
                        companyId,
                        containerTypeName,
                        containerTypeDescription}, callback, asyncState);
        }

        /// <summary>
        /// No value is read from the reply. The call exists so that faults are raised and the
        /// asynchronous operation is completed.
        /// </summary>
        public void EndAddContainerType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes the same values as AddContainerType plus containerTypeId in front. The id comes
        /// first in both the parameter list and the argument array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateContainerType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateContainerType(int containerTypeId, int companyId, string containerTypeName, string containerTypeDescription) {
            // Four values in declaration order. Moving containerTypeId later would shift every
            // value under the wrong element name.
            this.Invoke("UpdateContainerType", new object[] {
                        containerTypeId,
                        companyId,
                        containerTypeName,
                        containerTypeDescription});
        }

        /// <summary>
        /// Argument order matches the blocking UpdateContainerType.
        /// </summary>
        public System.IAsyncResult BeginUpdateContainerType(int containerTypeId, int companyId, string containerTypeName, string containerTypeDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateContainerType", new object[] {
                        containerTypeId,
                        companyId,
                        containerTypeName,
                        containerTypeDescription}, callback, asyncState);
        }

        /// <summary>
        /// Completes the update and raises any fault reported by the service.
        /// </summary>
        public void EndUpdateContainerType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Takes an int array, so several ids are sent in one request as a single array element
        /// named containerTypeId. An empty array is still sent; the code does nothing special for
        /// it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteContainerType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteContainerType(int[] containerTypeId) {
            // The whole int array is one element of the object array, because it maps to the
            // single parameter. The array literal is needed because an int array cannot be passed
            // where an object array is expected.
            this.Invoke("DeleteContainerType", new object[] {
                        containerTypeId});
        }

        /// <summary>
        /// Sends the same batched id array as DeleteContainerType.
        /// </summary>
        public System.IAsyncResult BeginDeleteContainerType(int[] containerTypeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContainerType", new object[] {
                        containerTypeId}, callback, asyncState);
        }

        /// <summary>
        /// Raises any fault from the delete.
        /// </summary>
        public void EndDeleteContainerType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Parameterless overload mapped to SearchAllContainerTypes; the DataSet is read from
        /// SearchAllContainerTypesResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchAllContainerTypes", RequestElementName="SearchAllContainerTypes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchAllContainerTypesResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchAllContainerTypesResult")]
        public System.Data.DataSet SearchContainerType() {
            // The plain name SearchContainerType selects this overload's attributes. The
            // two-argument form is registered as SearchContainerType1.
            object[] results = this.Invoke("SearchContainerType", new object[0]);
            // Same slot-zero cast as the other DataSet calls; a non-DataSet reply raises
            // InvalidCastException.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// No arguments are sent, only the callback and state.
        /// </summary>
        public System.IAsyncResult BeginSearchContainerType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchContainerType", new object[0], callback, asyncState);
        }

        /// <summary>
        /// The DataSet is available only once this returns.
        /// </summary>
        public System.Data.DataSet EndSearchContainerType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The filtered search, told apart from the parameterless overload by MessageName
        /// SearchContainerType1. It is sent as SearchContainerTypes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchContainerTypes", RequestElementName="SearchContainerTypes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchContainerTypesResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchContainerType1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchContainerTypesResult")]
        public System.Data.DataSet SearchContainerType(string searchCriteria, string searchValue) {
            // The criteria-then-value order must match the parameter list, as in the asset type
            // search.
            object[] results = this.Invoke("SearchContainerType1", new object[] {
                        searchCriteria,
                        searchValue});
            // The filtered result is read from SearchContainerTypesResult.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Suffixed name to match the overload's message name.
        /// </summary>
        public System.IAsyncResult BeginSearchContainerType1(string searchCriteria, string searchValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchContainerType1", new object[] {
                        searchCriteria,
                        searchValue}, callback, asyncState);
        }

        /// <summary>
        /// Completes the filtered container type search.
        /// </summary>
        public System.Data.DataSet EndSearchContainerType1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// The action suffix and the method name are the same, so the default element names
        /// GetLocationReference, GetLocationReferenceResponse and GetLocationReferenceResult line
        /// up without explicit overrides.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetLocationReference", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetLocationReference(string companyName, string locationReferenceNum, int encodingBitLength) {
            // The same three-value shape as GetContainerType, but the second value is serialized
            // under the element name locationReferenceNum.
            object[] results = this.Invoke("GetLocationReference", new object[] {
                        companyName,
                        locationReferenceNum,
                        encodingBitLength});
            // The array is returned as deserialized, with no length check.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Mirrors GetLocationReference, including argument order.
        /// </summary>
        public System.IAsyncResult BeginGetLocationReference(string companyName, string locationReferenceNum, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocationReference", new object[] {
                        companyName,
                        locationReferenceNum,
                        encodingBitLength}, callback, asyncState);
        }

        /// <summary>
        /// Raises any fault from the lookup and returns the array.
        /// </summary>
        public string[] EndGetLocationReference(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Sent as FetchLocationOnId. XmlArrayAttribute names the result wrapper
        /// FetchLocationOnIdResult so the reply can be matched to it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchLocationOnId", RequestElementName="FetchLocationOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchLocationOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("FetchLocationOnIdResult")]
        public string[] FetchLocationReference(int referenceId) {
            // A single id value is sent under the element name referenceId.
            object[] results = this.Invoke("FetchLocationReference", new object[] {
                        referenceId});
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Uses the FetchLocationReference message name so the wire names come from the attributes
        /// above.
        /// </summary>
        public System.IAsyncResult BeginFetchLocationReference(int referenceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchLocationReference", new object[] {
                        referenceId}, callback, asyncState);
        }

        /// <summary>
        /// Same string array shape as the blocking fetch.
        /// </summary>
        public string[] EndFetchLocationReference(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Sends six values. effectiveDate is a plain string, so its format is whatever the caller
        /// supplies; it is not converted from a date type. locationReferenceNum96 and
        /// locationReferenceNum64 go as two separate string elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddLocationReference", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddLocationReference(int companyId, int locationReferenceTypeId, string locationReferenceName, string effectiveDate, string locationReferenceNum96, string locationReferenceNum64) {
            // The six entries follow the parameter list exactly. Swapping the two number strings
            // would store each under the other element.
            this.Invoke("AddLocationReference", new object[] {
                        companyId,
                        locationReferenceTypeId,
                        locationReferenceName,
                        effectiveDate,
                        locationReferenceNum96,
                        locationReferenceNum64});
        }

        /// <summary>
        /// Argument order is the same as AddLocationReference.
        /// </summary>
        public System.IAsyncResult BeginAddLocationReference(int companyId, int locationReferenceTypeId, string locationReferenceName, string effectiveDate, string locationReferenceNum96, string locationReferenceNum64, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddLocationReference", new object[] {
                        companyId,
                        locationReferenceTypeId,
                        locationReferenceName,
                        effectiveDate,
                        locationReferenceNum96,
                        locationReferenceNum64}, callback, asyncState);
        }

        /// <summary>
        /// Raises any fault from the add; nothing is returned.
        /// </summary>
        public void EndAddLocationReference(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same fields as AddLocationReference with referenceId first, which keeps the argument
        /// order consistent with UpdateContainerType.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateLocationReference", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLocationReference(int referenceId, int companyId, int locationReferenceTypeId, string locationReferenceName, string effectiveDate, string locationReferenceNum96, string locationReferenceNum64) {
            // Seven values in declaration order, with referenceId leading.
            this.Invoke("UpdateLocationReference", new object[] {
                        referenceId,
                        companyId,
                        locationReferenceTypeId,
                        locationReferenceName,
                        effectiveDate,
                        locationReferenceNum96,
                        locationReferenceNum64});
        }

        /// <summary>
        /// Sends the same seven values as the blocking update.
        /// </summary>
        public System.IAsyncResult BeginUpdateLocationReference(int referenceId, int companyId, int locationReferenceTypeId, string locationReferenceName, string effectiveDate, string locationReferenceNum96, string locationReferenceNum64, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLocationReference", new object[] {
                        referenceId,
                        companyId,
                        locationReferenceTypeId,
                        locationReferenceName,
                        effectiveDate,
                        locationReferenceNum96,
                        locationReferenceNum64}, callback, asyncState);
        }

        /// <summary>
        /// Completes the update and raises any fault reported by the service.
        /// </summary>
        public void EndUpdateLocationReference(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Several reference ids are deleted in one request, serialized as a single array element
        /// named referenceId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteLocationReference", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLocationReference(int[] referenceId) {
            // The int array is wrapped as the one parameter value.
            this.Invoke("DeleteLocationReference", new object[] {
                        referenceId});
        }

        /// <summary>
        /// Sends the same batched delete as DeleteLocationReference.
        /// </summary>
        public System.IAsyncResult BeginDeleteLocationReference(int[] referenceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLocationReference", new object[] {
                        referenceId}, callback, asyncState);
        }

        /// <summary>
        /// Raises any fault from the batched delete.
        /// </summary>
        public void EndDeleteLocationReference(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Parameterless overload sent as SearchAllLocations; its result element is
        /// SearchAllLocationsResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchAllLocations", RequestElementName="SearchAllLocations", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchAllLocationsResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchAllLocationsResult")]
        public System.Data.DataSet SearchLocationReference() {
            // The plain name selects this overload, while the filtered overload is registered as
            // SearchLocationReference1.
            object[] results = this.Invoke("SearchLocationReference", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// No parameters are sent; only completion handling is supplied.
        /// </summary>
        public System.IAsyncResult BeginSearchLocationReference(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchLocationReference", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Returns the DataSet from the full location search.
        /// </summary>
        public System.Data.DataSet EndSearchLocationReference(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Filtered overload distinguished by MessageName SearchLocationReference1 and sent as
        /// SearchLocations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchLocations", RequestElementName="SearchLocations", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchLocationsResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchLocationReference1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchLocationsResult")]
        public System.Data.DataSet SearchLocationReference(string searchCriteria, string searchValue) {
            // The two strings become the searchCriteria and searchValue elements, in that order.
            object[] results = this.Invoke("SearchLocationReference1", new object[] {
                        searchCriteria,
                        searchValue});
            // The result is read from SearchLocationsResult.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Suffixed to match the overload's message name.
        /// </summary>
        public System.IAsyncResult BeginSearchLocationReference1(string searchCriteria, string searchValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchLocationReference1", new object[] {
                        searchCriteria,
                        searchValue}, callback, asyncState);
        }

        /// <summary>
        /// Completes the filtered location search.
        /// </summary>
        public System.Data.DataSet EndSearchLocationReference1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Same parameter shape as GetLocationReference but a separate operation. It is told apart
        /// only by its SOAPAction and request element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetLocationReferenceType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetLocationReferenceType(string companyName, string locationReferenceNum, int encodingBitLength) {
            // The values are serialized under companyName, locationReferenceNum and
            // encodingBitLength, as in the other Get lookups.
            object[] results = this.Invoke("GetLocationReferenceType", new object[] {
                        companyName,
                        locationReferenceNum,
                        encodingBitLength});
            // Returns the array unchanged.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Builds the same request as the blocking GetLocationReferenceType.
        /// </summary>
        public System.IAsyncResult BeginGetLocationReferenceType(string companyName, string locationReferenceNum, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLocationReferenceType", new object[] {
                        companyName,
                        locationReferenceNum,
                        encodingBitLength}, callback, asyncState);
        }

        /// <summary>
        /// Returns the same array shape as the blocking lookup.
        /// </summary>
        public string[] EndGetLocationReferenceType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Sent as FetchLocationTypeOnId, with the result wrapper named
        /// FetchLocationTypeOnIdResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchLocationTypeOnId", RequestElementName="FetchLocationTypeOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchLocationTypeOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("FetchLocationTypeOnIdResult")]
        public string[] FetchLocationReferenceType(int locationReferenceTypeId) {
            // One id value is sent under the element name locationReferenceTypeId.
            object[] results = this.Invoke("FetchLocationReferenceType", new object[] {
                        locationReferenceTypeId});
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Uses the FetchLocationReferenceType message name and the attributes above.
        /// </summary>
        public System.IAsyncResult BeginFetchLocationReferenceType(int locationReferenceTypeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FetchLocationReferenceType", new object[] {
                        locationReferenceTypeId}, callback, asyncState);
        }

        /// <summary>
        /// Completes the fetch and returns the array.
        /// </summary>
        public string[] EndFetchLocationReferenceType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Creates a location reference type. The name and description parameters go out under the
        /// element names locationReferenceName and locationReferenceDescription.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddLocationReferenceType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddLocationReferenceType(int companyId, string locationReferenceName, string locationReferenceDescription) {
            // Three values in declaration order; the reply body is not read.
            this.Invoke("AddLocationReferenceType", new object[] {
                        companyId,
                        locationReferenceName,
                        locationReferenceDescription});
        }

        /// <summary>
        /// Matches the blocking AddLocationReferenceType argument order.
        /// </summary>
        public System.IAsyncResult BeginAddLocationReferenceType(int companyId, string locationReferenceName, string locationReferenceDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddLocationReferenceType", new object[] {
                        companyId,
                        locationReferenceName,
                        locationReferenceDescription}, callback, asyncState);
        }

        /// <summary>
        /// Raises any fault from the add.
        /// </summary>
        public void EndAddLocationReferenceType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Adds locationReferenceTypeId in front of the AddLocationReferenceType fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateLocationReferenceType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLocationReferenceType(int locationReferenceTypeId, int companyId, string locationReferenceName, string locationReferenceDescription) {
            // Four values; the id must stay first to line up with the parameter list.
            this.Invoke("UpdateLocationReferenceType", new object[] {
                        locationReferenceTypeId,
                        companyId,
                        locationReferenceName,
                        locationReferenceDescription});
        }

        /// <summary>
        /// Same order as the blocking update.
        /// </summary>
        public System.IAsyncResult BeginUpdateLocationReferenceType(int locationReferenceTypeId, int companyId, string locationReferenceName, string locationReferenceDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateLocationReferenceType", new object[] {
                        locationReferenceTypeId,
                        companyId,
                        locationReferenceName,
                        locationReferenceDescription}, callback, asyncState);
        }

        /// <summary>
        /// Completes the update and raises any fault reported by the service.
        /// </summary>
        public void EndUpdateLocationReferenceType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Batched delete of location reference types, sent as one array element named
        /// locationReferenceTypeId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteLocationReferenceType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLocationReferenceType(int[] locationReferenceTypeId) {
            // The int array is wrapped as the single parameter value.
            this.Invoke("DeleteLocationReferenceType", new object[] {
                        locationReferenceTypeId});
        }

        /// <summary>
        /// Sends the same batched delete as DeleteLocationReferenceType.
        /// </summary>
        public System.IAsyncResult BeginDeleteLocationReferenceType(int[] locationReferenceTypeId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLocationReferenceType", new object[] {
                        locationReferenceTypeId}, callback, asyncState);
        }

        /// <summary>
        /// Raises any fault from the delete.
        /// </summary>
        public void EndDeleteLocationReferenceType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Parameterless overload sent as SearchAllLocationTypes, with the result read from
        /// SearchAllLocationTypesResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchAllLocationTypes", RequestElementName="SearchAllLocationTypes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchAllLocationTypesResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchAllLocationTypesResult")]
        public System.Data.DataSet SearchLocationReferenceType() {
            // The plain name selects this overload's attributes; the filtered form is
            // SearchLocationReferenceType1.
            object[] results = this.Invoke("SearchLocationReferenceType", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Starts the full type search with no request parameters.
        /// </summary>
        public System.IAsyncResult BeginSearchLocationReferenceType(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchLocationReferenceType", new object[0], callback, asyncState);
        }

        /// <summary>
        /// Returns the DataSet from the full type search.
        /// </summary>
        public System.Data.DataSet EndSearchLocationReferenceType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Filtered overload named SearchLocationReferenceType1 for Invoke and sent as
        /// SearchLocationTypes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchLocationTypes", RequestElementName="SearchLocationTypes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchLocationTypesResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchLocationReferenceType1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchLocationTypesResult")]
        public System.Data.DataSet SearchLocationReferenceType(string searchCriteria, string searchValue) {
            // Criteria comes before value, matching the parameter order that sets the element
            // names.
            object[] results = this.Invoke("SearchLocationReferenceType1", new object[] {
                        searchCriteria,
                        searchValue});
            // The result is read from SearchLocationTypesResult.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Suffixed name matches the overload's message name.
        /// </summary>
        public System.IAsyncResult BeginSearchLocationReferenceType1(string searchCriteria, string searchValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchLocationReferenceType1", new object[] {
                        searchCriteria,
                        searchValue}, callback, asyncState);
        }

        /// <summary>
        /// Completes the filtered type search and returns its DataSet.
        /// </summary>
        public System.Data.DataSet EndSearchLocationReferenceType1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
