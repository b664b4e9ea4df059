/*
 * Acts as the client side of a SOAP web service. It sends attribute lookups, fetches, adds,
 * updates and deletes for asset types, container types, location references and location reference
 * types, plus a file import and a count and data query over a ListRequest. Every operation appears
 * in three forms: a blocking method that passes its arguments to the inherited Invoke and casts
 * the first returned value, a Begin method that starts the same call through BeginInvoke and
 * returns an IAsyncResult, and an End method that hands that IAsyncResult to EndInvoke and casts
 * the same way. Only the blocking methods carry the SOAP attributes, and the base class finds a
 * call's settings by the operation name string, so each Begin and End pair relies on the blocking
 * method with that name. All calls share the instance's inherited settings, such as its service
 * address and timeout, and each Begin must be matched by an End given the result that Begin
 * returned.
 */
namespace CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetAssetTypeAttributesGiai", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAssetTypeAttributesGiai(string companyName, long individualAssetReference, int encodingBitLength) {
            // The name string must equal this method's name, because the base class uses it to
            // find the SOAP settings declared above. The array must follow the parameter order:
            // the base class serializes position 0 as companyName, 1 as individualAssetReference
            // and 2 as encodingBitLength, so reordering it sends values under the wrong elements
            // or fails to serialize.
            object[] results = this.Invoke("GetAssetTypeAttributesGiai", new object[] {
                        companyName,
                        individualAssetReference,
                        encodingBitLength});
            // The wrapped response puts the return value first, so index 0 is the string array.
            // Because this is a reference-type cast, a null deserialized value comes back as null
            // instead of throwing, so callers can get null as well as an array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAssetTypeAttributesGiai(string companyName, long individualAssetReference, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Starts the same operation as GetAssetTypeAttributesGiai without blocking. The
            // callback runs when the call finishes, and asyncState is handed back through the
            // returned result's AsyncState so the callback can tell calls apart.
            return this.BeginInvoke("GetAssetTypeAttributesGiai", new object[] {
                        companyName,
                        individualAssetReference,
                        encodingBitLength}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetAssetTypeAttributesGiai(System.IAsyncResult asyncResult) {
            // Blocks until the call started by BeginGetAssetTypeAttributesGiai finishes. A
            // transport error or SOAP fault from that call is thrown here, not from the Begin
            // method, so this End call is where failures must be caught.
            object[] results = this.EndInvoke(asyncResult);
            // Same index 0 cast as the blocking form, so both must change together if the return
            // type changes.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetAssetTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAssetTypeAttributes(string companyName, string assetType, int encodingBitLength) {
            // Same three-value request as the Giai lookup, except that the second value is the
            // asset type string rather than a long reference number. The operation name string is
            // all that tells the two apart on the wire.
            object[] results = this.Invoke("GetAssetTypeAttributes", new object[] {
                        companyName,
                        assetType,
                        encodingBitLength});
            // Index 0 holds the returned string array, as in the other lookups.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAssetTypeAttributes(string companyName, string assetType, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of GetAssetTypeAttributes. Pair it with EndGetAssetTypeAttributes
            // on the returned IAsyncResult, or the result and any fault are never collected.
            return this.BeginInvoke("GetAssetTypeAttributes", new object[] {
                        companyName,
                        assetType,
                        encodingBitLength}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetAssetTypeAttributes(System.IAsyncResult asyncResult) {
            // Any fault from the asset type lookup surfaces here.
            object[] results = this.EndInvoke(asyncResult);
            // Cast matches the blocking form's return type.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteAssetTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAssetTypeAttributes(int[] assetTypeAttributesId) {
            // No result is read because the operation returns nothing, but a failure still arrives
            // as an exception from Invoke. All ids in the array go out in one request, so one call
            // carries several ids.
            this.Invoke("DeleteAssetTypeAttributes", new object[] {
                        assetTypeAttributesId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteAssetTypeAttributes(int[] assetTypeAttributesId, System.AsyncCallback callback, object asyncState) {
            // Starts the delete without blocking. The int array is serialized when the request is
            // written, so leave it unchanged until EndDeleteAssetTypeAttributes returns.
            return this.BeginInvoke("DeleteAssetTypeAttributes", new object[] {
                        assetTypeAttributesId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteAssetTypeAttributes(System.IAsyncResult asyncResult) {
            // There is nothing to return, but this call still matters: it is where any fault from
            // the delete is raised.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchAssetTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchAssetTypeAttributes(int assetTypeId) {
            // One int id goes in and a DataSet comes back, unlike the lookups, which take a
            // company name and return a string array.
            object[] results = this.Invoke("FetchAssetTypeAttributes", new object[] {
                        assetTypeId});
            // The DataSet is built on the client from the response XML. Changes made to it are not
            // sent anywhere by this class.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchAssetTypeAttributes(int assetTypeId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of FetchAssetTypeAttributes. The same id rules apply.
            return this.BeginInvoke("FetchAssetTypeAttributes", new object[] {
                        assetTypeId}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchAssetTypeAttributes(System.IAsyncResult asyncResult) {
            // Blocks until the fetch completes and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the DataSet, or null if the deserialized value is null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddAssetTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddAssetTypeAttributes(int assetTypeId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] assetTypeAttributes) {
            // The XmlArrayItem attribute with NestingLevel=1 applies to the inner string arrays of
            // the jagged parameter rather than to the outer array. Each inner array is one group
            // of strings sent under the asset type id.
            this.Invoke("AddAssetTypeAttributes", new object[] {
                        assetTypeId,
                        assetTypeAttributes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddAssetTypeAttributes(int assetTypeId, string[][] assetTypeAttributes, System.AsyncCallback callback, object asyncState) {
            // This method carries no XmlArrayItem attribute. The parameter layout is taken from
            // AddAssetTypeAttributes, found by the name string, so the order of id then array must
            // match it.
            return this.BeginInvoke("AddAssetTypeAttributes", new object[] {
                        assetTypeId,
                        assetTypeAttributes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddAssetTypeAttributes(System.IAsyncResult asyncResult) {
            // Any fault from the add is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateAssetTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAssetTypeAttributes(int assetTypeId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] assetTypeAttributes) {
            // Takes the same id and jagged array shape as AddAssetTypeAttributes, and only the
            // operation name string differs. Passing "AddAssetTypeAttributes" here would run an
            // add instead of an update.
            this.Invoke("UpdateAssetTypeAttributes", new object[] {
                        assetTypeId,
                        assetTypeAttributes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateAssetTypeAttributes(int assetTypeId, string[][] assetTypeAttributes, System.AsyncCallback callback, object asyncState) {
            // Non-blocking update. The jagged array is read during serialization, so leave it
            // untouched until the End call.
            return this.BeginInvoke("UpdateAssetTypeAttributes", new object[] {
                        assetTypeId,
                        assetTypeAttributes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateAssetTypeAttributes(System.IAsyncResult asyncResult) {
            // Completes the update and raises any fault from it.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetContainerTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetContainerTypeAttributes(string companyName, string containerNum, int encodingBitLength) {
            // Container lookup with the same company name, string key and encoding bit length
            // layout as GetAssetTypeAttributes, keyed by containerNum.
            object[] results = this.Invoke("GetContainerTypeAttributes", new object[] {
                        companyName,
                        containerNum,
                        encodingBitLength});
            // Index 0 is the string array, and a null value passes through the cast.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetContainerTypeAttributes(string companyName, string containerNum, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the container lookup, to be finished by
            // EndGetContainerTypeAttributes.
            return this.BeginInvoke("GetContainerTypeAttributes", new object[] {
                        companyName,
                        containerNum,
                        encodingBitLength}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetContainerTypeAttributes(System.IAsyncResult asyncResult) {
            // Faults from the container lookup surface here.
            object[] results = this.EndInvoke(asyncResult);
            // Cast matches GetContainerTypeAttributes.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteContainerTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteContainerTypeAttributes(int[] containerTypeAttributesId) {
            // Deletes by an array of container type attribute ids in one request, with no return
            // value.
            this.Invoke("DeleteContainerTypeAttributes", new object[] {
                        containerTypeAttributesId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteContainerTypeAttributes(int[] containerTypeAttributesId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking delete, and the id array must stay unchanged until the End call.
            return this.BeginInvoke("DeleteContainerTypeAttributes", new object[] {
                        containerTypeAttributesId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteContainerTypeAttributes(System.IAsyncResult asyncResult) {
            // Raises any fault from the container delete.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchContainerTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchContainerTypeAttributes(int containerTypeId) {
            // Fetches by a single container type id and returns a DataSet.
            object[] results = this.Invoke("FetchContainerTypeAttributes", new object[] {
                        containerTypeId});
            // Index 0 is the DataSet, or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchContainerTypeAttributes(int containerTypeId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking container fetch.
            return this.BeginInvoke("FetchContainerTypeAttributes", new object[] {
                        containerTypeId}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchContainerTypeAttributes(System.IAsyncResult asyncResult) {
            // Blocks until the container fetch finishes.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as FetchContainerTypeAttributes.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddContainerTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddContainerTypeAttributes(int containerTypeId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] containerTypeAttributes) {
            // The jagged array uses the same inner-level XmlArrayItem rule as
            // AddAssetTypeAttributes, sent with the container type id.
            this.Invoke("AddContainerTypeAttributes", new object[] {
                        containerTypeId,
                        containerTypeAttributes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddContainerTypeAttributes(int containerTypeId, string[][] containerTypeAttributes, System.AsyncCallback callback, object asyncState) {
            // The layout comes from AddContainerTypeAttributes by name, so the parameter order
            // must match it.
            return this.BeginInvoke("AddContainerTypeAttributes", new object[] {
                        containerTypeId,
                        containerTypeAttributes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddContainerTypeAttributes(System.IAsyncResult asyncResult) {
            // Faults from the container add are thrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateContainerTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateContainerTypeAttributes(int containerTypeId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] containerTypeAttributes) {
            // Same shape as AddContainerTypeAttributes. The operation name string alone decides
            // whether this adds or updates.
            this.Invoke("UpdateContainerTypeAttributes", new object[] {
                        containerTypeId,
                        containerTypeAttributes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateContainerTypeAttributes(int containerTypeId, string[][] containerTypeAttributes, System.AsyncCallback callback, object asyncState) {
            // Non-blocking container update.
            return this.BeginInvoke("UpdateContainerTypeAttributes", new object[] {
                        containerTypeId,
                        containerTypeAttributes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateContainerTypeAttributes(System.IAsyncResult asyncResult) {
            // Completes the container update.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetLocationReferenceAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetLocationReferenceAttributes(string companyName, string locationReferenceNum, int encodingBitLength) {
            // Location reference lookup with the usual company name, key string and encoding bit
            // length order.
            object[] results = this.Invoke("GetLocationReferenceAttributes", new object[] {
                        companyName,
                        locationReferenceNum,
                        encodingBitLength});
            // Index 0 is the string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetLocationReferenceAttributes(string companyName, string locationReferenceNum, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Non-blocking location reference lookup.
            return this.BeginInvoke("GetLocationReferenceAttributes", new object[] {
                        companyName,
                        locationReferenceNum,
                        encodingBitLength}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetLocationReferenceAttributes(System.IAsyncResult asyncResult) {
            // Raises any fault from the location reference lookup.
            object[] results = this.EndInvoke(asyncResult);
            // Cast matches the blocking form.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteLocationReferenceAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLocationReferenceAttributes(int[] locationReferenceAttributesId) {
            // Deletes location reference attributes by an id array, with no return value.
            this.Invoke("DeleteLocationReferenceAttributes", new object[] {
                        locationReferenceAttributesId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteLocationReferenceAttributes(int[] locationReferenceAttributesId, System.AsyncCallback callback, object asyncState) {
            // Keep the id array unchanged until EndDeleteLocationReferenceAttributes returns.
            return this.BeginInvoke("DeleteLocationReferenceAttributes", new object[] {
                        locationReferenceAttributesId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteLocationReferenceAttributes(System.IAsyncResult asyncResult) {
            // Faults from this delete appear here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchLocationReferenceAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchLocationReferenceAttributes(int referenceId) {
            // Fetches by referenceId and returns a DataSet.
            object[] results = this.Invoke("FetchLocationReferenceAttributes", new object[] {
                        referenceId});
            // Index 0 is the DataSet, or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchLocationReferenceAttributes(int referenceId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking location reference fetch.
            return this.BeginInvoke("FetchLocationReferenceAttributes", new object[] {
                        referenceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchLocationReferenceAttributes(System.IAsyncResult asyncResult) {
            // Blocks until the fetch finishes.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as FetchLocationReferenceAttributes.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddLocationReferenceAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddLocationReferenceAttributes(int referenceId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] locationReferenceAttributes) {
            // Sends referenceId with the jagged attribute array, and the inner-level XmlArrayItem
            // rule applies as in the other adds.
            this.Invoke("AddLocationReferenceAttributes", new object[] {
                        referenceId,
                        locationReferenceAttributes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddLocationReferenceAttributes(int referenceId, string[][] locationReferenceAttributes, System.AsyncCallback callback, object asyncState) {
            // Layout comes from AddLocationReferenceAttributes by name.
            return this.BeginInvoke("AddLocationReferenceAttributes", new object[] {
                        referenceId,
                        locationReferenceAttributes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddLocationReferenceAttributes(System.IAsyncResult asyncResult) {
            // Faults from the add surface here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateLocationReferenceAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLocationReferenceAttributes(int referenceId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] locationReferenceAttributes) {
            // Same shape as the add. The name string selects the update operation.
            this.Invoke("UpdateLocationReferenceAttributes", new object[] {
                        referenceId,
                        locationReferenceAttributes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateLocationReferenceAttributes(int referenceId, string[][] locationReferenceAttributes, System.AsyncCallback callback, object asyncState) {
            // Non-blocking location reference update.
            return this.BeginInvoke("UpdateLocationReferenceAttributes", new object[] {
                        referenceId,
                        locationReferenceAttributes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateLocationReferenceAttributes(System.IAsyncResult asyncResult) {
            // Completes the update.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetLocationReferenceTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetLocationReferenceTypeAttributes(string companyName, string locationReferenceNum, int encodingBitLength) {
            // Takes the same parameter names and types as GetLocationReferenceAttributes,
            // including locationReferenceNum, so only the operation name string sends it to the
            // type-level operation instead.
            object[] results = this.Invoke("GetLocationReferenceTypeAttributes", new object[] {
                        companyName,
                        locationReferenceNum,
                        encodingBitLength});
            // Index 0 is the string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetLocationReferenceTypeAttributes(string companyName, string locationReferenceNum, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form, and the name string must stay
            // "GetLocationReferenceTypeAttributes" to reach the type-level operation.
            return this.BeginInvoke("GetLocationReferenceTypeAttributes", new object[] {
                        companyName,
                        locationReferenceNum,
                        encodingBitLength}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetLocationReferenceTypeAttributes(System.IAsyncResult asyncResult) {
            // Raises any fault from the type-level lookup.
            object[] results = this.EndInvoke(asyncResult);
            // Cast matches the blocking form.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteLocationReferenceTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLocationReferenceTypeAttributes(int[] locationReferenceTypeId) {
            // Takes an int array named locationReferenceTypeId and sends it in one request.
            this.Invoke("DeleteLocationReferenceTypeAttributes", new object[] {
                        locationReferenceTypeId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteLocationReferenceTypeAttributes(int[] locationReferenceTypeId, System.AsyncCallback callback, object asyncState) {
            // Keep the array unchanged until the End call.
            return this.BeginInvoke("DeleteLocationReferenceTypeAttributes", new object[] {
                        locationReferenceTypeId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteLocationReferenceTypeAttributes(System.IAsyncResult asyncResult) {
            // Faults from this delete appear here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchLocationReferenceTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet FetchLocationReferenceTypeAttributes(int locationReferenceTypeId) {
            // Fetches by one locationReferenceTypeId and returns a DataSet.
            object[] results = this.Invoke("FetchLocationReferenceTypeAttributes", new object[] {
                        locationReferenceTypeId});
            // Index 0 is the DataSet, or null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFetchLocationReferenceTypeAttributes(int locationReferenceTypeId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking type-level fetch.
            return this.BeginInvoke("FetchLocationReferenceTypeAttributes", new object[] {
                        locationReferenceTypeId}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndFetchLocationReferenceTypeAttributes(System.IAsyncResult asyncResult) {
            // Blocks until the fetch finishes.
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as FetchLocationReferenceTypeAttributes.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddLocationReferenceTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddLocationReferenceTypeAttributes(int locationReferenceTypeId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] locationReferenceTypeAttributes) {
            // Sends the type id with the jagged array, using the inner-level XmlArrayItem rule.
            this.Invoke("AddLocationReferenceTypeAttributes", new object[] {
                        locationReferenceTypeId,
                        locationReferenceTypeAttributes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddLocationReferenceTypeAttributes(int locationReferenceTypeId, string[][] locationReferenceTypeAttributes, System.AsyncCallback callback, object asyncState) {
            // Layout comes from AddLocationReferenceTypeAttributes by name.
            return this.BeginInvoke("AddLocationReferenceTypeAttributes", new object[] {
                        locationReferenceTypeId,
                        locationReferenceTypeAttributes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddLocationReferenceTypeAttributes(System.IAsyncResult asyncResult) {
            // Faults from this add surface here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateLocationReferenceTypeAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLocationReferenceTypeAttributes(int locationReferenceTypeId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] locationReferenceTypeAttributes) {
            // Same shape as the add. The name string selects the update.
            this.Invoke("UpdateLocationReferenceTypeAttributes", new object[] {
                        locationReferenceTypeId,
                        locationReferenceTypeAttributes});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateLocationReferenceTypeAttributes(int locationReferenceTypeId, string[][] locationReferenceTypeAttributes, System.AsyncCallback callback, object asyncState) {
            // Non-blocking type-level update.
            return this.BeginInvoke("UpdateLocationReferenceTypeAttributes", new object[] {
                        locationReferenceTypeId,
                        locationReferenceTypeAttributes}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateLocationReferenceTypeAttributes(System.IAsyncResult asyncResult) {
            // Completes the update.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/ImportFile", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ImportFile(string filePath, string logFilePath) {
            // This class only forwards the two path strings. It does not open, check or read
            // either path, and nothing comes back, so failures show only as exceptions from
            // Invoke.
            this.Invoke("ImportFile", new object[] {
                        filePath,
                        logFilePath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginImportFile(string filePath, string logFilePath, System.AsyncCallback callback, object asyncState) {
            // Non-blocking import. Any fault appears at EndImportFile.
            return this.BeginInvoke("ImportFile", new object[] {
                        filePath,
                        logFilePath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndImportFile(System.IAsyncResult asyncResult) {
            // Completing this is the only way to learn whether the import request failed.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetCount", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public long GetCount(ListRequest i_oRequest) {
            // The ListRequest is serialized as it stands at this moment, so set its values before
            // calling.
            object[] results = this.Invoke("GetCount", new object[] {
                        i_oRequest});
            // Unboxing needs exactly a long, which the serializer produces because GetCount is
            // declared to return long. Changing the declared type without also changing this cast
            // throws InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCount(ListRequest i_oRequest, System.AsyncCallback callback, object asyncState) {
            // The request object is serialized once the request stream is open, which can be after
            // this returns, so leave it unchanged until the call completes.
            return this.BeginInvoke("GetCount", new object[] {
                        i_oRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public long EndGetCount(System.IAsyncResult asyncResult) {
            // Raises any fault from the count query.
            object[] results = this.EndInvoke(asyncResult);
            // Uses the same long unboxing as GetCount, so both must change together.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetData", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet GetData(ListRequest i_oRequest) {
            // Takes the same ListRequest type as GetCount but returns a DataSet instead of a
            // number.
            object[] results = this.Invoke("GetData", new object[] {
                        i_oRequest});
            // Index 0 is the DataSet, or null if the deserialized value is null.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetData(ListRequest i_oRequest, System.AsyncCallback callback, object asyncState) {
            // As with BeginGetCount, leave the request unchanged until the call completes.
            return this.BeginInvoke("GetData", new object[] {
                        i_oRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndGetData(System.IAsyncResult asyncResult) {
            // Blocks until the data query finishes and rethrows any fault from it.
            object[] results = this.EndInvoke(asyncResult);
            // Cast matches GetData.
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
