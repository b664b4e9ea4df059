using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Services.Protocols;
using System.Xml;
using CatalogService = Selmerio.ExpansionPacks.EPC.WebServices.EpcCompanyCatalogLookupWebService;
using EpcCompanyCatalogLookupWebService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RFID.Tests
{
	/// <summary>
	/// Creates the catalog web services as ASP.NET does for each request: the constructor reads
	/// the configuration, loads the data access layer and opens the database.
	/// </summary>
	public static class Catalog
	{
		/// <summary>
		/// On Mono the first HttpRequest makes System.Web replace the configuration system with
		/// its own, which does not read the tests' App.config; this puts the client one back.
		/// System.Web replaces it only once.
		/// </summary>
		static Catalog()
		{
			new HttpRequest("", "http://127.0.0.1/", "");
			Type oClient = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
			typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static)
				.Invoke(null, new object[] { Activator.CreateInstance(oClient, true) });
		}

		public static readonly string Database = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "catalog.db");

		public static CatalogService Service()
		{
			CatalogService oService = new CatalogService();
			Request("EpcCompanyCatalogLookupWebService.asmx");
			return oService;
		}

		public static SSARFIDDataMaintenance Maintenance()
		{
			SSARFIDDataMaintenance oService = new SSARFIDDataMaintenance();
			Request("SSARFIDDataMaintenance.asmx");
			return oService;
		}

		/// <summary>
		/// The detail text of the SOAP fault that the call raises.
		/// </summary>
		public static string Fault(Action i_oCall)
		{
			return Assert.Throws<SoapException>(i_oCall).Detail.InnerText;
		}

		/// <summary>
		/// The detail text of the SOAP fault that a delete of an unknown id raises, whose ErrorCode
		/// is "Failed".
		/// </summary>
		public static string DeleteFault(Action i_oCall)
		{
			XmlNode oDetail = Assert.Throws<SoapException>(i_oCall).Detail;
			Assert.Equal("Failed", oDetail["ErrorCode"].InnerText);
			return oDetail.InnerText;
		}

		/// <summary>
		/// The id of the record of that name in a combo list of { name, id } pairs.
		/// </summary>
		public static int Id(string[][] i_aPairs, string i_sName)
		{
			return int.Parse(Assert.Single(i_aPairs, p => p[0] == i_sName)[1]);
		}

		/// <summary>
		/// The request that the web methods' fault handlers read their URL from.
		/// </summary>
		private static void Request(string i_sPage)
		{
			HttpContext.Current = new HttpContext(new HttpRequest("", "http://127.0.0.1/SSAEPCLookupService/" + i_sPage, ""), new HttpResponse(TextWriter.Null));
		}
	}
}
