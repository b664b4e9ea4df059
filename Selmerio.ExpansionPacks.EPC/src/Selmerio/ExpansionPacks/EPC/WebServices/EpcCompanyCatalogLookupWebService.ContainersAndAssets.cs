/*
 * Exposes container, container-attribute, asset and product-attribute operations as SOAP web
 * methods, each of which forwards its arguments unchanged to the matching member of the
 * m_ObjEpcDataAccessLibrary field, viewed through IDataAccessLayer. Every call wraps that field in
 * a using block, so the object it holds is disposed when the call returns or throws, before any
 * catch block runs. Failures become SoapException server faults whose detail element carries text
 * built from the caught exception's Message. Data-source errors and other errors get different
 * wording, and DeleteContainer adds an ErrorCode child for its own delete failure. No method here
 * checks its input or keeps state of its own besides that shared field.
 */
using System ;
using System.ComponentModel ;
using System.Data ;
using System.Xml ;
using System.Web ;
using System.Web.Services ;
using System.Web.Services.Protocols ;
using Selmerio.ExpansionPacks.EPC.Data;
namespace Selmerio.ExpansionPacks.EPC.WebServices{
	public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.WebService
	{		
		#region "Product Atrribute"		
		
		/// <summary>
		/// Removes the product attributes whose ids are in the array; the array, including a null
		/// or empty one, goes to the data layer as is, and since nothing is returned, success shows
		/// only as the absence of a SOAP fault.
		/// </summary>
		[WebMethod]
		public void DeleteProductAttributes(int[] productAttributesId)
		{
		 // The using block sits inside the try, so Dispose on the data-access object has already
		 // run when either catch block below starts, and an exception thrown by Dispose itself is
		 // caught here too.
		 try
			{	  
				// using calls Dispose on whatever m_ObjEpcDataAccessLibrary holds when the block
				// ends; if the field is null, the cast yields null and the call throws
				// NullReferenceException, which the general catch reports as an application error.
				using(m_ObjEpcDataAccessLibrary)
				{
					((IDataAccessLayer)m_ObjEpcDataAccessLibrary).DeleteProductAttributes(productAttributesId);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				// DataException has to be caught ahead of the general Exception handler: C#
				// rejects a catch for a base type placed before one for a derived type, and this
				// order is what gives data-source errors their own wording.
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					// The XmlDocument serves only to create the node, which is never inserted into
					// it; CreateNode builds an element with the name and namespace of
					// SoapException.DetailElementName, so the fault carries the standard SOAP
					// detail element.
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					// Example: a DataException with Message "Timeout expired" gives the detail
					// text " Error from Data Source Timeout expired Please contact DataBase
					// Administrator ", with the leading and trailing spaces kept.
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					// The arguments are message, fault code, actor, detail and inner exception:
					// ServerFaultCode marks the fault as the server's, the actor is the absolute
					// URL of the current request, and no inner exception is passed, so the caught
					// exception travels only as its Message text.
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				// Every other exception lands here, including one thrown by Dispose or by a call
				// on a null data-access field.
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				// Example: an exception with Message "Bad state" becomes " Application Error ! Bad
				// state Application is still usable  ", ending in two spaces.
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				// Unlike the data-source branch, this fault gets a new InvalidConstraintException
				// with an empty message as its inner exception, not null; the caught exception
				// itself still reaches the fault only through its Message.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}
		}
		#endregion
		#region "Container"
		/// <summary>
		/// Looks up one container by company name, container number and encoding bit length and
		/// returns the string array from the data layer's FetchContainer, a different name from
		/// this web method's.
		/// </summary>
		[WebMethod]
		public String[] GetContainer(String companyName,String containerNum,int encodingBitLength)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					// The return value is computed before the using block ends, so the array is
					// obtained first and the data-access object is disposed after it, on the way
					// out of the method.
					return ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchContainer(companyName,containerNum,encodingBitLength);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	}
	
	/// <summary>
	/// MessageName publishes this method as the SOAP operation FetchContainerOnId instead of its C#
	/// name, so clients call the id-based lookup by that name.
	/// </summary>
	[WebMethod(MessageName="FetchContainerOnId")]
		public String[] FetchContainer(int containerId)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					// Only the int id is passed; this call resolves to the data layer's
					// one-argument FetchContainer, not the three-argument one used by
					// GetContainer.
					return ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchContainer(containerId);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	}
        
	/// <summary>
	/// Creates a container for the given company and container type; this method does no checking
	/// of its own, so any rule linking the 96 and 64 container numbers, or requiring either one,
	/// belongs to the data layer.
	/// </summary>
	[WebMethod]
		public void AddContainer(int companyId,int containerTypeId,String containerName,String containerNum96,String containerNum64)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					((IDataAccessLayer)m_ObjEpcDataAccessLibrary).AddContainer(companyId,containerTypeId,containerName,containerNum96,containerNum64);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	}
	/// <summary>
	/// Takes AddContainer's arguments with the container id in front and forwards all six values in
	/// one call; this method offers no way to change one value on its own.
	/// </summary>
	[WebMethod]
		public void UpdateContainer(int containerId,int companyId,int containerTypeId,String containerName,String containerNum96,String containerNum64)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					((IDataAccessLayer)m_ObjEpcDataAccessLibrary).UpdateContainer(containerId,companyId,containerTypeId,containerName,containerNum96,containerNum64);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	}

	/// <summary>
	/// Deletes the containers whose ids are in the array and, unlike the other methods in this
	/// file, has a third handler, for DeleteException from com.solralio.scm.rfid.common.
	/// </summary>
	[WebMethod]
	public void DeleteContainer(int[] containerId)
	{
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					((IDataAccessLayer)m_ObjEpcDataAccessLibrary).DeleteContainer(containerId);
				}
			}
			catch(com.solralio.scm.rfid.common.DeleteException deleteException)
			{
				// This handler comes before the DataException one, so a DeleteException is tested
				// first and reported with the ErrorCode below, whatever its relation to
				// DataException.
				XmlDocument doc ;
				XmlNode ErrorNode;
				XmlNode ErrorCode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Error from Data Source "+ deleteException.Message
					+" Please contact DataBase Administrator ";

				// A second element, ErrorCode, in the detail node's namespace is nested inside
				// that node, so the detail holds the message text followed by an ErrorCode
				// element.
				ErrorCode =doc.CreateNode(XmlNodeType.Element, "ErrorCode",SoapException.DetailElementName.Namespace);
				// The fixed value Failed makes this the only fault in this file whose detail has a
				// child element, which lets a client tell a failed delete from other data-source
				// errors, whose detail has text only.
				ErrorCode.InnerText ="Failed";
				ErrorNode.AppendChild(ErrorCode);
				// As in the DataException branch the inner exception is null and the wording is
				// the data-source wording; only the ErrorCode child sets this fault apart.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);				
			}
			catch(DataException dataExceptionErrors)
			{
				// Reached for data errors from DeleteContainer that are not DeleteException; these
				// faults have no ErrorCode child.
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				// Non-data failures of the delete get the same application-error fault as every
				// other method here, again with no ErrorCode.
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}

	}
        
	
	/// <summary>
	/// Returns all containers as a DataSet with no filter; the message name SearchAllContainers
	/// keeps this overload apart from the two-argument one below, since two SOAP operations cannot
	/// share one message name.
	/// </summary>
	[WebMethod(MessageName="SearchAllContainers")]
		public DataSet SearchContainer()
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					// The DataSet is fetched before the using block ends and the data-access
					// object is disposed; only the returned DataSet leaves the method.
					return ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).SearchContainer();
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	}
		
	/// <summary>
	/// Filters containers by a criterion and a value; both strings reach the data layer unchanged,
	/// so which criteria are accepted and how a null or empty value is handled is decided there.
	/// </summary>
	[WebMethod(MessageName="SearchContainers")]
		public DataSet SearchContainer(String searchCriteria,String searchValue)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					return ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).SearchContainer(searchCriteria,searchValue);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	}
        #endregion
         #region "Container Attributes"        
		/// <summary>
		/// Returns the attributes of one container, found by company name, container number and bit
		/// length, as a string array, while the id-based FetchContainerAttributes below returns a
		/// DataSet.
		/// </summary>
		[WebMethod]
		public String[] GetContainerAttributes(String companyName,String containerNum,int encodingBitLength)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					return ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchContainerAttributes(companyName,containerNum,encodingBitLength);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
		}

		/// <summary>
		/// Removes container attributes by their ids and passes the array on unchecked; with no
		/// DeleteException handler here, any error goes to the data-source or general branch.
		/// </summary>
		[WebMethod]
		public void DeleteContainerAttributes(int[] containerAttributesId)
		{
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					((IDataAccessLayer)m_ObjEpcDataAccessLibrary).DeleteContainerAttributes(containerAttributesId);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
		}
				
		/// <summary>
		/// Published as FetchContainerAttributesOnId; looks the attributes up by container id and
		/// returns them as a DataSet, not the string array GetContainerAttributes gives.
		/// </summary>
		[WebMethod(MessageName="FetchContainerAttributesOnId")]
		public DataSet FetchContainerAttributes(int containerId)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					return ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchContainerAttributes(containerId);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
		}
        
		/// <summary>
		/// Adds attributes to one container; the jagged String[][] is forwarded as received, so the
		/// layout of each inner array is set by the data layer's AddContainerAttributes.
		/// </summary>
		[WebMethod]
		public void AddContainerAttributes(int containerId,String[][] containerAttributes)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					((IDataAccessLayer)m_ObjEpcDataAccessLibrary).AddContainerAttributes(containerId,containerAttributes);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	    }

		/// <summary>
		/// Takes the same container id and jagged-array shape as AddContainerAttributes and
		/// forwards them to UpdateContainerAttributes; this method neither reads nor merges the
		/// existing attributes.
		/// </summary>
		[WebMethod]
		public void UpdateContainerAttributes(int containerId,String[][] containerAttributes)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					((IDataAccessLayer)m_ObjEpcDataAccessLibrary).UpdateContainerAttributes(containerId,containerAttributes);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	    }    
	
	#endregion
	#region "Asset"
		/// <summary>
		/// Looks up one asset by company name, a 64-bit individual asset reference and the encoding
		/// bit length and returns the data layer's string array; the reference here is Int64, where
		/// container numbers are strings.
		/// </summary>
		[WebMethod]
		public String[] GetAsset(String companyName,Int64  individualAssetReference,int encodingBitLength)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					// The Int64 reference is passed on without any narrowing or range check, so
					// each value a caller sends reaches FetchAsset unchanged.
					return ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchAsset(companyName,individualAssetReference,encodingBitLength);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	    
	}
			
	/// <summary>
	/// Published as FetchAssetOnId; takes the asset id as int and returns whatever string array the
	/// data layer's one-argument FetchAsset gives.
	/// </summary>
	[WebMethod(MessageName="FetchAssetOnId")]
		public String[] FetchAsset(int assetId)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					return ((IDataAccessLayer)m_ObjEpcDataAccessLibrary).FetchAsset(assetId);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	}
        
	/// <summary>
	/// Creates an asset; the two individual asset references, one for 96 and one for 64, are Int64
	/// values forwarded as given, and this method puts no range limit on either.
	/// </summary>
	[WebMethod]
		public void AddAsset(int companyId,int assetTypeId,String assetName,Int64  individualAssetReference96,Int64  individualAssetReference64)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					((IDataAccessLayer)m_ObjEpcDataAccessLibrary).AddAsset(companyId,assetTypeId,assetName,individualAssetReference96,individualAssetReference64);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	}
	/// <summary>
	/// Takes AddAsset's arguments with the asset id first and forwards all six values to
	/// UpdateAsset; on success nothing is returned, and failures give the same two kinds of fault
	/// as elsewhere in this file.
	/// </summary>
	[WebMethod]
		public void UpdateAsset(int assetId,int companyId,int assetTypeId,String assetName,Int64  individualAssetReference96,Int64  individualAssetReference64)
		{	
		try
			{	  
				using(m_ObjEpcDataAccessLibrary)
				{
					((IDataAccessLayer)m_ObjEpcDataAccessLibrary).UpdateAsset(assetId,companyId,assetTypeId,assetName,individualAssetReference96,individualAssetReference64);
				}
			}
			catch(DataException dataExceptionErrors)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
					doc=new XmlDocument();
					ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
					ErrorNode.InnerText =" Error from Data Source "+ dataExceptionErrors.Message
						+" Please contact DataBase Administrator ";
					throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,null);
			}
			catch(Exception ex)
			{
				XmlDocument doc ;
				XmlNode ErrorNode;
				doc=new XmlDocument();
				ErrorNode =doc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);
				ErrorNode.InnerText =" Application Error ! "+ex.Message
					+" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,ErrorNode,new InvalidConstraintException(""));
			}		 			
	}



	#endregion
	}
}
