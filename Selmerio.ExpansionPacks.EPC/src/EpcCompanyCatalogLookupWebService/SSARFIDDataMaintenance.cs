using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Runtime.Remoting;
using System.Web;
using System.Web.Services;
using System.Reflection;
using System.Configuration;
using System.Xml;
using System.Web.Services.Protocols;
using Selmerio.Core.Text;
using com.solralio.scm.rfid.data;
using com.solralio.scm.rfid.common;
using SolraLio.RFID.Archiving;

namespace EpcCompanyCatalogLookupWebService
{
	/// <summary>
	/// Summary description for SSARFIDDataMaintenance.
	/// </summary>
	public class SSARFIDDataMaintenance : System.Web.Services.WebService
	{
		private ICustomEpcDataAccessLayer m_ObjEpcDataAccessLibrary = null;

		public SSARFIDDataMaintenance()
		{
			//CODEGEN: This call is required by the ASP.NET Web Services Designer
			InitializeComponent();

			string path = PathParser.Parse(ConfigurationSettings.AppSettings ["assemblyPath"]);
			ObjectHandle oh = Activator.CreateInstanceFrom(path, 
									ConfigurationSettings.AppSettings ["typeName"],
									false,
									BindingFlags.Instance | BindingFlags.Public, 
									null,
									null,
									null,
									null,
									null);

			m_ObjEpcDataAccessLibrary = (ICustomEpcDataAccessLayer)oh.Unwrap();
			Hashtable objHashtable = (Hashtable)ConfigurationSettings.GetConfig("databaseSettings");
			m_ObjEpcDataAccessLibrary.InitializeConnection(objHashtable);
		}

		#region Component Designer generated code
		/// <summary>
		/// required by the ASP.NET Web Services Designer
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
		}
				
		/// <summary>
		/// Clean up resources.	
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}		
		#endregion

		/// <summary>
		/// Web Method that responds & processes request for SynchronizeProducts
		/// </summary>
		/// <param name="i_oProductFieldInfo"></param>
		/// <param name="i_oProducts"></param>
		/// <returns></returns>
		[WebMethod]
		public  bool[] SynchronizeProducts(ProductFields i_oProductFieldInfo, Product[] i_oProducts)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.SynchronizeProducts(i_oProductFieldInfo, i_oProducts);
				}
			}
			catch (DataException exdatabase)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, 
					SoapException.DetailElementName.Name, 
					SoapException.DetailElementName.Namespace);
				//Set the InnerText of the XmlNode, either to the Error message or an errormessage
				node.InnerText =" Error from Data Source "+exdatabase.Message+" Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service",
					SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,node);
				
			}
			catch (Exception ex)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, 
					SoapException.DetailElementName.Name, 
					SoapException.DetailElementName.Namespace);
				//Set the InnerText of the XmlNode, either to the Error message or an errormessage
				node.InnerText =" Application Error ! "+ex.Message+" Application is still usable  ";
				
				throw new SoapException("Message string from Web service",
					SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
				
			}
		}

		/// <summary>
		/// This method is used to synchronize changes made in the remote site with local repository
		/// </summary>
		/// <param name="i_oCompanyFieldInfo">Information of the fields to be synched with</param>
		/// <param name="i_oCompanies">The array of company structure with the changes to be sched with</param>
		/// <returns></returns>
		[WebMethod]
		public  bool[] SynchronizeCompanies(CompanyFields i_oCompanyFieldInfo, Company[] i_oCompanies)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.SynchronizeCompanies(i_oCompanyFieldInfo, i_oCompanies);
				}
			}
			catch (DataException exdatabase)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, 
					SoapException.DetailElementName.Name, 
					SoapException.DetailElementName.Namespace);
				//Set the InnerText of the XmlNode, either to the Error message or an errormessage
				node.InnerText =" Error from Data Source "+exdatabase.Message+" Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service",
					SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,node);
				
			}
			catch (Exception ex)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, 
					SoapException.DetailElementName.Name, 
					SoapException.DetailElementName.Namespace);
				//Set the InnerText of the XmlNode, either to the Error message or an errormessage
				node.InnerText =" Application Error ! "+ex.Message+" Application is still usable  ";
				
				throw new SoapException("Message string from Web service",
					SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
				
			}
		}

		/// <summary>
		/// This method is used to synchronize changes made to orders in the remote site with local repository
		/// </summary>
		/// <param name="i_oOrders">The array of order structure with the changes to be sched with</param>
		/// <returns></returns>
		[WebMethod]
		public  bool[] SynchronizeOrders(OrderHeader[] i_oOrders)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.SynchronizeOrders(i_oOrders);
				}
			}
			catch (DataException exdatabase)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, 
					SoapException.DetailElementName.Name, 
					SoapException.DetailElementName.Namespace);
				//Set the InnerText of the XmlNode, either to the Error message or an errormessage
				node.InnerText =" Error from Data Source "+exdatabase.Message+" Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service",
					SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,node);
				
			}
			catch (Exception ex)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, 
					SoapException.DetailElementName.Name, 
					SoapException.DetailElementName.Namespace);
				//Set the InnerText of the XmlNode, either to the Error message or an errormessage
				node.InnerText =" Application Error ! "+ex.Message+" Application is still usable  ";
				
				throw new SoapException("Message string from Web service",
					SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
				
			}
		}

		
		/// <summary>
		/// This method archives the RFID data
		/// </summary>
		/// <param name="i_bRFIDReads">flag to archive read info</param>
		/// <param name="i_bOrders">flag to archive orders info</param>
		/// <param name="i_lAge">age in days</param>
		[WebMethod]
		public  bool ArchiveRFIDData(Boolean i_bRFIDReads, Boolean i_bOrders, Int64 i_lAge)
		{
			try
			{
				RFIDArchive objRFIDArchive = new RFIDArchive();
				Hashtable databaseSettings = (Hashtable)ConfigurationSettings.GetConfig("databaseSettings");
				Hashtable archivingSettings = (Hashtable)ConfigurationSettings.GetConfig("archivingSettings");
				objRFIDArchive.Archive(i_bRFIDReads,i_bOrders, i_lAge, databaseSettings, archivingSettings);
				return true;
			}
			catch (DataException exdatabase)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, 
					SoapException.DetailElementName.Name, 
					SoapException.DetailElementName.Namespace);
				//Set the InnerText of the XmlNode, either to the Error message or an errormessage
				node.InnerText =" Error from Data Source "+exdatabase.Message+" Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service",
					SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,node);
				
			}
			catch (Exception ex)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, 
					SoapException.DetailElementName.Name, 
					SoapException.DetailElementName.Namespace);
				//Set the InnerText of the XmlNode, either to the Error message or an errormessage
				node.InnerText =" Application Error ! "+ex.Message+" Application is still usable  ";
				
				throw new SoapException("Message string from Web service",
					SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
				
			}

		}
	}
}
