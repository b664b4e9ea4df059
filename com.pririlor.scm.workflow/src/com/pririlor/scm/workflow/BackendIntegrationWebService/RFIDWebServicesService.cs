namespace com.pririlor.scm.workflow.BackendIntegrationWebService
{
	using System.Web.Services;
	using System.Web.Services.Description;
	using System.Web.Services.Protocols;

	/// <summary>
	/// SOAP client of the backend ERP service that the receiving and shipping filters call, at
	/// http://host:port/RFIDBackendWebService/services/RFIDWebServices. Document/literal,
	/// wrapped, in the namespace "urn:rfidbackend"; the SOAP action is "urn:rfidbackend/" and the
	/// operation name. Each call answers an XML string that holds a &lt;Status&gt;true|false&lt;/Status&gt;
	/// and an &lt;Error&gt;message&lt;/Error&gt; element.
	/// </summary>
	[WebServiceBinding(Name = "RFIDWebServicesSoapBinding", Namespace = "urn:rfidbackend")]
	public class RFIDWebServicesService : SoapHttpClientProtocol
	{
		/// <summary>
		/// Receiving: one call per tag read. The receipt filter sends "" for urn, epcTag,
		/// parentTag, shipmentId and vendor.
		/// </summary>
		[SoapDocumentMethod("urn:rfidbackend/processAdvancedShipNotice", RequestNamespace = "urn:rfidbackend", ResponseNamespace = "urn:rfidbackend", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string processAdvancedShipNotice(string urn, string epcTag, string fullTag, string fixCode, string extDigit, string objType, string parentTag, string shipmentId, string site, string vendor, string poNumber, short poLine, string sku, int quantity, string backendInstance, string[] paramNames, string[] paramValues)
		{
			return (string)Invoke("processAdvancedShipNotice", new object[] { urn, epcTag, fullTag, fixCode, extDigit, objType, parentTag, shipmentId, site, vendor, poNumber, poLine, sku, quantity, backendInstance, paramNames, paramValues })[0];
		}

		/// <summary>
		/// Shipping: one call per tag read; urn is the tag's EPC tag URN.
		/// </summary>
		[SoapDocumentMethod("urn:rfidbackend/processShipping", RequestNamespace = "urn:rfidbackend", ResponseNamespace = "urn:rfidbackend", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public string processShipping(string urn, string fullTag, string fixCode, string extDigit, string indicator, string checkDigit, string objType, string companyPrefix, string itemRef, string serial, string backendInstance, string[] paramNames, string[] paramValues)
		{
			return (string)Invoke("processShipping", new object[] { urn, fullTag, fixCode, extDigit, indicator, checkDigit, objType, companyPrefix, itemRef, serial, backendInstance, paramNames, paramValues })[0];
		}
	}
}
