#pragma warning disable 1591

namespace CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Every blocking call in this class goes through SoapHttpClientProtocol.Invoke. It waits
        /// for the reply and raises a SOAP fault from the service as a SoapException. The wire
        /// names come from this attribute, so the C# name FetchProduct can differ from the
        /// FetchProductOnId element the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchProductOnId", RequestElementName="FetchProductOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchProductOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("FetchProductOnIdResult")]
        public string[] FetchProduct(int productId) {
            // Invoke finds the method's serialization settings by this string, so it must equal
            // the C# method name. The array elements must also follow the order of the method's
            // parameters, because they are matched by position.
            object[] results = this.Invoke("FetchProduct", new object[] {
                        productId});
            // Index 0 of the results holds the return value. The XmlArray attribute above names
            // the wrapper element, FetchProductOnIdResult, that the string array is read from.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// The Begin call uses the same settings as the blocking call. The callback and state
        /// object are handed to the framework and come back unchanged in the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginFetchProduct(int productId, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke sends the request and returns without waiting, and the reply is read
            // only when EndFetchProduct is called. The argument array must hold productId alone,
            // as in the blocking call, because it is matched by position.
            return this.BeginInvoke("FetchProduct", new object[] {
                        productId}, callback, asyncState);
        }
        
        /// <summary>
        /// This must receive the IAsyncResult returned by BeginFetchProduct. A failure during the
        /// call, such as a SOAP fault, is thrown here and not from the Begin call.
        /// </summary>
        public string[] EndFetchProduct(System.IAsyncResult asyncResult) {
            // EndInvoke waits until the request started by BeginFetchProduct has finished, then
            // returns the unpacked reply in the same object array shape that Invoke gives.
            object[] results = this.EndInvoke(asyncResult);
            // The reply has the same shape as in FetchProduct, so index 0 holds the string array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// No element names are given, so the request element defaults to GetProduct and the
        /// response to GetProductResponse. The array comes back under the default GetProductResult
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetProduct", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetProduct(string companyName, string itemReferenceNumber, int encodingBitLength) {
            // The three values are sent in this order: company name, item reference number,
            // encoding bit length. Swapping the two strings still compiles, but each value then
            // goes out under the other's element.
            object[] results = this.Invoke("GetProduct", new object[] {
                        companyName,
                        itemReferenceNumber,
                        encodingBitLength});
            // The cast relies on the service returning a string array. A reply of any other shape
            // fails here with an InvalidCastException.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This starts GetProduct without blocking. Pass the returned IAsyncResult to EndGetProduct
        /// to get the result. The callback runs when the call completes, and asyncState comes back
        /// on the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetProduct(string companyName, string itemReferenceNumber, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // The argument array repeats the blocking method's order, so each value lines up with
            // the GetProduct parameter in the same position.
            return this.BeginInvoke("GetProduct", new object[] {
                        companyName,
                        itemReferenceNumber,
                        encodingBitLength}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the GetProduct request to finish and returns its string array. A SOAP
        /// fault or a transport error from the call is thrown here.
        /// </summary>
        public string[] EndGetProduct(System.IAsyncResult asyncResult) {
            // EndInvoke must receive the IAsyncResult from BeginGetProduct, so that the reply is
            // read with GetProduct's settings.
            object[] results = this.EndInvoke(asyncResult);
            // GetProduct has no out or ref parameters, so index 0 is the only entry the result
            // carries.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This void operation discards what Invoke returns. A fault from the service still
        /// surfaces as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddPrinter", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPrinter(string i_sPrinterName, string i_sDescription, string i_sShareLocation) {
            // Invoke waits for the reply before it returns, so a normal return from AddPrinter
            // means the service answered without a SOAP fault. The three strings become the
            // request's child elements in declared order.
            this.Invoke("AddPrinter", new object[] {
                        i_sPrinterName,
                        i_sDescription,
                        i_sShareLocation});
        }
        
        /// <summary>
        /// This starts AddPrinter without blocking. The caller must later pass the returned
        /// IAsyncResult to EndAddPrinter.
        /// </summary>
        public System.IAsyncResult BeginAddPrinter(string i_sPrinterName, string i_sDescription, string i_sShareLocation, System.AsyncCallback callback, object asyncState) {
            // The same three strings are sent in the same order as AddPrinter, and the name
            // AddPrinter ties this call to that method's settings.
            return this.BeginInvoke("AddPrinter", new object[] {
                        i_sPrinterName,
                        i_sDescription,
                        i_sShareLocation}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed for a void call. It completes the request, and it is where a
        /// fault from the service is thrown.
        /// </summary>
        public void EndAddPrinter(System.IAsyncResult asyncResult) {
            // The object array returned here is discarded, because a void operation carries no
            // value back.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// This is the short overload of AddProduct. It keeps the default element names, so it
        /// stays separate on the wire from the serial-number overload below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddProduct", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProduct(int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64) {
            // The five values go out under the AddProduct request element, with companyId first.
            // Both item reference strings are passed exactly as given, and nothing here checks
            // their content.
            this.Invoke("AddProduct", new object[] {
                        companyId,
                        productName,
                        productCode,
                        itemReferenceNum96,
                        itemReferenceNum64});
        }
        
        /// <summary>
        /// This is the asynchronous form of the five-parameter AddProduct only. The serial-number
        /// overload has its own BeginAddProduct1.
        /// </summary>
        public System.IAsyncResult BeginAddProduct(int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64, System.AsyncCallback callback, object asyncState) {
            // The name AddProduct picks the short overload's settings, so only these five values
            // are sent.
            return this.BeginInvoke("AddProduct", new object[] {
                        companyId,
                        productName,
                        productCode,
                        itemReferenceNum96,
                        itemReferenceNum64}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes a call begun with BeginAddProduct. An IAsyncResult from BeginAddProduct1
        /// belongs to EndAddProduct1 instead.
        /// </summary>
        public void EndAddProduct(System.IAsyncResult asyncResult) {
            // A SOAP fault or transport error from the short add is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// This is the serial-number overload of AddProduct. Its SOAP action and element names must
        /// match the service's operation character for character, or the service will not recognise
        /// the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/Add Product with SerialNumbers", RequestElementName="Add Product with SerialNumbers", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="Add Product with SerialNumbersResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddProduct1")]
        public void AddProduct(int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64, string i_sSerialNoStart, string i_sSerialNoEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit) {
            // The MessageName above gives this overload the name AddProduct1, and Invoke must use
            // that name. Passing AddProduct would pick up the short overload's settings and its
            // five-parameter list.
            this.Invoke("AddProduct1", new object[] {
                        companyId,
                        productName,
                        productCode,
                        itemReferenceNum96,
                        itemReferenceNum64,
                        i_sSerialNoStart,
                        i_sSerialNoEnd,
                        i_iPalletIndDigit,
                        i_iCaseIndDigit,
                        i_iEachIndDigit});
        }
        
        /// <summary>
        /// This is paired with EndAddProduct1 and sends the full ten-parameter list, in the same
        /// order as the blocking overload.
        /// </summary>
        public System.IAsyncResult BeginAddProduct1(int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64, string i_sSerialNoStart, string i_sSerialNoEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit, System.AsyncCallback callback, object asyncState) {
            // AddProduct1 makes the request carry the Add Product with SerialNumbers action and
            // element, not the short AddProduct ones. Any other name would not match this
            // ten-value array.
            return this.BeginInvoke("AddProduct1", new object[] {
                        companyId,
                        productName,
                        productCode,
                        itemReferenceNum96,
                        itemReferenceNum64,
                        i_sSerialNoStart,
                        i_sSerialNoEnd,
                        i_iPalletIndDigit,
                        i_iCaseIndDigit,
                        i_iEachIndDigit}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes a call begun with BeginAddProduct1 and must get that method's
        /// IAsyncResult.
        /// </summary>
        public void EndAddProduct1(System.IAsyncResult asyncResult) {
            // No value is read. This call is where an error from the ten-parameter add is thrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends i_iId together with a printer name, description and share location, and blocks
        /// until the reply arrives. No element names are set, so the request element is
        /// UpdatePrinter and the response element is UpdatePrinterResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdatePrinter", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePrinter(int i_iId, string i_sPrinterName, string i_sDescription, string i_sShareLocation) {
            // i_iId goes first, ahead of the same three strings that AddPrinter sends. The array
            // order must match the parameter list.
            this.Invoke("UpdatePrinter", new object[] {
                        i_iId,
                        i_sPrinterName,
                        i_sDescription,
                        i_sShareLocation});
        }
        
        /// <summary>
        /// This starts UpdatePrinter without blocking. Pair it with EndUpdatePrinter, passing back
        /// the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginUpdatePrinter(int i_iId, string i_sPrinterName, string i_sDescription, string i_sShareLocation, System.AsyncCallback callback, object asyncState) {
            // The four values are sent in the blocking method's order, with the id first.
            return this.BeginInvoke("UpdatePrinter", new object[] {
                        i_iId,
                        i_sPrinterName,
                        i_sDescription,
                        i_sShareLocation}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the UpdatePrinter request begun by BeginUpdatePrinter.
        /// </summary>
        public void EndUpdatePrinter(System.IAsyncResult asyncResult) {
            // A SOAP fault from the service is thrown here, not from BeginUpdatePrinter.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// This is the short overload of UpdateProduct. productId comes first and selects the
        /// product, and the remaining fields follow in the same order as in AddProduct.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateProduct", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateProduct(int productId, int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64) {
            // productId comes first, then companyId. Swapping the two ints still compiles, but
            // each value is then sent under the other's element.
            this.Invoke("UpdateProduct", new object[] {
                        productId,
                        companyId,
                        productName,
                        productCode,
                        itemReferenceNum96,
                        itemReferenceNum64});
        }
        
        /// <summary>
        /// This starts the short UpdateProduct. The serial-number form uses BeginUpdateProduct1
        /// instead.
        /// </summary>
        public System.IAsyncResult BeginUpdateProduct(int productId, int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64, System.AsyncCallback callback, object asyncState) {
            // The name UpdateProduct selects the six-parameter settings, so only these six values
            // go out.
            return this.BeginInvoke("UpdateProduct", new object[] {
                        productId,
                        companyId,
                        productName,
                        productCode,
                        itemReferenceNum96,
                        itemReferenceNum64}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes a call started by BeginUpdateProduct.
        /// </summary>
        public void EndUpdateProduct(System.IAsyncResult asyncResult) {
            // Errors from the short update are thrown here, and the empty result is discarded.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// This is the serial-number overload of UpdateProduct. Unlike the add overload it also
        /// carries i_sSerialNoNext, between the start and end values, so the two argument lists are
        /// not interchangeable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/Update Product with SerialNumbers", RequestElementName="Update Product with SerialNumbers", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="Update Product with SerialNumbersResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateProduct1")]
        public void UpdateProduct(int productId, int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64, string i_sSerialNoStart, string i_sSerialNoNext, string i_sSerialNoEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit) {
            // Invoke uses the MessageName UpdateProduct1 to tell this overload apart from the
            // short UpdateProduct.
            this.Invoke("UpdateProduct1", new object[] {
                        productId,
                        companyId,
                        productName,
                        productCode,
                        itemReferenceNum96,
                        itemReferenceNum64,
                        i_sSerialNoStart,
                        i_sSerialNoNext,
                        i_sSerialNoEnd,
                        i_iPalletIndDigit,
                        i_iCaseIndDigit,
                        i_iEachIndDigit});
        }
        
        /// <summary>
        /// The argument order must stay the same as in the blocking UpdateProduct overload above,
        /// including i_sSerialNoNext in eighth place.
        /// </summary>
        public System.IAsyncResult BeginUpdateProduct1(int productId, int companyId, string productName, string productCode, string itemReferenceNum96, string itemReferenceNum64, string i_sSerialNoStart, string i_sSerialNoNext, string i_sSerialNoEnd, int i_iPalletIndDigit, int i_iCaseIndDigit, int i_iEachIndDigit, System.AsyncCallback callback, object asyncState) {
            // UpdateProduct1 sends the request to the Update Product with SerialNumbers action.
            // All twelve values follow, with the serial start, next and end values as three
            // consecutive strings.
            return this.BeginInvoke("UpdateProduct1", new object[] {
                        productId,
                        companyId,
                        productName,
                        productCode,
                        itemReferenceNum96,
                        itemReferenceNum64,
                        i_sSerialNoStart,
                        i_sSerialNoNext,
                        i_sSerialNoEnd,
                        i_iPalletIndDigit,
                        i_iCaseIndDigit,
                        i_iEachIndDigit}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes a call begun with BeginUpdateProduct1 and must get that method's
        /// IAsyncResult.
        /// </summary>
        public void EndUpdateProduct1(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply. The array it returns is dropped, because the
            // operation has no result.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends the DeletePrinter request with an int array of ids and waits for the reply. No
        /// element names are set, so the default DeletePrinter and DeletePrinterResponse elements
        /// are used.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeletePrinter", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePrinter(int[] i_iId) {
            // All ids go out in one request as a single array, so several printers are removed in
            // one round trip.
            this.Invoke("DeletePrinter", new object[] {
                        i_iId});
        }
        
        /// <summary>
        /// This starts the batch printer delete without blocking. EndDeletePrinter completes it.
        /// </summary>
        public System.IAsyncResult BeginDeletePrinter(int[] i_iId, System.AsyncCallback callback, object asyncState) {
            // The int array is placed as one entry of a new object array, so it stays a single
            // argument that matches DeletePrinter's one parameter.
            return this.BeginInvoke("DeletePrinter", new object[] {
                        i_iId}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the DeletePrinter request begun by BeginDeletePrinter.
        /// </summary>
        public void EndDeletePrinter(System.IAsyncResult asyncResult) {
            // A SOAP fault from the delete is thrown here. No value comes back.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends an int array of product ids in the DeleteProduct request and waits for the reply.
        /// The element names default to the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteProduct", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteProduct(int[] productId) {
            // The product ids are sent together as one array element in a single request.
            this.Invoke("DeleteProduct", new object[] {
                        productId});
        }
        
        /// <summary>
        /// This starts the product delete without blocking. Pair it with EndDeleteProduct.
        /// </summary>
        public System.IAsyncResult BeginDeleteProduct(int[] productId, System.AsyncCallback callback, object asyncState) {
            // The whole id array is the single argument, in the same shape that DeleteProduct
            // passes to Invoke.
            return this.BeginInvoke("DeleteProduct", new object[] {
                        productId}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the DeleteProduct request begun by BeginDeleteProduct.
        /// </summary>
        public void EndDeleteProduct(System.IAsyncResult asyncResult) {
            // Errors from the delete are thrown here, and the empty result is discarded.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The parameterless search goes out as SearchAllProducts, even though the method is called
        /// SearchProduct.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchAllProducts", RequestElementName="SearchAllProducts", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchAllProductsResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchAllProductsResult")]
        public System.Data.DataSet SearchProduct() {
            // There are no parameters, so an empty array is passed to match the empty parameter
            // list.
            object[] results = this.Invoke("SearchProduct", new object[0]);
            // The DataSet is rebuilt from the schema and rows in the response. Its tables and
            // columns are whatever the service sends.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// This starts the parameterless product search. The matching End method is
        /// EndSearchProduct, which returns the DataSet.
        /// </summary>
        public System.IAsyncResult BeginSearchProduct(System.AsyncCallback callback, object asyncState) {
            // An empty argument array matches the empty parameter list, and the name SearchProduct
            // selects the SearchAllProducts wire names.
            return this.BeginInvoke("SearchProduct", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// This completes the parameterless search and returns the DataSet read from
        /// SearchAllProductsResult.
        /// </summary>
        public System.Data.DataSet EndSearchProduct(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply started by BeginSearchProduct.
            object[] results = this.EndInvoke(asyncResult);
            // The cast assumes the reply holds a DataSet at index 0, as the blocking method does.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// This is the search overload with criteria. The MessageName SearchProduct1 keeps it apart
        /// from the parameterless SearchProduct, and the wire names come from the SearchProducts
        /// action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchProducts", RequestElementName="SearchProducts", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchProductsResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchProductsResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchProduct1")]
        public System.Data.DataSet SearchProduct(string searchCriteria, string searchValue) {
            // Invoke must use SearchProduct1 here. Plain SearchProduct would pick up the
            // parameterless overload.
            object[] results = this.Invoke("SearchProduct1", new object[] {
                        searchCriteria,
                        searchValue});
            // As in the parameterless search, the DataSet is built from the response, here from
            // the SearchProductsResult element.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// This starts the criteria search. The two strings go in the same order as in
        /// SearchProduct(string, string).
        /// </summary>
        public System.IAsyncResult BeginSearchProduct1(string searchCriteria, string searchValue, System.AsyncCallback callback, object asyncState) {
            // The name SearchProduct1, not SearchProduct, makes the request use the SearchProducts
            // action and carry both values.
            return this.BeginInvoke("SearchProduct1", new object[] {
                        searchCriteria,
                        searchValue}, callback, asyncState);
        }
        
        /// <summary>
        /// EndSearchProduct1 must only receive results from BeginSearchProduct1, not from
        /// BeginSearchProduct.
        /// </summary>
        public System.Data.DataSet EndSearchProduct1(System.IAsyncResult asyncResult) {
            // This waits for the criteria search to finish. A SOAP fault or transport error is
            // thrown here.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the DataSet read from SearchProductsResult.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Takes the same three lookup values as GetProduct but sends the GetProductAttributes
        /// request. The string array comes back under the default GetProductAttributesResult
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetProductAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetProductAttributes(string companyName, string itemReferenceNumber, int encodingBitLength) {
            // Values are sent in declared order: company name, item reference number, encoding bit
            // length.
            object[] results = this.Invoke("GetProductAttributes", new object[] {
                        companyName,
                        itemReferenceNumber,
                        encodingBitLength});
            // The cast is the only conversion done. Nothing here checks the length or content of
            // the returned array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This starts GetProductAttributes without blocking. EndGetProductAttributes returns the
        /// array.
        /// </summary>
        public System.IAsyncResult BeginGetProductAttributes(string companyName, string itemReferenceNumber, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // The three values repeat the blocking method's order, because they are matched by
            // position.
            return this.BeginInvoke("GetProductAttributes", new object[] {
                        companyName,
                        itemReferenceNumber,
                        encodingBitLength}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the GetProductAttributes request and returns its string array.
        /// </summary>
        public string[] EndGetProductAttributes(System.IAsyncResult asyncResult) {
            // A SOAP fault or transport error from the lookup is thrown by EndInvoke.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returned string array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// The response element FetchProductAttributesOnIdResult is read as a DataSet, not as an
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchProductAttributesOnId", RequestElementName="FetchProductAttributesOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchProductAttributesOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("FetchProductAttributesOnIdResult")]
        public System.Data.DataSet FetchProductAttributes(int productId) {
            // The C# name FetchProductAttributes maps to the FetchProductAttributesOnId wire names
            // set in the attribute above. productId is the only value sent.
            object[] results = this.Invoke("FetchProductAttributes", new object[] {
                        productId});
            // The first result entry is cast to DataSet, as the return attribute describes.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// This starts the attribute fetch without blocking. EndFetchProductAttributes returns the
        /// DataSet.
        /// </summary>
        public System.IAsyncResult BeginFetchProductAttributes(int productId, System.AsyncCallback callback, object asyncState) {
            // The name FetchProductAttributes ties this call to the FetchProductAttributesOnId
            // settings of the blocking method.
            return this.BeginInvoke("FetchProductAttributes", new object[] {
                        productId}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes the attribute fetch begun by BeginFetchProductAttributes.
        /// </summary>
        public System.Data.DataSet EndFetchProductAttributes(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply and throws any SOAP fault.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the DataSet read from FetchProductAttributesOnIdResult.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// Sends productId with a jagged string array and waits for the reply. The XmlArrayItem
        /// setting with NestingLevel=1 applies to the strings inside each inner array, not to the
        /// outer array's entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddProductAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProductAttributes(int productId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] productAttributes) {
            // The jagged array is passed as one entry, so Invoke gets exactly two arguments
            // matching the two parameters.
            this.Invoke("AddProductAttributes", new object[] {
                        productId,
                        productAttributes});
        }
        
        /// <summary>
        /// The Begin signature has no XmlArrayItem attribute. The nesting rule is taken from the
        /// blocking method's settings, which are looked up by the name AddProductAttributes.
        /// </summary>
        public System.IAsyncResult BeginAddProductAttributes(int productId, string[][] productAttributes, System.AsyncCallback callback, object asyncState) {
            // productAttributes stays a single entry, giving the same two-entry shape that the
            // blocking call passes to Invoke.
            return this.BeginInvoke("AddProductAttributes", new object[] {
                        productId,
                        productAttributes}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes a call begun with BeginAddProductAttributes.
        /// </summary>
        public void EndAddProductAttributes(System.IAsyncResult asyncResult) {
            // A SOAP fault from the add is thrown here. No value is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Has the same shape as AddProductAttributes, with productId and a jagged string array
        /// under the same nesting setting, but sends the UpdateProductAttributes request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateProductAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateProductAttributes(int productId, [System.Xml.Serialization.XmlArrayItemAttribute(NestingLevel=1)] string[][] productAttributes) {
            // The two arguments keep the parameter order: productId first, then the jagged array.
            this.Invoke("UpdateProductAttributes", new object[] {
                        productId,
                        productAttributes});
        }
        
        /// <summary>
        /// This starts UpdateProductAttributes without blocking. The nesting rule comes from the
        /// blocking method's settings, which are looked up by name.
        /// </summary>
        public System.IAsyncResult BeginUpdateProductAttributes(int productId, string[][] productAttributes, System.AsyncCallback callback, object asyncState) {
            // The name UpdateProductAttributes must match the blocking method so that its
            // attribute settings are used.
            return this.BeginInvoke("UpdateProductAttributes", new object[] {
                        productId,
                        productAttributes}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes a call begun with BeginUpdateProductAttributes.
        /// </summary>
        public void EndUpdateProductAttributes(System.IAsyncResult asyncResult) {
            // Errors from the update are thrown here, and the empty result is discarded.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends the ids named productAttributesId as one int array in the DeleteProductAttributes
        /// request. These are separate from the product ids that DeleteProduct takes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteProductAttributes", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteProductAttributes(int[] productAttributesId) {
            // The id array is the single argument, placed whole in the object array.
            this.Invoke("DeleteProductAttributes", new object[] {
                        productAttributesId});
        }
        
        /// <summary>
        /// This starts the attribute delete without blocking. Pair it with
        /// EndDeleteProductAttributes.
        /// </summary>
        public System.IAsyncResult BeginDeleteProductAttributes(int[] productAttributesId, System.AsyncCallback callback, object asyncState) {
            // The array is passed as one entry, as in the blocking call.
            return this.BeginInvoke("DeleteProductAttributes", new object[] {
                        productAttributesId}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the DeleteProductAttributes request begun by
        /// BeginDeleteProductAttributes.
        /// </summary>
        public void EndDeleteProductAttributes(System.IAsyncResult asyncResult) {
            // A SOAP fault from the delete is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// A container lookup with the same three-value shape as GetProduct, with containerNum in
        /// place of the item reference number. It returns the string array from the default
        /// GetContainerResult element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/GetContainer", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetContainer(string companyName, string containerNum, int encodingBitLength) {
            // The values are sent in order: company name, container number, encoding bit length.
            object[] results = this.Invoke("GetContainer", new object[] {
                        companyName,
                        containerNum,
                        encodingBitLength});
            // Index 0 is cast to a string array, and nothing here checks its length.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This starts GetContainer without blocking. EndGetContainer returns the array.
        /// </summary>
        public System.IAsyncResult BeginGetContainer(string companyName, string containerNum, int encodingBitLength, System.AsyncCallback callback, object asyncState) {
            // The argument order repeats the blocking method's, because values are matched by
            // position.
            return this.BeginInvoke("GetContainer", new object[] {
                        companyName,
                        containerNum,
                        encodingBitLength}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the GetContainer request and returns its string array.
        /// </summary>
        public string[] EndGetContainer(System.IAsyncResult asyncResult) {
            // EndInvoke throws any SOAP fault or transport error from the lookup.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the returned string array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Works like FetchProduct: the C# name FetchContainer is sent as FetchContainerOnId, and
        /// the string array is read from the FetchContainerOnIdResult wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/FetchContainerOnId", RequestElementName="FetchContainerOnId", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="FetchContainerOnIdResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("FetchContainerOnIdResult")]
        public string[] FetchContainer(int containerId) {
            // containerId is the only value, and the name FetchContainer selects the OnId wire
            // settings.
            object[] results = this.Invoke("FetchContainer", new object[] {
                        containerId});
            // Index 0 holds the string array read from the FetchContainerOnIdResult wrapper.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This starts FetchContainer without blocking. EndFetchContainer returns the array.
        /// </summary>
        public System.IAsyncResult BeginFetchContainer(int containerId, System.AsyncCallback callback, object asyncState) {
            // The name FetchContainer ties this call to the blocking method's FetchContainerOnId
            // settings.
            return this.BeginInvoke("FetchContainer", new object[] {
                        containerId}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes the container fetch begun by BeginFetchContainer.
        /// </summary>
        public string[] EndFetchContainer(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply and throws any SOAP fault.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the string array, as in the blocking call.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Sends five values with containerTypeId second, between companyId and the name. Unlike
        /// AddProduct, there is no code field.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/AddContainer", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddContainer(int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64) {
            // The order must follow the parameter list: companyId, containerTypeId, containerName,
            // containerNum96, containerNum64.
            this.Invoke("AddContainer", new object[] {
                        companyId,
                        containerTypeId,
                        containerName,
                        containerNum96,
                        containerNum64});
        }
        
        /// <summary>
        /// This starts AddContainer without blocking. Pair it with EndAddContainer.
        /// </summary>
        public System.IAsyncResult BeginAddContainer(int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64, System.AsyncCallback callback, object asyncState) {
            // The five values repeat the blocking method's order.
            return this.BeginInvoke("AddContainer", new object[] {
                        companyId,
                        containerTypeId,
                        containerName,
                        containerNum96,
                        containerNum64}, callback, asyncState);
        }
        
        /// <summary>
        /// This completes a call begun with BeginAddContainer.
        /// </summary>
        public void EndAddContainer(System.IAsyncResult asyncResult) {
            // A SOAP fault from the add is thrown here, and no value is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends containerId first, then the same five values as AddContainer in the same order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/UpdateContainer", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateContainer(int containerId, int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64) {
            // Three ints lead the array. Swapping any two of them still compiles, but sends each
            // value under the wrong element.
            this.Invoke("UpdateContainer", new object[] {
                        containerId,
                        companyId,
                        containerTypeId,
                        containerName,
                        containerNum96,
                        containerNum64});
        }
        
        /// <summary>
        /// This starts UpdateContainer without blocking. EndUpdateContainer completes it.
        /// </summary>
        public System.IAsyncResult BeginUpdateContainer(int containerId, int companyId, int containerTypeId, string containerName, string containerNum96, string containerNum64, System.AsyncCallback callback, object asyncState) {
            // The six values keep the blocking method's order, with containerId first.
            return this.BeginInvoke("UpdateContainer", new object[] {
                        containerId,
                        companyId,
                        containerTypeId,
                        containerName,
                        containerNum96,
                        containerNum64}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the UpdateContainer request begun by BeginUpdateContainer.
        /// </summary>
        public void EndUpdateContainer(System.IAsyncResult asyncResult) {
            // Errors from the update are thrown here, and the empty result is discarded.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Sends an int array of container ids in one DeleteContainer request and waits for the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/DeleteContainer", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteContainer(int[] containerId) {
            // The id array is passed whole as the single argument.
            this.Invoke("DeleteContainer", new object[] {
                        containerId});
        }
        
        /// <summary>
        /// This starts the container delete without blocking. Pair it with EndDeleteContainer.
        /// </summary>
        public System.IAsyncResult BeginDeleteContainer(int[] containerId, System.AsyncCallback callback, object asyncState) {
            // The array stays one entry of the argument array, matching DeleteContainer's one
            // parameter.
            return this.BeginInvoke("DeleteContainer", new object[] {
                        containerId}, callback, asyncState);
        }
        
        /// <summary>
        /// This waits for the DeleteContainer request begun by BeginDeleteContainer.
        /// </summary>
        public void EndDeleteContainer(System.IAsyncResult asyncResult) {
            // A SOAP fault from the delete is thrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// The parameterless container search goes out as SearchAllContainers, and its DataSet is
        /// read from SearchAllContainersResult, even though the method is called SearchContainer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("urn:selmerio.expansionpacks.epc/SearchAllContainers", RequestElementName="SearchAllContainers", RequestNamespace="urn:selmerio.expansionpacks.epc", ResponseElementName="SearchAllContainersResponse", ResponseNamespace="urn:selmerio.expansionpacks.epc", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SearchAllContainersResult")]
        public System.Data.DataSet SearchContainer() {
            // There are no parameters, so an empty array is passed to match the empty parameter
            // list.
            object[] results = this.Invoke("SearchContainer", new object[0]);
            // The DataSet is built from the response, so its tables and columns are whatever the
            // service sends.
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <summary>
        /// This starts the container search without blocking. EndSearchContainer returns the
        /// DataSet.
        /// </summary>
        public System.IAsyncResult BeginSearchContainer(System.AsyncCallback callback, object asyncState) {
            // An empty argument array matches the empty parameter list, and the name
            // SearchContainer selects the SearchAllContainers wire names.
            return this.BeginInvoke("SearchContainer", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// This completes the container search begun by BeginSearchContainer.
        /// </summary>
        public System.Data.DataSet EndSearchContainer(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the reply and throws any SOAP fault or transport error.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the DataSet read from SearchAllContainersResult.
            return ((System.Data.DataSet)(results[0]));
        }
    }
}

#pragma warning restore 1591
