/*
 * Gives every operation of a document/literal SOAP service for container search and attributes,
 * assets, asset attributes and asset types both a blocking client method and a Begin/End
 * asynchronous pair. Each blocking method puts its arguments, in declaration order, into an object
 * array and passes it with an operation name to the inherited Invoke. Invoke uses that name to
 * find the method's SOAP attributes, serializes a wrapped request, posts it and deserializes the
 * reply, and the first slot of the returned array holds the result. Each Begin method passes the
 * same name and arguments to BeginInvoke and returns an IAsyncResult, and the matching End method
 * must later receive it, call EndInvoke and read slot 0 the same way. The methods keep no state of
 * their own: the endpoint, credentials and timeouts come from the inherited protocol object that
 * every call shares.
 */
namespace CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy {
    
    
    public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Invoke finds this method's metadata by its MessageName, SearchContainer1, and not by the
        /// C# name. The SOAP action and the SearchContainers and SearchContainersResponse element
        /// names set what actually goes on the wire, so the C# method name never reaches the
        /// server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchContainers", RequestElementName="SearchContainers", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchContainersResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchContainer1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchContainersResult")]
        public System.Data.DataSet SearchContainer(string searchCriteria, string searchValue) {
            // The array order must match the parameter order, because values are mapped to request
            // elements by position. Reordering only one side sends searchCriteria under
            // searchValue's element and the reverse.
            object[] results = this.Invoke("SearchContainer1", new object[] {
                        searchCriteria,
                        searchValue});
            // Invoke returns the return value at index 0, followed by any out parameters. The
            // reply is already deserialized as the declared DataSet, so the cast only restores
            // static typing. A SOAP fault is raised as a SoapException before this line runs.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Begin must pass the same operation name as the blocking call so that it resolves to
        /// the same SOAP metadata. The callback runs once the response has arrived or the call has
        /// failed.
        /// </summary>
        public System.IAsyncResult BeginSearchContainer1(string searchCriteria, string searchValue, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState are passed through unchanged, and asyncState comes back as
            // the AsyncState of the returned IAsyncResult.
            return this.BeginInvoke("SearchContainer1", new object[] {
                        searchCriteria,
                        searchValue}, callback, asyncState);
        }

        /// <summary>
        /// Give this only the IAsyncResult from BeginSearchContainer1. EndInvoke blocks until the
        /// reply has arrived and rethrows any fault or transport error from the call, so failures
        /// surface here and not in Begin.
        /// </summary>
        public System.Data.DataSet EndSearchContainer1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Without RequestElementName, the wrapper elements default to GetContainerAttributes and
        /// GetContainerAttributesResponse in the urn:selmerio.expansionpacks.epc namespace, and the
        /// same C# name is the key passed to Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetContainerAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetContainerAttributes(string companyName, string containerNum, int encodingBitLength) {
            // The three values become three child elements of the wrapper in this order.
            // encodingBitLength is a value type, so it is always written, even when it is 0.
            object[] results = this.Invoke("GetContainerAttributes", new object[] {
                        companyName,
                        containerNum,
                        encodingBitLength});
            // The string array is returned without copying into anything else. A reply whose
            // result element is missing leaves index 0 null, so callers should test for null as
            // well as for length before indexing.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Uses the same operation name and argument order as the blocking call, so both paths
        /// produce the same request message.
        /// </summary>
        public System.IAsyncResult BeginGetContainerAttributes(string companyName, string containerNum, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetContainerAttributes", new object[] {
                        companyName,
                        containerNum,
                        encodingBitLength}, callback, asyncState);
        }

        /// <summary>
        /// Reads slot 0 exactly as the blocking GetContainerAttributes does, after EndInvoke has
        /// waited for the reply begun by BeginGetContainerAttributes.
        /// </summary>
        public string[] EndGetContainerAttributes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }

        /// <summary>
        /// For this void operation, Invoke still returns an array, but it is ignored. Success is
        /// signaled only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteContainerAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteContainerAttributes(int[] containerAttributesId) {
            // The whole int array is one argument and is serialized as a single array element with
            // one child per id.
            this.Invoke("DeleteContainerAttributes", new object[] {
                        containerAttributesId});
        }

        public System.IAsyncResult BeginDeleteContainerAttributes(int[] containerAttributesId, System.AsyncCallback callback, object asyncState) {
            // The id array is passed as one boxed argument, matching the single-parameter shape of
            // the blocking call.
            return this.BeginInvoke("DeleteContainerAttributes", new object[] {
                        containerAttributesId}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke is still needed for a void call. It completes the request and is the only
        /// place a fault from BeginDeleteContainerAttributes shows up.
        /// </summary>
        public void EndDeleteContainerAttributes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Here the wire names and the C# name differ. The request and response elements are
        /// FetchContainerAttributesOnId and FetchContainerAttributesOnIdResponse, but Invoke is
        /// given FetchContainerAttributes, the C# method name, because that is the key it uses to
        /// find these attributes. Renaming the method without changing the string breaks the
        /// lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchContainerAttributesOnId", RequestElementName="FetchContainerAttributesOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchContainerAttributesOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchContainerAttributesOnIdResult")]
        public System.Data.DataSet FetchContainerAttributes(int containerId) {
            object[] results = this.Invoke("FetchContainerAttributes", new object[] {
                        containerId});
            // If the reply carries no result element, index 0 is null, and casting null to DataSet
            // returns null rather than throwing.
            return ((System.Data.DataSet)(results[0]));
        }

        public System.IAsyncResult BeginFetchContainerAttributes(int containerId, System.AsyncCallback callback, object asyncState) {
            // Uses the C# name FetchContainerAttributes, like the blocking method, not the OnId
            // wire name.
            return this.BeginInvoke("FetchContainerAttributes", new object[] {
                        containerId}, callback, asyncState);
        }

        public System.Data.DataSet EndFetchContainerAttributes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// The NestingLevel=1 XmlArrayItem attribute describes the items of each inner array, so
        /// the jagged string array is written as an array of string arrays. An empty inner array is
        /// written as an empty nested element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddContainerAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddContainerAttributes(int containerId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] containerAttributes) {
            // containerId goes first and the jagged array second, matching the parameter list.
            this.Invoke("AddContainerAttributes", new object[] {
                        containerId,
                        containerAttributes});
        }

        /// <summary>
        /// This parameter has no XmlArrayItem attribute, and that does not matter. BeginInvoke
        /// serializes using the metadata of the method it finds by the name AddContainerAttributes,
        /// so the attribute on the blocking method governs both paths.
        /// </summary>
        public System.IAsyncResult BeginAddContainerAttributes(int containerId, string[][] containerAttributes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddContainerAttributes", new object[] {
                        containerId,
                        containerAttributes}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the Add call; any fault raised while adding is rethrown here.
        /// </summary>
        public void EndAddContainerAttributes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Mirrors AddContainerAttributes with only the SOAP action and operation name changed, so
        /// the jagged array is serialized in the same nested form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateContainerAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateContainerAttributes(int containerId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] containerAttributes) {
            this.Invoke("UpdateContainerAttributes", new object[] {
                        containerId,
                        containerAttributes});
        }

        /// <summary>
        /// As with the Add pair, serialization follows the attributes of the blocking
        /// UpdateContainerAttributes method found by this name.
        /// </summary>
        public System.IAsyncResult BeginUpdateContainerAttributes(int containerId, string[][] containerAttributes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateContainerAttributes", new object[] {
                        containerId,
                        containerAttributes}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called with the result of BeginUpdateContainerAttributes to finish the request
        /// and surface its errors.
        /// </summary>
        public void EndUpdateContainerAttributes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// individualAssetReference is a long, so values beyond int range pass through intact. For
        /// example, 5000000000 is above int.MaxValue (2147483647) but fits a long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetAsset", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAsset(string companyName, long individualAssetReference, int encodingBitLength) {
            // Argument order is company name, reference, then bit length, the same order as the
            // parameters.
            object[] results = this.Invoke("GetAsset", new object[] {
                        companyName,
                        individualAssetReference,
                        encodingBitLength});
            // Slot 0 holds the deserialized string array, or null when the reply has no result
            // element.
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginGetAsset(string companyName, long individualAssetReference, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Sends the same three values in the same order as GetAsset, so the message is
            // identical.
            return this.BeginInvoke("GetAsset", new object[] {
                        companyName,
                        individualAssetReference,
                        encodingBitLength}, callback, asyncState);
        }

        public string[] EndGetAsset(System.IAsyncResult asyncResult) {
            // Blocks until the reply begun by BeginGetAsset arrives, then reads the array from
            // slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// The return is an array, so the result element is named with XmlArrayAttribute, and the
        /// strings arrive inside FetchAssetOnIdResult. As with FetchContainerAttributes, the string
        /// given to Invoke is the C# name FetchAsset, not the wire name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchAssetOnId", RequestElementName="FetchAssetOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchAssetOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("FetchAssetOnIdResult")]
        public string[] FetchAsset(int assetId) {
            // assetId is the only child element of the FetchAssetOnId wrapper.
            object[] results = this.Invoke("FetchAsset", new object[] {
                        assetId});
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginFetchAsset(int assetId, System.AsyncCallback callback, object asyncState) {
            // Uses the C# name FetchAsset as the lookup key, the same as the blocking call.
            return this.BeginInvoke("FetchAsset", new object[] {
                        assetId}, callback, asyncState);
        }

        public string[] EndFetchAsset(System.IAsyncResult asyncResult) {
            // Reads the string array from slot 0 after EndInvoke has finished the call begun by
            // BeginFetchAsset.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }

        /// <summary>
        /// The five arguments go out in the order shown. individualAssetReference96 and
        /// individualAssetReference64 are both long and sit next to each other, so swapping them at
        /// a call site still compiles and sends each value under the other's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddAsset", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddAsset(int companyId, int assetTypeId, string assetName, long individualAssetReference96, long individualAssetReference64) {
            // The order of this array must stay aligned with the parameter list, since each
            // position becomes the element of the matching parameter.
            this.Invoke("AddAsset", new object[] {
                        companyId,
                        assetTypeId,
                        assetName,
                        individualAssetReference96,
                        individualAssetReference64});
        }

        public System.IAsyncResult BeginAddAsset(int companyId, int assetTypeId, string assetName, long individualAssetReference96, long individualAssetReference64, System.AsyncCallback callback, object asyncState) {
            // The same five values in the same order as AddAsset, followed by the callback and
            // state.
            return this.BeginInvoke("AddAsset", new object[] {
                        companyId,
                        assetTypeId,
                        assetName,
                        individualAssetReference96,
                        individualAssetReference64}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes AddAsset. Because the operation is void, the only outcome here is normal
        /// return or an exception.
        /// </summary>
        public void EndAddAsset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Takes the same arguments as AddAsset with assetId added at the front. That extra leading
        /// parameter shifts every position, so this array and the one in BeginUpdateAsset must both
        /// start with assetId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateAsset", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAsset(int assetId, int companyId, int assetTypeId, string assetName, long individualAssetReference96, long individualAssetReference64) {
            this.Invoke("UpdateAsset", new object[] {
                        assetId,
                        companyId,
                        assetTypeId,
                        assetName,
                        individualAssetReference96,
                        individualAssetReference64});
        }

        public System.IAsyncResult BeginUpdateAsset(int assetId, int companyId, int assetTypeId, string assetName, long individualAssetReference96, long individualAssetReference64, System.AsyncCallback callback, object asyncState) {
            // assetId comes first here as well, matching the blocking UpdateAsset whose metadata
            // BeginInvoke uses.
            return this.BeginInvoke("UpdateAsset", new object[] {
                        assetId,
                        companyId,
                        assetTypeId,
                        assetName,
                        individualAssetReference96,
                        individualAssetReference64}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the update and rethrows any error raised during it.
        /// </summary>
        public void EndUpdateAsset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Takes an array, so several assets can be removed in one request. In this wrapped style
        /// the singular parameter name assetId is also the element name sent on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteAsset", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAsset(int[] assetId) {
            this.Invoke("DeleteAsset", new object[] {
                        assetId});
        }
        
        public System.IAsyncResult BeginDeleteAsset(int[] assetId, System.AsyncCallback callback, object asyncState) {
            // The id array is passed as one boxed argument, as in the blocking call.
            return this.BeginInvoke("DeleteAsset", new object[] {
                        assetId}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke completes the delete, and this is where its faults surface.
        /// </summary>
        public void EndDeleteAsset(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// This parameterless overload uses the plain name SearchAsset as its Invoke key, while the
        /// two-argument overload below carries MessageName SearchAsset1. Those keys keep the two
        /// overloads apart for metadata lookup, and RequestElementName sets the wire elements
        /// SearchAllAssets and SearchAssets separately.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchAllAssets", RequestElementName="SearchAllAssets", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchAllAssetsResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchAllAssetsResult")]
        public System.Data.DataSet SearchAsset() {
            // Invoke takes one entry per parameter, and this overload has none, so it receives an
            // empty array.
            object[] results = this.Invoke("SearchAsset", new object[0]);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// BeginSearchAsset and EndSearchAsset belong to this parameterless overload, and
        /// BeginSearchAsset1 and EndSearchAsset1 belong to the two-argument one. Each Begin must be
        /// paired with its own End.
        /// </summary>
        public System.IAsyncResult BeginSearchAsset(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchAsset", new object[0], callback, asyncState);
        }

        public System.Data.DataSet EndSearchAsset(System.IAsyncResult asyncResult) {
            // Slot 0 holds the DataSet rebuilt from the SearchAllAssetsResult element, or null if
            // the reply has none.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// MessageName SearchAsset1 is this overload's lookup key. Its SOAP action and elements are
        /// SearchAssets, distinct from SearchAllAssets above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchAssets", RequestElementName="SearchAssets", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchAssetsResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchAsset1")]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchAssetsResult")]
        public System.Data.DataSet SearchAsset(string searchCriteria, string searchValue) {
            // The key must be SearchAsset1. The plain name would resolve to the parameterless
            // overload and its zero-argument metadata, which cannot carry these two values.
            object[] results = this.Invoke("SearchAsset1", new object[] {
                        searchCriteria,
                        searchValue});
            return ((System.Data.DataSet)(results[0]));
        }

        public System.IAsyncResult BeginSearchAsset1(string searchCriteria, string searchValue, System.AsyncCallback callback, object asyncState) {
            // Uses SearchAsset1, like the blocking overload, so the two search arguments are
            // serialized with the right metadata.
            return this.BeginInvoke("SearchAsset1", new object[] {
                        searchCriteria,
                        searchValue}, callback, asyncState);
        }

        public System.Data.DataSet EndSearchAsset1(System.IAsyncResult asyncResult) {
            // Reads the DataSet from slot 0 once the call begun by BeginSearchAsset1 has
            // completed.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Takes the same three arguments in the same order as GetAsset and GetAssetTypeGiai and
        /// differs only in operation name and SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetAssetAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAssetAttributes(string companyName, long individualAssetReference, int encodingBitLength) {
            // The values are sent in parameter order: company name, long reference, bit length.
            object[] results = this.Invoke("GetAssetAttributes", new object[] {
                        companyName,
                        individualAssetReference,
                        encodingBitLength});
            // The array from slot 0 is returned as deserialized, or null if the result element is
            // missing.
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginGetAssetAttributes(string companyName, long individualAssetReference, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Builds the same argument array as the blocking GetAssetAttributes.
            return this.BeginInvoke("GetAssetAttributes", new object[] {
                        companyName,
                        individualAssetReference,
                        encodingBitLength}, callback, asyncState);
        }

        public string[] EndGetAssetAttributes(System.IAsyncResult asyncResult) {
            // Blocks until the asynchronous GetAssetAttributes call has finished, then casts slot
            // 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }

        /// <summary>
        /// The whole id array goes as one argument and is serialized as one list element with an
        /// entry per id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteAssetAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAssetAttributes(int[] assetAttributesId) {
            this.Invoke("DeleteAssetAttributes", new object[] {
                        assetAttributesId});
        }
        
        public System.IAsyncResult BeginDeleteAssetAttributes(int[] assetAttributesId, System.AsyncCallback callback, object asyncState) {
            // Same single boxed array argument as the blocking delete.
            return this.BeginInvoke("DeleteAssetAttributes", new object[] {
                        assetAttributesId}, callback, asyncState);
        }

        /// <summary>
        /// Completes the delete, and faults from the server are rethrown here.
        /// </summary>
        public void EndDeleteAssetAttributes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// This operation returns a DataSet instead of the string array FetchAsset returns, so
        /// XmlElementAttribute names the single FetchAssetAttributesOnIdResult element that carries
        /// the serialized set. Invoke is still keyed by the C# name FetchAssetAttributes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchAssetAttributesOnId", RequestElementName="FetchAssetAttributesOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchAssetAttributesOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchAssetAttributesOnIdResult")]
        public System.Data.DataSet FetchAssetAttributes(int assetId) {
            // assetId is the only child element of the FetchAssetAttributesOnId wrapper.
            object[] results = this.Invoke("FetchAssetAttributes", new object[] {
                        assetId});
            return ((System.Data.DataSet)(results[0]));
        }

        public System.IAsyncResult BeginFetchAssetAttributes(int assetId, System.AsyncCallback callback, object asyncState) {
            // Keyed by the C# name, like the blocking call, so both share the OnId wire metadata.
            return this.BeginInvoke("FetchAssetAttributes", new object[] {
                        assetId}, callback, asyncState);
        }

        public System.Data.DataSet EndFetchAssetAttributes(System.IAsyncResult asyncResult) {
            // Slot 0 holds the DataSet, or null when the reply has no result element.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }

        /// <summary>
        /// Uses the same jagged-array layout as AddContainerAttributes, with NestingLevel=1
        /// describing the strings inside each inner array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddAssetAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddAssetAttributes(int assetId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] assetAttributes) {
            // The asset id goes first and the attribute rows second.
            this.Invoke("AddAssetAttributes", new object[] {
                        assetId,
                        assetAttributes});
        }

        public System.IAsyncResult BeginAddAssetAttributes(int assetId, string[][] assetAttributes, System.AsyncCallback callback, object asyncState) {
            // Serialization comes from the blocking AddAssetAttributes method's attributes,
            // because BeginInvoke looks the method up by this name.
            return this.BeginInvoke("AddAssetAttributes", new object[] {
                        assetId,
                        assetAttributes}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the add and surfaces any fault from it.
        /// </summary>
        public void EndAddAssetAttributes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Mirrors AddAssetAttributes with only the operation name and SOAP action changed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateAssetAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAssetAttributes(int assetId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] assetAttributes) {
            // Same positional layout as the Add call: id first, jagged array second.
            this.Invoke("UpdateAssetAttributes", new object[] {
                        assetId,
                        assetAttributes});
        }

        public System.IAsyncResult BeginUpdateAssetAttributes(int assetId, string[][] assetAttributes, System.AsyncCallback callback, object asyncState) {
            // The jagged array parameter here carries no attribute, and the blocking method's
            // metadata governs its serialization.
            return this.BeginInvoke("UpdateAssetAttributes", new object[] {
                        assetId,
                        assetAttributes}, callback, asyncState);
        }

        /// <summary>
        /// EndInvoke finishes the update, and any error in it is rethrown here.
        /// </summary>
        public void EndUpdateAssetAttributes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Has the same argument shape as GetAsset and GetAssetAttributes: a company name, a long
        /// reference and an int bit length.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetAssetTypeGiai", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAssetTypeGiai(string companyName, long individualAssetReference, int encodingBitLength) {
            // Each value becomes a child element in parameter order.
            object[] results = this.Invoke("GetAssetTypeGiai", new object[] {
                        companyName,
                        individualAssetReference,
                        encodingBitLength});
            // Returns the deserialized string array from slot 0, which is null if the result
            // element is missing.
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginGetAssetTypeGiai(string companyName, long individualAssetReference, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Sends the same three values as the blocking GetAssetTypeGiai.
            return this.BeginInvoke("GetAssetTypeGiai", new object[] {
                        companyName,
                        individualAssetReference,
                        encodingBitLength}, callback, asyncState);
        }

        public string[] EndGetAssetTypeGiai(System.IAsyncResult asyncResult) {
            // Blocks until the asynchronous call has finished, then reads slot 0.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Same shape as GetAssetTypeGiai, except that the middle argument is the string assetType
        /// instead of a long reference, so it travels as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetAssetType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAssetType(string companyName, string assetType, int encodingBitLength) {
            // The argument order is company name, asset type, bit length.
            object[] results = this.Invoke("GetAssetType", new object[] {
                        companyName,
                        assetType,
                        encodingBitLength});
            // The cast only restates the type that was already deserialized; a missing result
            // element gives null.
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginGetAssetType(string companyName, string assetType, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // Identical argument array to the blocking GetAssetType.
            return this.BeginInvoke("GetAssetType", new object[] {
                        companyName,
                        assetType,
                        encodingBitLength}, callback, asyncState);
        }

        public string[] EndGetAssetType(System.IAsyncResult asyncResult) {
            // Reads the string array after EndInvoke has completed the call begun by
            // BeginGetAssetType.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// The array return is named by XmlArrayAttribute as FetchAssetTypeOnIdResult. Invoke is
        /// keyed by the C# name FetchAssetType, not by the OnId wire name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchAssetTypeOnId", RequestElementName="FetchAssetTypeOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchAssetTypeOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("FetchAssetTypeOnIdResult")]
        public string[] FetchAssetType(int assetTypeId) {
            // assetTypeId is the single child element of the FetchAssetTypeOnId wrapper.
            object[] results = this.Invoke("FetchAssetType", new object[] {
                        assetTypeId});
            return ((string[])(results[0]));
        }

        public System.IAsyncResult BeginFetchAssetType(int assetTypeId, System.AsyncCallback callback, object asyncState) {
            // Uses the C# name FetchAssetType as the lookup key, the same as the blocking call.
            return this.BeginInvoke("FetchAssetType", new object[] {
                        assetTypeId}, callback, asyncState);
        }

        public string[] EndFetchAssetType(System.IAsyncResult asyncResult) {
            // Slot 0 holds the string array, or null if the reply omitted it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Unlike AddAsset, the 96 and 64 values here are strings, so they are sent as text with no
        /// numeric type on the client side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddAssetType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddAssetType(int companyId, string assetTypeName, string assetType96, string assetType64) {
            // The order is company id, name, then the 96 and 64 strings. The last three are all
            // strings, so a swapped argument still compiles.
            this.Invoke("AddAssetType", new object[] {
                        companyId,
                        assetTypeName,
                        assetType96,
                        assetType64});
        }

        public System.IAsyncResult BeginAddAssetType(int companyId, string assetTypeName, string assetType96, string assetType64, System.AsyncCallback callback, object asyncState) {
            // Same four values in the same order as the blocking AddAssetType.
            return this.BeginInvoke("AddAssetType", new object[] {
                        companyId,
                        assetTypeName,
                        assetType96,
                        assetType64}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the add, and faults surface here.
        /// </summary>
        public void EndAddAssetType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Takes the same arguments as AddAssetType with assetTypeId added at the front, which
        /// shifts every later position by one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateAssetType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateAssetType(int assetTypeId, int companyId, string assetTypeName, string assetType96, string assetType64) {
            // assetTypeId must stay first here and in BeginUpdateAssetType so that positions line
            // up with the parameters.
            this.Invoke("UpdateAssetType", new object[] {
                        assetTypeId,
                        companyId,
                        assetTypeName,
                        assetType96,
                        assetType64});
        }

        public System.IAsyncResult BeginUpdateAssetType(int assetTypeId, int companyId, string assetTypeName, string assetType96, string assetType64, System.AsyncCallback callback, object asyncState) {
            // Mirrors the blocking array exactly, with assetTypeId leading.
            return this.BeginInvoke("UpdateAssetType", new object[] {
                        assetTypeId,
                        companyId,
                        assetTypeName,
                        assetType96,
                        assetType64}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the update and rethrows any error raised by it.
        /// </summary>
        public void EndUpdateAssetType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// The array lets several asset types be removed in one request. It is sent as one list
        /// element under the name assetTypeId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteAssetType", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteAssetType(int[] assetTypeId) {
            // The whole array is a single argument, as in the other delete operations.
            this.Invoke("DeleteAssetType", new object[] {
                        assetTypeId});
        }

        public System.IAsyncResult BeginDeleteAssetType(int[] assetTypeId, System.AsyncCallback callback, object asyncState) {
            // Same single boxed array as the blocking DeleteAssetType.
            return this.BeginInvoke("DeleteAssetType", new object[] {
                        assetTypeId}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke completes the delete and is the only point where its fault or transport error
        /// is reported on this path.
        /// </summary>
        public void EndDeleteAssetType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
