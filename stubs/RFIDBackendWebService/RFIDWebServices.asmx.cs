// Stand-in for the backend ERP service that the receiving and shipping workflow filters call
// (SELNORELReceiptEventFilter, SELNORELShipmentEventFilter): it records each advance ship notice
// and each shipment it receives and answers whether it took it.
using System;
using System.IO;
using System.Text;
using System.Web.Services;

namespace RFIDBackendWebService
{
	/// <summary>
	/// Each call appends one line to the site's App_Data/received.txt: the call's name, then
	/// name=value for each parameter in order (an array as its items joined by ','), then Status
	/// and Error, tab-separated. Each call answers
	/// &lt;Response&gt;&lt;Status&gt;true|false&lt;/Status&gt;&lt;Error&gt;why not&lt;/Error&gt;&lt;/Response&gt;.
	/// </summary>
	[WebService(Namespace = "urn:rfidbackend")]
	public class RFIDWebServices : WebService
	{
		/// <summary>
		/// Receiving: refused when the PO number or the SKU is empty.
		/// </summary>
		[WebMethod]
		public string processAdvancedShipNotice(string urn, string epcTag, string fullTag, string fixCode, string extDigit, string objType, string parentTag, string shipmentId, string site, string vendor, string poNumber, short poLine, string sku, int quantity, string backendInstance, string[] paramNames, string[] paramValues)
		{
			string sError = string.IsNullOrEmpty(poNumber) ? "The notice has no PO number" : string.IsNullOrEmpty(sku) ? "The notice has no SKU" : "";
			return Record("processAdvancedShipNotice", sError,
				"urn", urn, "epcTag", epcTag, "fullTag", fullTag, "fixCode", fixCode, "extDigit", extDigit, "objType", objType,
				"parentTag", parentTag, "shipmentId", shipmentId, "site", site, "vendor", vendor, "poNumber", poNumber, "poLine", poLine,
				"sku", sku, "quantity", quantity, "backendInstance", backendInstance, "paramNames", paramNames, "paramValues", paramValues);
		}

		/// <summary>
		/// Shipping: refused when the tag (fullTag) is empty.
		/// </summary>
		[WebMethod]
		public string processShipping(string urn, string fullTag, string fixCode, string extDigit, string indicator, string checkDigit, string objType, string companyPrefix, string itemRef, string serial, string backendInstance, string[] paramNames, string[] paramValues)
		{
			string sError = string.IsNullOrEmpty(fullTag) ? "The shipment has no tag" : "";
			return Record("processShipping", sError,
				"urn", urn, "fullTag", fullTag, "fixCode", fixCode, "extDigit", extDigit, "indicator", indicator, "checkDigit", checkDigit,
				"objType", objType, "companyPrefix", companyPrefix, "itemRef", itemRef, "serial", serial,
				"backendInstance", backendInstance, "paramNames", paramNames, "paramValues", paramValues);
		}

		/// <summary>
		/// Appends the call's line and gives the answer; i_aValues holds names and values in turn.
		/// </summary>
		private string Record(string i_sCall, string i_sError, params object[] i_aValues)
		{
			string sStatus = i_sError.Length == 0 ? "true" : "false";
			StringBuilder oLine = new StringBuilder(i_sCall);
			for (int i = 0; i < i_aValues.Length; i += 2)
			{
				object oValue = i_aValues[i + 1];
				oLine.Append("\t" + i_aValues[i] + "=" + (oValue is string[] ? string.Join(",", (string[])oValue) : Convert.ToString(oValue)));
			}
			oLine.Append("\tStatus=" + sStatus + "\tError=" + i_sError + "\n");
			string sFile = Server.MapPath("~/App_Data/received.txt");
			lock (typeof(RFIDWebServices))
			{
				Directory.CreateDirectory(Path.GetDirectoryName(sFile));
				File.AppendAllText(sFile, oLine.ToString());
			}
			return "<Response><Status>" + sStatus + "</Status><Error>" + i_sError + "</Error></Response>";
		}
	}
}
