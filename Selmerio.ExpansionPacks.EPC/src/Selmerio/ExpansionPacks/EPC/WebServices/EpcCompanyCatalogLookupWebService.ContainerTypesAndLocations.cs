/*
 * Exposes SOAP web methods that fetch, add, update, delete and search container types and location
 * references, plus one location reference type lookup. Each method passes its arguments unchanged
 * to the shared data access object in m_ObjEpcDataAccessLibrary inside a using block. That object
 * is disposed when the block ends, and the method returns the data layer's result directly.
 * Failures never come back as return values: each method turns a caught exception into a
 * SoapException with a server fault code, the request URL as actor, and a detail element whose
 * text carries the exception message. DataException failures get a data-source message and
 * anything else gets an application-error message; the two delete methods also single out
 * DeleteException and InvalidConstraintException.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;
using Selmerio.ExpansionPacks.EPC.Data;
namespace Selmerio.ExpansionPacks.EPC.WebServices 
{
	public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.WebService
	{
		#region Container_type Related Methods

		#region ContainerType Fetch
		/// <summary>
		/// Published under the message name FetchContainerTypeOnId, so SOAP clients call that name
		/// rather than GetContainerType. The company name, container number and encoding bit length
		/// go straight to the data layer's three-argument FetchContainerType, and its string array
		/// is returned as it is.
		/// </summary>
		[WebMethod(MessageName="FetchContainerTypeOnId")]
		public String[] GetContainerType(string companyName, string containerNum,int encodingBitLength)
		{
			// Only exceptions escaping the data layer call or the disposal at the end of the using
			// block reach the catches below. Catches are tried top to bottom, and the first
			// matching type wins.
			try
			{
				// The using statement calls Dispose on the shared data access object as soon as
				// this block exits, whether the return succeeds or the call throws. Disposal
				// therefore happens before either catch clause runs.
				using(m_ObjEpcDataAccessLibrary)
					return m_ObjEpcDataAccessLibrary.FetchContainerType(companyName,containerNum,encodingBitLength);
			}
			catch(DataException ex)
			{
				// Builds a standalone SOAP detail element from the standard detail name and
				// namespace exposed by SoapException, so clients read it as the fault's detail
				// block. The XmlDocument exists only to create this node.
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				// The data-source text wraps ex.Message in fixed wording. The leading and trailing
				// spaces are part of the string sent to the client.
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				// Throwing from the catch block ends the request as a SOAP server fault with the
				// request URL as actor. No inner exception is attached in this branch, unlike the
				// general branch below.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			
			}
			catch(Exception ex)
			{
				// Any failure that is not a DataException lands here. Because this catch follows
				// the DataException one, their order decides which message a client sees.
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				// This branch attaches a new InvalidConstraintException with an empty message as
				// the fault's inner exception. The original exception survives only through its
				// message text in the detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// Looks up one container type by numeric id through the data layer's one-argument
		/// FetchContainerType. No MessageName is set, so it is exposed under its C# method name.
		/// </summary>
		[WebMethod]
		public String[] FetchContainerType(int conataierTypeId)
		{
			try
			{

				// Same disposal pattern as above: the shared object is disposed on every exit from
				// this block.
				using(m_ObjEpcDataAccessLibrary)
					return m_ObjEpcDataAccessLibrary.FetchContainerType(conataierTypeId);
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}

		#endregion ContainerType Fetch

		#region ContainerType Add

		/// <summary>
		/// Inserts a container type for the given company. Nothing is returned, so success shows
		/// only as the absence of a SOAP fault. The arguments, including null or empty names, are
		/// passed on without checks here.
		/// </summary>
		[WebMethod]
		public void AddContainerType(int companyId, string containerTypeName,string containerTypeDescription)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					m_ObjEpcDataAccessLibrary.AddContainerType(companyId,containerTypeName,containerTypeDescription);
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);
				
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}

		#endregion ContainerType Add

		#region ContainerType Update

		/// <summary>
		/// Updates the container type identified by containerTypeId with the given company, name
		/// and description, passing all four values through unchanged. As with the add method,
		/// failure is reported only through a fault.
		/// </summary>
		[WebMethod]
		public void UpdateContainerType(int containerTypeId, int companyId, string containerTypeName,string containerTypeDescription)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					m_ObjEpcDataAccessLibrary.UpdateContainerType(containerTypeId,companyId,containerTypeName,containerTypeDescription);
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}

		#endregion ContainerType Update

		#region ContainerType Delete

		/// <summary>
		/// Deletes every container type whose id is in the array with a single data layer call. A
		/// null or empty array is passed through unchanged, and the outcome for it rests with the
		/// data layer.
		/// </summary>
		[WebMethod]
		public void DeleteContainerType(int[] containerTypeId)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					m_ObjEpcDataAccessLibrary.DeleteContainerType(containerTypeId);
			}
			catch(com.solralio.scm.rfid.common.DeleteException ex)
			{
				// A DeleteException gets the data-source text plus an ErrorCode child element,
				// which gives clients a fixed marker for a failed delete.
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";

				// The ErrorCode element is created in the same namespace as the detail element, so
				// both belong to one fault payload.
				XmlNode errorCodeNode = doc.CreateNode(XmlNodeType.Element,"ErrorCode",SoapException.DetailElementName.Namespace);  
  
				errorCodeNode.InnerText = "Failed";  
  
				// This must follow the InnerText assignment, because setting InnerText replaces
				// all child nodes and the ErrorCode element would otherwise be discarded. The
				// detail then holds the message text followed by the ErrorCode element.
				rootNode.AppendChild(errorCodeNode);
 
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
 
			}
			catch (InvalidConstraintException)
			{
				// InvalidConstraintException derives from DataException, so this catch must
				// precede the DataException one or the compiler rejects the later clause. The
				// client receives a fixed request to remove the type's containers first, not the
				// exception message.
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = "Please delete all the Containers under this Container Type before deleting it";  
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			}
			catch(DataException ex)
			{
				// Any other data-layer failure during the delete gets the same data-source wording
				// as the non-delete methods.
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			
			}
			catch(Exception ex)
			{
				// Catches everything else, including exceptions thrown while disposing the data
				// access object at the end of the using block.
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}

		#endregion ContainerType Delete

		#region ContainerType Search

		#region SearchContainerTypes

		/// <summary>
		/// Returns every container type as a DataSet. The SearchAllContainerTypes message name
		/// keeps this overload distinct from the two-argument SearchContainerTypes overload,
		/// because SOAP operations in one service description cannot share a name.
		/// </summary>
		[WebMethod(MessageName="SearchAllContainerTypes")]
		public DataSet SearchContainerType()
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)	
					return m_ObjEpcDataAccessLibrary.SearchContainerType();
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);				
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}

		}


		/// <summary>
		/// Filters container types by a criterion and value pair. Both strings are handed to the
		/// data layer without validation, so an empty or unknown criterion is whatever that layer
		/// makes of it.
		/// </summary>
		[WebMethod(MessageName="SearchContainerTypes")]
		public DataSet SearchContainerType(string searchCriteria, string searchValue)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					return m_ObjEpcDataAccessLibrary.SearchContainerType(searchCriteria,searchValue);
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);
				
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}		
		#endregion SearchContainerTypes

		#endregion ContainerType Search

		#endregion Container_type Related Methods

		#region location_reference related methods

		#region location Fetch
		/// <summary>
		/// Looks up a location reference by company name, reference number and encoding bit length.
		/// Unlike GetContainerType it has no MessageName, so it is published as
		/// GetLocationReference.
		/// </summary>
		[WebMethod]
		public String[] GetLocationReference(string companyName, string locationReferenceNum,int encodingBitLength)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					return m_ObjEpcDataAccessLibrary.FetchLocationReference(companyName,locationReferenceNum,encodingBitLength);
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// Published as FetchLocationOnId, which keeps it apart from other operations. The single
		/// referenceId goes to the data layer's one-argument FetchLocationReference.
		/// </summary>
		[WebMethod(MessageName="FetchLocationOnId")]
		public String[] FetchLocationReference(int referenceId)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					return m_ObjEpcDataAccessLibrary.FetchLocationReference(referenceId);
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}
		#endregion

		#region location Add

		/// <summary>
		/// Adds a location reference. The effective date stays a string, and the two reference
		/// numbers suffixed 96 and 64 are passed separately, with no conversion or consistency
		/// check between them here.
		/// </summary>
		[WebMethod]
		public void AddLocationReference(int companyId,int locationReferenceTypeId, string locationReferenceName,string effectiveDate, string locationReferenceNum96, string locationReferenceNum64)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					m_ObjEpcDataAccessLibrary.AddLocationReference(companyId,locationReferenceTypeId,locationReferenceName,effectiveDate,locationReferenceNum96,locationReferenceNum64);
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);
				
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}

		#endregion location Add

		#region location Update

		/// <summary>
		/// Takes the same arguments as the add method, with referenceId in front to pick the row.
		/// All seven values go through unchanged.
		/// </summary>
		[WebMethod]
		public void UpdateLocationReference(int referenceId, int companyId, int locationReferenceTypeId, string locationReferenceName,string effectiveDate, string locationReferenceNum96, string locationReferenceNum64)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					m_ObjEpcDataAccessLibrary.UpdateLocationReference(referenceId,companyId,locationReferenceTypeId,locationReferenceName,effectiveDate,locationReferenceNum96,locationReferenceNum64);
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}

		#endregion location Update

		#region location Delete

		/// <summary>
		/// Mirrors DeleteContainerType: the whole id array goes to the data layer in one call, and
		/// the same four catch clauses, in the same order, shape the fault.
		/// </summary>
		[WebMethod]
		public void DeleteLocationReference(int[] referenceId)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					m_ObjEpcDataAccessLibrary.DeleteLocationReference(referenceId);
			}
			catch(com.solralio.scm.rfid.common.DeleteException ex)
			{
				// Adds the same ErrorCode marker with the text Failed as the container type
				// delete, so clients can treat both delete failures alike.
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";

				XmlNode errorCodeNode = doc.CreateNode(XmlNodeType.Element,"ErrorCode",SoapException.DetailElementName.Namespace);  
  
				errorCodeNode.InnerText = "Failed";  
  
				rootNode.AppendChild(errorCodeNode);
 
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
 
			}
			catch (InvalidConstraintException)
			{
				// The exception itself is not inspected, so the text asks for dependent rows to be
				// cleared without naming any specific table.
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = "Please delete all the rows from dependent tables before deleting it";  
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}

		#endregion location Delete

		#region location Search

		#region SearchLocations

		/// <summary>
		/// Returns all location references. The SearchAllLocations name keeps this overload's SOAP
		/// operation distinct from SearchLocations below.
		/// </summary>
		[WebMethod(MessageName="SearchAllLocations")]
		public DataSet SearchLocationReference()
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)	
					return m_ObjEpcDataAccessLibrary.SearchLocationReference();
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);				
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}


		/// <summary>
		/// Filtered location search; the criterion and value go through as given. The returned
		/// DataSet is serialized into the SOAP response by the web service infrastructure.
		/// </summary>
		[WebMethod(MessageName="SearchLocations")]
		public DataSet SearchLocationReference(string searchCriteria, string searchValue)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					return m_ObjEpcDataAccessLibrary.SearchLocationReference(searchCriteria,searchValue);
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);
				
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}		
		#endregion SearchLocations

		#endregion location Search

		#endregion location-reference related methods

		#region LocationType related methods
		/// <summary>
		/// Takes the same three arguments as GetLocationReference but calls the data layer's
		/// FetchLocationReferenceType with them. It has no MessageName, so its operation name is
		/// GetLocationReferenceType.
		/// </summary>
		[WebMethod]
		public String[] GetLocationReferenceType(string companyName, string locationReferenceNum,int encodingBitLength)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
					return m_ObjEpcDataAccessLibrary.FetchLocationReferenceType(companyName,locationReferenceNum,encodingBitLength);
			}
			catch(DataException ex)
			{
				XmlDocument doc = new XmlDocument();
				// Uses the same error shaping as every other method here: data-source text for a
				// DataException, and otherwise application-error text with an empty
				// InvalidConstraintException as the inner exception.
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText =" Error from Data Source " + ex.Message +" Please contact DataBase Administrator ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode);			
			
			}
			catch(Exception ex)
			{
				XmlDocument doc = new XmlDocument();
				XmlNode rootNode = doc.CreateNode(XmlNodeType.Element,SoapException.DetailElementName.Name,SoapException.DetailElementName.Namespace);    
				rootNode.InnerText = " Application Error ! " + ex.Message +" Application is still usable  ";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,rootNode,new InvalidConstraintException(""));
			}
		}
		#endregion LocationType related methods
	}
}
