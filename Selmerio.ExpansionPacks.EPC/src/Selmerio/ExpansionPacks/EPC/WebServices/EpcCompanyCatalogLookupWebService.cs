/*
 * Exposes an EPC company catalog lookup as ASP.NET SOAP web methods, each of which passes its
 * arguments straight to a data access layer chosen at run time. The constructor reads an assembly
 * path, a type name and a databaseSettings section from configuration. It then creates the layer
 * by reflection and initializes its connection, and every web method relies on that having
 * succeeded. Each method makes one call on the layer inside a using block that disposes the layer
 * afterwards. Any failure becomes a SoapException with a server fault code, the request URL as
 * actor and a plain-text detail element. Data source failures (DataException) and all other
 * failures get different detail text.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Runtime.Remoting;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Web.Services.Protocols;
using com.solralio.scm.rfid.data;

namespace Selmerio.ExpansionPacks.EPC.WebServices
{
	[WebService (Namespace = "urn:selmerio.expansionpacks.epc")]
    public partial class EpcCompanyCatalogLookupWebService: System.Web.Services.WebService
    {
		/// <summary>
		/// Data access layer created by reflection in the constructor. Every web method calls
		/// through it and disposes it in a using block, so its useful life is one call after
		/// construction.
		/// </summary>
		private ICustomEpcDataAccessLayer m_ObjEpcDataAccessLibrary;
        //Required by the Web Services Designer 
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs before any web method can run on this object, so a bad assemblyPath, typeName or
        /// databaseSettings entry makes construction throw and no method is reached. The steps must
        /// keep their order: the layer must exist before InitializeConnection, and the connection
        /// must be initialized before a method's using block calls into the layer.
        /// </summary>
        public EpcCompanyCatalogLookupWebService()
        {

            //CODEGEN: This call is required by the ASP.NET Web Services Designer
            InitializeComponent();
			// The raw assemblyPath setting goes through PathParser.Parse before use, because
			// CreateInstanceFrom needs a file path to the assembly that holds the layer type.
			string assemblyPath = Selmerio.Core.Text.PathParser.Parse(System.Configuration.ConfigurationSettings.AppSettings["assemblyPath"]);
			// typeName must be the full name of a public type in that assembly, and false makes
			// the name match case-sensitive. Public|Instance with null constructor arguments
			// selects a public parameterless instance constructor, so the configured type must
			// have one.
			ObjectHandle obj =Activator.CreateInstanceFrom(assemblyPath,System.Configuration.ConfigurationSettings.AppSettings["typeName"],false,BindingFlags.Public|BindingFlags.Instance,null,null,null,null,null);
			    // Unwrap returns the created object, and the cast throws InvalidCastException if
			    // the configured type does not implement ICustomEpcDataAccessLayer. The interface
			    // must also be convertible to IDisposable, or the using blocks in the web methods
			    // would not compile.
			    m_ObjEpcDataAccessLibrary=(ICustomEpcDataAccessLayer)obj.Unwrap();
			// The databaseSettings section must be handled by something that yields a Hashtable,
			// or this cast throws. A missing section gives null, which is passed on to the layer
			// as is.
			Hashtable ht=(Hashtable) System.Configuration.ConfigurationSettings.GetConfig("databaseSettings");
			// The layer gets its connection settings only from this table, so database
			// configuration changes belong in the databaseSettings section, not in this class.
			m_ObjEpcDataAccessLibrary.InitializeConnection(ht);	
        }

        /// <summary>
        /// Returns true without calling the data access layer. A successful reply therefore shows
        /// only that the constructor completed: the layer type was loaded and its connection
        /// initialized.
        /// </summary>
        [WebMethod]
		public bool IsValidWebService ()
        {
			try
			{
				return true;
			}
			catch
			{
				throw;
			}
		}

        /// <summary>
        /// Passes the company name to the layer and returns its prefix string unchanged. The other
        /// web methods repeat this pattern: one layer call inside a using block, followed by two
        /// catch clauses that build the SOAP fault.
        /// </summary>
        [WebMethod]
		public string GetCompanyPrefix (string companyName)
        {
			try
			{
				// The using block disposes the layer when the call returns or throws, so the layer
				// serves one call per constructed service object. A second layer call placed after
				// this block would reach an already disposed object.
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetCompanyPrefix(companyName);
				}
			}
			catch (DataException de)
			{
				// DataException must be caught before Exception, because it derives from Exception
				// and C# rejects a specific catch placed after a general one. Failures the layer
				// reports as DataException get the data source wording.
				XmlDocument xmldoc=new XmlDocument();
				// The detail node takes the element name and namespace that SOAP requires for a
				// fault detail, taken from SoapException.DetailElementName. The XmlDocument only
				// acts as the node factory, and the node is not appended to it.
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				// The layer's message is placed between fixed text. For example, a message of
				// "timeout" yields " Error from Data Source timeout Please contact DataBase
				// Administrator ".
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				// ServerFaultCode marks the failure as the server's. The request URL becomes the
				// actor. Because this is thrown from a catch block, the SoapException leaves the
				// method instead of falling into the later Exception catch.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				// Catches every other failure, including a SoapException raised inside the layer,
				// which is wrapped again rather than passed through.
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				// Differs from the data source fault only in its detail text and in carrying an
				// InvalidConstraintException with an empty message as inner exception. The caught
				// exception itself is not attached; only its Message text reaches the caller.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// Same wrapping as GetCompanyPrefix, but returns the layer's integer index for the company
        /// instead of the prefix string.
        /// </summary>
        [WebMethod]
		public int GetCompanyPrefixIndex (string companyName)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetCompanyPrefixIndex(companyName);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// Forwards to the layer's GetItemReferenceNum, so the SOAP operation name and the layer
        /// method name differ. bitLength is passed through unchanged, and any check of it against
        /// the result is left to the layer.
        /// </summary>
        [WebMethod]
		public string GetItemReferenceNumber (string companyName, string productName, int bitLength)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetItemReferenceNum(companyName, productName, bitLength);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// Maps to the layer's GetIndividualAssetReference and, unlike the string lookups, returns
        /// a long.
        /// </summary>
        [WebMethod]
		public long GetIndividualAssetNumber (string companyName, string assetName, int bitLength)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetIndividualAssetReference(companyName, assetName, bitLength);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// MessageName is set to the method's own name, so the SOAP operation name stays fixed even
        /// if the C# method is renamed. It calls the layer's GetAssetType, whose name differs from
        /// the web method's.
        /// </summary>
        [WebMethod(MessageName="GetAssetTypeNumber")]
		public string GetAssetTypeNumber (string companyName, string assetTypeName, int bitLength)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetAssetType(companyName, assetTypeName, bitLength);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// Location reference lookup keyed by company and location name, with bitLength handed to
        /// the layer as given.
        /// </summary>
        [WebMethod]
		public string GetLocationReferenceNum (string companyName, string locationReferenceName, int bitLength)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetLocationReferenceNum(companyName, locationReferenceName, bitLength);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// Container number lookup that follows the same argument pattern and fault wrapping as
        /// GetLocationReferenceNum.
        /// </summary>
        [WebMethod]
		public string GetContainerNum (string companyName, string containerName, int bitLength)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetContainerNum(companyName, containerName, bitLength);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// Returns the layer's integer partition value for the company, using the company name as
        /// the only key.
        /// </summary>
        [WebMethod]
		public int GetPartitionValue (string companyName)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetPartitionValue(companyName);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// Reads the last stored GRAI serial number for a company and asset type. This read and the
        /// matching PutLastGraiSerialNumber are separate requests, each with its own layer. Nothing
        /// in this class links a read to a later store; any coordination between callers rests with
        /// the layer or the caller.
        /// </summary>
        [WebMethod]
		public long GetLastGraiSerialNumber (string companyName, string assetTypeName)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetLastGraiSerialNumber(companyName, assetTypeName);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// SGLN counterpart of the last-serial lookup, keyed by location reference name and paired
        /// with PutLastSglnSerialNumber.
        /// </summary>
        [WebMethod]
		public long GetLastSglnSerialNumber (string companyName, string locationReferenceName)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetLastSglnSerialNumber(companyName, locationReferenceName);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// SGTIN counterpart of the last-serial lookup, keyed by product name and paired with
        /// PutLastSgtinSerialNumber.
        /// </summary>
        [WebMethod]
		public long GetLastSgtinSerialNumber (string companyName, string productName)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetLastSgtinSerialNumber(companyName, productName);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// GID serials are keyed by two integers, epcManager and objectClass, rather than by the
        /// company and item names the other serial lookups use.
        /// </summary>
        [WebMethod]
		public long GetLastGidSerialNumber (int epcManager, int objectClass)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetLastGidSerialNumber(epcManager, objectClass);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}
		
        /// <summary>
        /// Stores a GRAI serial number under the same company and asset type keys that
        /// GetLastGraiSerialNumber reads. The method returns nothing, so success shows only as the
        /// absence of a SOAP fault.
        /// </summary>
        [WebMethod]
		public void PutLastGraiSerialNumber (string companyName, string assetTypeName, long serialNumber)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.PutLastGraiSerialNumber(companyName, assetTypeName, serialNumber);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// SGLN store, using the same company and location reference keys as
        /// GetLastSglnSerialNumber.
        /// </summary>
        [WebMethod]
		public void PutLastSglnSerialNumber (string companyName, string locationReferenceName, long serialNumber)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.PutLastSglnSerialNumber(companyName, locationReferenceName, serialNumber);
				}   
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        /// <summary>
        /// SGTIN store, using the same company and product keys as GetLastSgtinSerialNumber.
        /// </summary>
        [WebMethod]
		public void PutLastSgtinSerialNumber (string companyName, string productName, long serialNumber)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.PutLastSgtinSerialNumber(companyName, productName, serialNumber);
				}   
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// GID store keyed by the same two int values as GetLastGidSerialNumber. The serial number
		/// itself is a long.
		/// </summary>
		[WebMethod]
		public void PutLastGidSerialNumber (int epcManager, int objectClass, long serialNumber)
        {
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.PutLastGidSerialNumber(epcManager, objectClass, serialNumber);
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// Returns the layer's FetchCompanies array unchanged. Whether an empty result arrives as
		/// null or as an empty array depends on the layer.
		/// </summary>
		[WebMethod]
		public string[] GetCompanies()
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.FetchCompanies();
				}
			}
			catch (DataException de)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Error from Data Source "+de.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail);
			}
			catch (Exception er)
			{
				XmlDocument xmldoc=new XmlDocument();
				XmlNode detail=xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				detail.InnerText=" Application Error ! "+er.Message+ " Application is still usable  " ;
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,detail,new InvalidConstraintException(""));
			}
		}

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes only the designer components. The data access layer is disposed by the web
            // methods' using blocks, not here.
            if(disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not disposing is set, so the WebService base class always releases
            // its own resources.
            base.Dispose(disposing);           
        }
		
        #endregion
    }
}
