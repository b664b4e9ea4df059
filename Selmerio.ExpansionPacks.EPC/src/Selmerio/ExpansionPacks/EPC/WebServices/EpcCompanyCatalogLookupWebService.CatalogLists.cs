/*
 * Exposes EPC catalog lists as ASMX SOAP operations on a partial web service class: products,
 * asset types, assets, container types, containers, location reference types, location references,
 * a DataSet, and company and product name/value arrays. Each method forwards to the
 * m_ObjEpcDataAccessLibrary field through the IDataAccessLayer interface, most of them inside a
 * using block that disposes that object once the fetch returns or throws. Most lists come in two
 * overloads, one unfiltered and one taking companyId, which MessageName keeps apart on the wire.
 * Failures become SoapException faults with the server fault code, the request URL as actor and a
 * detail element whose text depends on whether a DataException or any other exception was caught.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using Selmerio.ExpansionPacks.EPC.Data;

namespace Selmerio.ExpansionPacks.EPC.WebServices
{
	public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.WebService
	{

		#region StaticProducts [Selmerio expansion Pack]
		/// <summary>
		/// Returns the product list with no company filter; this overload keeps the default SOAP
		/// name GetProducts, while the companyId overload below is renamed so the two do not
		/// collide in the service description.
		/// </summary>
		[WebMethod()]
		public string[] GetProducts()
		{


			// Starts null, but the return at the end is reached only when the try succeeds,
			// because both catch blocks throw; the caller gets exactly what FetchProducts
			// returned, null included.
			string[] returnStr=null;

			try	    		
			{
					// The using statement calls Dispose on the shared m_ObjEpcDataAccessLibrary
					// field when the block ends, whether FetchProducts returns or throws, and that
					// happens before either catch block runs.
					using (m_ObjEpcDataAccessLibrary)
					{	
						// The field is cast to IDataAccessLayer for the call; if the object does
						// not implement that interface the cast throws InvalidCastException, which
						// lands in the general catch below.
						returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchProducts();
					}
					
			}
						
			catch(DataException ex)			{

				
				// DataException is caught ahead of Exception because it is the more specific type;
				// swapping the two catch blocks would not compile. The detail node is named by
				// SoapException.DetailElementName, the standard SOAP detail element, and is
				// created from a new XmlDocument.
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				// Example: a DataException whose Message is "timeout" gives the detail text "
				// Error from Data Source timeout Please contact DataBase Administrator ", leading
				// and trailing spaces kept.
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				// The fault carries a fixed message, the server fault code, the request URL as
				// actor, the detail node and a null inner exception, so only the caught
				// exception's Message text reaches the client.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				// Every exception that is not a DataException ends here, including an
				// InvalidCastException from the interface cast and anything thrown by Dispose.
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				// Same wrapping as the data branch, e.g. Message "boom" gives " Application Error
				// ! boom Application is still usable  " with two trailing spaces.
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				// Unlike the data branch, a new InvalidConstraintException with an empty message
				// is passed as the inner exception; the caught exception itself is still not
				// attached.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}
			
			// Reached only on success; both catch blocks always throw.
			return returnStr;

		}

		/// <summary>
		/// MessageName publishes this overload as GetProductsForCompany, since ASMX cannot expose
		/// two web methods under one operation name.
		/// </summary>
		[WebMethod(MessageName="GetProductsForCompany")]
		public string[] GetProducts(int companyId)
		{
			// Stays null unless FetchProducts returns normally.
			string[] returnStr=null;

			try
			{
					using (m_ObjEpcDataAccessLibrary)
					{		
						// companyId is passed through unchecked; zero, negative or unknown ids go
						// to FetchProducts as they are, and what they match is decided there.
						returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchProducts(companyId);
					}				
																
			}
						
			catch(DataException ex)
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				// Same fault shape as the unfiltered overload; the companyId value is not included
				// in the detail text.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				// The outer message is the same fixed string in both branches, so clients must
				// read the detail element to tell a data source error from an application error.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}
			
			// Returns the data layer's result unchanged.
			return returnStr;


		}
		#endregion

		#region StaticAssetTypes [Selmerio expansion Pack]

		/// <summary>
		/// Same pattern as GetProducts, reading asset types instead; the SOAP name stays
		/// GetAssetTypes.
		/// </summary>
		[WebMethod()]
		public string[] GetAssetTypes()
		{


			string[] returnStr=null;

			try	    		
			{
					// Anything else that needs m_ObjEpcDataAccessLibrary must be called inside
					// this block, because the object is disposed as soon as the block ends.
					using (m_ObjEpcDataAccessLibrary)
					{		
						// An empty array from the data layer reaches the client as an empty array,
						// not as a fault; nothing here checks its length.
						returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchAssetTypes();
					}
					
			}
						
			catch(DataException ex)			{

				
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				// Data source errors from FetchAssetTypes produce the same fault text as those
				// from the product methods, so the fault message does not name the list that
				// failed.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				// General failures here yield the same InvalidConstraintException inner exception
				// and detail wording as elsewhere in this class.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}

			return returnStr;

		}

		/// <summary>
		/// Published as GetAssetTypesForCompany; clients call that name, not the C# overload.
		/// </summary>
		[WebMethod(MessageName="GetAssetTypesForCompany")]
		public string[] GetAssetTypes(int companyId)
		{
			string[] returnStr=null;

			try
			{
				using (m_ObjEpcDataAccessLibrary)
				{					
					// companyId goes to FetchAssetTypes without range or existence checks.
					returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchAssetTypes(companyId);
				}				
				
				
				
			}
						
			catch(DataException ex)
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				// Only the detail text distinguishes this branch from the general one; message,
				// fault code and actor match.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}

			// Reached only when no exception was thrown.
			return returnStr;

		}
		#endregion

		#region Assets [Selmerio expansion Pack]

		/// <summary>
		/// Returns assets with no company filter under the SOAP name GetAssets.
		/// </summary>
		[WebMethod()]
		public string[] GetAssets()
		{
			
			string[] returnStr=null;

			try	    		
			{
					using (m_ObjEpcDataAccessLibrary)
					{	
						// The result is whatever FetchAssets returns, passed through without
						// copying or filtering.
						returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchAssets();
					}
					
			}
						
			catch(DataException ex)			{

				
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				// The null inner exception means the SOAP fault carries no stack or type
				// information from the data layer.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				// The actor is the absolute URI of the current request, taken from the HTTP
				// context at the moment of failure.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}

			return returnStr;

		}

		/// <summary>
		/// The SOAP name GetAssetsForCompany separates this overload from GetAssets.
		/// </summary>
		[WebMethod(MessageName="GetAssetsForCompany")]
		public string[] GetAssets(int companyId)
		{
			
			string[] returnStr=null;

			try
			{
				using (m_ObjEpcDataAccessLibrary)
				{
					
					// The company filter is applied only inside FetchAssets; this method adds no
					// filtering of its own.
					returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchAssets(companyId);
				}
				
				
				
			}
						
			catch(DataException ex)
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}

			// Returns the data layer's array unchanged, possibly null.
			return returnStr;

		}

		#endregion
        
		#region StaticContainerTypes [Selmerio expansion Pack]
		/// <summary>
		/// Unfiltered container types, following the same fetch, dispose and fault pattern as the
		/// other list methods.
		/// </summary>
		[WebMethod()]
		public string[] GetContainerTypes()
		{
			
			string[] returnStr=null;

			try	    		
			{
					using (m_ObjEpcDataAccessLibrary)
					{	
						// Dispose runs right after this call returns, before the result is
						// returned to the client.
						returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchContainerTypes();
					}
					
			}
						
			catch(DataException ex)			{

				
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				// Any non-data exception, including one thrown while disposing, is reported with
				// the "Application Error !" wording.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}


			return returnStr;
		}

		
		/// <summary>
		/// Exposed as GetContainerTypesForCompany.
		/// </summary>
		[WebMethod(MessageName="GetContainerTypesForCompany")]
		public string[] GetContainerTypes(int companyId)
		{
			string[] returnStr=null;

			try
			{
				using (m_ObjEpcDataAccessLibrary)
				{
					
					// companyId is forwarded as given; its meaning and valid range are set by
					// FetchContainerTypes.
					returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchContainerTypes(companyId);
				}				
				
				
			}
						
			catch(DataException ex)
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}

			// Returns the filtered list exactly as fetched.
			return returnStr;
		}
		#endregion

		#region Containers [Selmerio expansion Pack]
		/// <summary>
		/// Unfiltered container list under the SOAP name GetContainers.
		/// </summary>
		[WebMethod()]
		public string[] GetContainers()
		{
			
			string[] returnStr=null;

			try	    		
			{
					using (m_ObjEpcDataAccessLibrary)
					{	
						// Casts the field to IDataAccessLayer and fetches containers inside the
						// disposing using block.
						returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchContainers();
					}
					
			}
						
			catch(DataException ex)			{

				
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				// A DataException from FetchContainers becomes a server fault with the data source
				// wording.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}

			return returnStr;
		}

		
		/// <summary>
		/// Exposed as GetContainersForCompany so it does not clash with GetContainers.
		/// </summary>
		[WebMethod(MessageName="GetContainersForCompany")]
		public string[] GetContainers(int companyId)
		{
			string[] returnStr=null;

			try
			{
				using (m_ObjEpcDataAccessLibrary)
				{
					
					// Passes companyId unchanged to FetchContainers.
					returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchContainers(companyId);
				}				
				
				
			}
						
			catch(DataException ex)
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}

			// Reached only when the fetch and the disposal both succeed.
			return returnStr;
		}

		#endregion
        
		#region StaticLocationReferenceTypes [Selmerio expansion Pack]
		/// <summary>
		/// Unfiltered location reference types under the SOAP name GetLocationReferenceTypes.
		/// </summary>
		[WebMethod()]
		public string[] GetLocationReferenceTypes()
		{
			
			string[] returnStr=null;

			try	    		
			{
					using (m_ObjEpcDataAccessLibrary)
					{	
						// Result comes straight from FetchLocationReferenceTypes; null or empty
						// results are not converted.
						returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchLocationReferenceTypes();
					}
					
			}
						
			catch(DataException ex)			{

				
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				// Same general fault as every other list method; nothing here records which list
				// was requested.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}


			return returnStr;
		}

		
		/// <summary>
		/// Exposed as GetLocationReferenceTypesForCompany.
		/// </summary>
		[WebMethod(MessageName="GetLocationReferenceTypesForCompany")]
		public string[] GetLocationReferenceTypes(int companyId)
		{
			string[] returnStr=null;

			try
			{
				using (m_ObjEpcDataAccessLibrary)
				{					
					// companyId is not validated before the call.
					returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchLocationReferenceTypes(companyId);
				}			
				
				
			}
						
			catch(DataException ex)
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}

			return returnStr;
		}
		#endregion

		#region LocationReferences [Selmerio expansion Pack]
		/// <summary>
		/// Unfiltered location references under the SOAP name GetLocationReferences.
		/// </summary>
		[WebMethod()]
		public string[] GetLocationReferences()
		{
			
			string[] returnStr=null;

			try	    		
			{
					using (m_ObjEpcDataAccessLibrary)
					{	
						// Fetches inside the using block, so the data access object is disposed
						// when this call completes or fails.
						returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchLocationReferences();
					}
					
			}
						
			catch(DataException ex)			{

				
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}


			return returnStr;
		}

		
		/// <summary>
		/// Exposed as GetLocationReferencesForCompany.
		/// </summary>
		[WebMethod(MessageName="GetLocationReferencesForCompany")]
		public string[] GetLocationReferences(int companyId)
		{
			string[] returnStr=null;

			try
			{
				using (m_ObjEpcDataAccessLibrary)
				{					
					// The filter is applied only by FetchLocationReferences; this method forwards
					// the id.
					returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchLocationReferences(companyId);
				}				
				
				
			}
						
			catch(DataException ex)
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}

			// Returns the filtered list unchanged.
			return returnStr;
		}

		#endregion

		#region GetDataSet [Selmerio expansion Pack]
		/// <summary>
		/// Returns a DataSet instead of a string array; ASMX serializes it into the SOAP response
		/// as XML.
		/// </summary>
		[WebMethod()]
		public DataSet GetDataSet()
		{
			// Stays null unless GetDataSet returns normally.
			DataSet returnDataSet=null;

			try	    		
			{
				// No using block wraps this call, so unlike the list methods this one leaves
				// m_ObjEpcDataAccessLibrary undisposed.
				returnDataSet = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).GetDataSet();
			}
						
			catch(DataException ex)			{

				
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				// The same two-branch fault mapping as the list methods applies to DataSet
				// failures.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}

			// Reached only on success; the DataSet is returned as the data layer built it.
			return returnDataSet;
		}
		#endregion

        
		#region StaticAllCompanyNameValue
		/// <summary>
		/// Published as AllCompanyNameValue; the C# name FetchComboCompany does not appear in the
		/// SOAP contract.
		/// </summary>
		[WebMethod(MessageName = "AllCompanyNameValue")]
		public string[][] FetchComboCompany()
		{
			// A jagged array, so each inner array can have its own length.
			string[][] returnStr =null;

			try
			{
				using (m_ObjEpcDataAccessLibrary)
				{
					// The jagged array is returned as produced; neither the outer nor the inner
					// array lengths are checked here.
					returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchComboCompany();
				}
				
			}
						
			catch(DataException ex)
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}
	
			// Reached only when the fetch and the disposal succeed.
			return returnStr;
		}
		#endregion

		#region AllProductsNameValue

		/// <summary>
		/// For combo furnishing
		/// </summary>
		[WebMethod(MessageName="AllProductsNameValue")]
		public string[][] FetchComboProduct()
		{
			// Serves the AllProductsNameValue operation, the product counterpart of
			// AllCompanyNameValue, with no company filter.
			string[][] returnStr =null;
			try
			{
				using (m_ObjEpcDataAccessLibrary)
				{
					// Fetches inside the disposing using block, like the other combo and list
					// methods.
					returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchComboProduct();
				}
				
			}						
			catch(DataException ex)
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				// Fault handling is identical to the other methods in this class.
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}
	
			return returnStr;
		}

		/// <summary>
		/// For combo furnishing
		/// </summary>
		[WebMethod(MessageName="ProductsBasedOnCompanyNameValue")]
		public string[][] FetchComboProduct(int companyId)
		{
			// This overload is published as ProductsBasedOnCompanyNameValue, a naming scheme
			// different from the ForCompany names above, so clients must use that exact operation
			// name.
			string[][] returnStr =null;

			try
			{
				using (m_ObjEpcDataAccessLibrary)
				{
					// companyId is forwarded unchecked to FetchComboProduct, which decides what it
					// matches.
					returnStr = ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchComboProduct(companyId);
				}
				
			}
						
			catch(DataException ex)
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Error from Data Source "+ex.Message+" Please contact DataBase Administrator ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,null);
			}
			catch(Exception ex)	
			{
				XmlDocument doc =new XmlDocument();
				XmlNode node=doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				node.InnerText=" Application Error ! "+ex.Message+" Application is still usable  ";
				throw new System.Web.Services.Protocols.SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,node,new InvalidConstraintException(""));
			}
			// Reached only on success; returns the filtered pairs as produced.
			return returnStr;
		}
		#endregion
	}
}
