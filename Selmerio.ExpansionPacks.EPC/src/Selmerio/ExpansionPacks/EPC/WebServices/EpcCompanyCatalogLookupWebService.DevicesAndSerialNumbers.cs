/*
 * Exposes data-access operations as SOAP web methods, covering product serial numbers, company
 * serial references, RFID reads, RFID readers, backend instances, container statuses and
 * last-serial records. Each method passes its arguments unchanged to the shared
 * m_ObjEpcDataAccessLibrary object. Every call runs inside a using block, so that object is
 * disposed when the call finishes or throws. Failures become SoapException server faults whose
 * detail element carries the original message. A DataException gets a data-source text, and any
 * other exception gets an application-error text plus an InvalidConstraintException inner
 * exception. The two delete methods also catch DeleteException first and add an ErrorCode child
 * reading "Failed" to the detail.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Xml;
using System.Web.Services.Protocols;
using com.solralio.scm.rfid.common;
using Selmerio.ExpansionPacks.EPC.Data;

using System.Runtime.Remoting;

namespace Selmerio.ExpansionPacks.EPC.WebServices
{
	/// <summary>
	/// Summary description for EpcCompanyCatalogLookupWebService.
	/// </summary>
	public partial class EpcCompanyCatalogLookupWebService : WebService
	{
		/// <summary>
		/// Stores a serial number for a product by passing both ids straight to the data access
		/// layer; neither value is checked here, so range and existence rules are whatever the data
		/// layer enforces.
		/// </summary>
		[WebMethod]
		public void UpdateProductSerialNumber(long i_lProductId,long i_lSerialNumber)
		{
			// The try covers both the call and the disposal at the end of the using block, so an
			// exception raised while disposing is also mapped to a SOAP fault.
			try
			{
				// The using statement calls Dispose on the shared data access object when this
				// block exits, whether the update returns normally or throws; every web method
				// below follows the same pattern.
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateProductSerialNumber(i_lProductId,i_lSerialNumber);
				}
			}
			catch(DataException e)
			{
				// The detail node must use the name and namespace of
				// SoapException.DetailElementName so SOAP clients read it as the fault's detail
				// section; the XmlDocument only serves as the factory for the node and is never
				// given it as a child.
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				// Only this detail text carries the underlying message; the fault's own message
				// string is the same fixed text for every failure, so clients must read the detail
				// to tell errors apart.
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				// Thrown with the server fault code and the request URL as the actor. A
				// SoapException thrown here is not caught by the catch(Exception) below, because
				// sibling catch clauses of one try only handle exceptions raised in the try body.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				// Any exception that is not a DataException ends here, including one raised by
				// Dispose.
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				// Unlike the data-source branch, this fault carries a new
				// InvalidConstraintException with an empty message as its inner exception; the
				// caught exception itself is not attached, and only its Message text survives in
				// the detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}
		
		/// <summary>
		/// Sets a company's serial reference string; both values are forwarded unchanged, and the
		/// same two-branch fault mapping as the product serial update applies.
		/// </summary>
		[WebMethod]
		public void UpdateCompanySerialReference(long i_lCompanyId, string i_sSerialReference)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateCompanySerialReference(i_lCompanyId,i_sSerialReference);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// Records one RFID read: the raw tag, its human-readable form, the reader name, the
		/// activity type and status, and the tag's component fields are all passed as separate
		/// values in the order AddRFIDRead expects, so adding or reordering a parameter has to be
		/// matched on both sides.
		/// </summary>
		[WebMethod]
		public void AddRFIDRead(string i_sEpcTag, string i_sActivityType, string i_sIndicatorDigit, string i_sSsccFirstDigit, int i_iActivityStatus, 
			string i_sEpcManagerNo, string i_sPartitionNo, string i_sSerialNo, string i_sHeaderNo, string i_sFilterValue, string i_sItemReference,
			string i_sReaderName, string i_sHumanReadableTag)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.AddRFIDRead(i_sEpcTag, i_sActivityType, i_sIndicatorDigit, i_sSsccFirstDigit, i_iActivityStatus,
						i_sEpcManagerNo, i_sPartitionNo, i_sSerialNo, i_sHeaderNo, i_sFilterValue, i_sItemReference,
						i_sReaderName, i_sHumanReadableTag);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}


		//RFID Reader
		[WebMethod]
		public void UpdateRFIDReader(int i_sReaderID, string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId)
		{
			// Updates an existing RFID reader by id with its name, description, group flag,
			// function, location and instance id; the argument order must match the data layer's
			// UpdateRFIDReader.
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateRFIDReader(i_sReaderID, i_sReaderName, i_sDescription, i_bGrpReader, i_sReaderFunction, i_sReaderLocation, i_iInstanceId);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// Adds a reader with the same fields as the update apart from the id; no reader id is
		/// sent, so this call cannot choose one.
		/// </summary>
		[WebMethod]
		public void AddRFIDReader(string i_sReaderName, string i_sDescription, bool i_bGrpReader, string i_sReaderFunction, string i_sReaderLocation, int i_iInstanceId)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.AddRFIDReader(i_sReaderName, i_sDescription, i_bGrpReader, i_sReaderFunction, i_sReaderLocation, i_iInstanceId);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// Deletes all readers whose ids are in the array through a single data-layer call; the
		/// array, empty or null included, is passed through as is.
		/// </summary>
		[WebMethod]
		public void DeleteRFIDReader(int[] i_aiReaders)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					// The whole array goes as one argument, so whether one failing id stops the
					// others is decided by the data layer, not here.
					m_ObjEpcDataAccessLibrary.DeleteRFIDReader(i_aiReaders);
				}
			}
			catch(DeleteException e)
			{
				// DeleteException is caught ahead of DataException so a failed delete is reported
				// with an extra ErrorCode marker; clients can test for that child to tell a failed
				// delete from other data-source errors.
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				// The ErrorCode element shares the detail namespace and is appended after
				// InnerText is set, so the detail ends up holding the message text followed by an
				// ErrorCode child element whose text is Failed.
				XmlNode xmlnodedelete = xmldoc.CreateNode(XmlNodeType.Element, "ErrorCode", SoapException.DetailElementName.Namespace);
				xmlnodedelete.InnerText = "Failed";
				xmlnode.AppendChild(xmlnodedelete);
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}
		/// <summary>
		/// Returns the reader's fields as a string array exactly as the data layer supplies them.
		/// </summary>
		[WebMethod]
		public string[] FetchRFIDReader(int i_iID)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					// The return value is computed first, then Dispose runs as the using block
					// exits, and only then does the array reach the caller; a failure in either
					// step becomes a SOAP fault and no value is returned.
					return m_ObjEpcDataAccessLibrary.FetchRFIDReader(i_iID);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// Creates a backend instance from a backend id, an instance name, a host type and an order
		/// type; the integer type codes are not checked here.
		/// </summary>
		[WebMethod]
		public void AddBackendInstance(int i_iBackendId, string i_sInstanceName, int i_iHostType, int i_iOrderType)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.AddBackendInstance(i_iBackendId, i_sInstanceName, i_iHostType, i_iOrderType);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// Updates a backend instance by id; the i_bBackendChanged flag is forwarded with the other
		/// values, and what it changes is decided by the data layer.
		/// </summary>
		[WebMethod]
		public void UpdateBackendInstance(int i_iInstanceId, int i_iBackendId, int i_iHostType, int i_iOrderType, bool i_bBackendChanged)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateBackendInstance(i_iInstanceId, i_iBackendId, i_iHostType, i_iOrderType, i_bBackendChanged);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}
		/// <summary>
		/// Deletes every backend instance whose id is in the array, with the same DeleteException
		/// handling and ErrorCode marker as the reader delete.
		/// </summary>
		[WebMethod]
		public void DeleteBackendInstance(int[] i_iInstanceId)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.DeleteBackendInstance(i_iInstanceId);
				}
			}
			catch(DeleteException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				XmlNode xmlnodedelete = xmldoc.CreateNode(XmlNodeType.Element, "ErrorCode", SoapException.DetailElementName.Namespace);
				xmlnodedelete.InnerText = "Failed";
				xmlnode.AppendChild(xmlnodedelete);
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}

			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}
		/// <summary>
		/// Sets one named parameter for a backend instance; both name and value travel as strings,
		/// so any typing or validation of the value is left to the data layer.
		/// </summary>
		[WebMethod]
		public void UpdateBackendInstParam(int i_iInstanceId, string i_sParamName, string i_sParamValue)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateBackendInstParam(i_iInstanceId, i_sParamName, i_sParamValue);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}

		#region UpdateContainerStatus

		/// <summary>
		/// Applies one status code to every container whose EPC tag appears in the array, in a
		/// single data-layer call.
		/// </summary>
		[WebMethod]
		public void UpdateContainerStatus(string[] i_aEpcTags, int i_lStatus)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateContainerStatus(i_aEpcTags, i_lStatus);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}

		#endregion UpdateContainerStatus

		#region UpdateContainerStatusToPrint

		/// <summary>
		/// Marks a container for printing, passing the print-by code together with the order id,
		/// order line id and container id strings.
		/// </summary>
		[WebMethod]
		public void UpdateContainerStatusToPrint(int i_lPrintBy, string i_sOrderID, string i_sOrderLineId, string i_sContainerId)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateContainerStatusToPrint(i_lPrintBy, i_sOrderID, i_sOrderLineId, i_sContainerId);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}

		#endregion UpdateContainerStatusToPrint

		#region PutLastSerialNumber

		/// <summary>
		/// Writes the last used numeric serial number for the record selected by the schema table
		/// name and the jagged parameter array.
		/// </summary>
		[WebMethod]
		public void PutLastSerialNumberLong( string i_schemaTableName, string[][] i_aParameters, long i_lserialNumber)
		{
			try
			{
				// This is the only method that reaches the data object through
				// ISerialNumberAccessLayer; if the object does not implement that interface, the
				// cast throws InvalidCastException, which the generic catch maps to an
				// application-error fault.
				using(m_ObjEpcDataAccessLibrary)
				{
					((ISerialNumberAccessLayer)m_ObjEpcDataAccessLibrary).PutLastSerialNumberLong(i_schemaTableName, i_aParameters, i_lserialNumber);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// String counterpart of PutLastSerialNumberLong; it calls the data object directly rather
		/// than through the interface cast.
		/// </summary>
		[WebMethod]
		public void PutLastStringSerialNumber( string i_schemaTableName, string[][] i_aParameters,string i_sSerialNumber)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.PutLastStringSerialNumber(i_schemaTableName, i_aParameters, i_sSerialNumber);
				}
			}
			catch(DataException e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Error from Data Source " + e.Message + " Please contact DataBase Administrator " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode);
			}
			catch(Exception e)
			{
				XmlDocument xmldoc = new XmlDocument();
				XmlNode xmlnode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace);
				xmlnode.InnerText = " Application Error ! " + e.Message + " Application is still usable  " ;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,Context.Request.Url.AbsoluteUri,xmlnode, new InvalidConstraintException(""));
			}
		}

		#endregion

	}
}
