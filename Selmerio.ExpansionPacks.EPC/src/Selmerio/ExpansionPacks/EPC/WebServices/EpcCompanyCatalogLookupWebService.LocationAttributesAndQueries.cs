using System;
using System.IO;
using System.Web;
using System.Xml;
using System.Web.Services;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting;
using System.Security.Principal;
using System.Web.Services.Protocols;

using com.solralio.scm.rfid.data;
using com.solralio.scm.rfid.common;
using Selmerio.ExpansionPacks.EPC;

namespace Selmerio.ExpansionPacks.EPC.WebServices
{
	public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.WebService
	{
		[WebMethod]
		public void UpdateContainerTypeAttributes(int containerTypeId,string[][] containerTypeAttributes)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateContainerTypeAttributes(containerTypeId, containerTypeAttributes);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}

		[WebMethod]
		public string[] GetLocationReferenceAttributes(string companyName, string locationReferenceNum, int encodingBitLength)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.FetchLocationReferenceAttributes(companyName,  locationReferenceNum, encodingBitLength);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
			
		}
		
		[WebMethod]
		public void DeleteLocationReferenceAttributes(int[] locationReferenceAttributesId)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.DeleteLocationReferenceAttributes(locationReferenceAttributesId);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}

		[WebMethod]
		public DataSet FetchLocationReferenceAttributes(int referenceId)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.FetchLocationReferenceAttributes(referenceId);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}

		[WebMethod]
		public void AddLocationReferenceAttributes(int referenceId, string[][] locationReferenceAttributes)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.AddLocationReferenceAttributes(referenceId,locationReferenceAttributes);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}

		[WebMethod]
		public void UpdateLocationReferenceAttributes(int referenceId,string[][] locationReferenceAttributes)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateLocationReferenceAttributes(referenceId,locationReferenceAttributes);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}


		#region LRT Methods here

		[WebMethod]
		public string[] GetLocationReferenceTypeAttributes(string companyName, string locationReferenceNum, int encodingBitLength)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.FetchLocationReferenceTypeAttributes(companyName, locationReferenceNum, encodingBitLength);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
			
		}

		[WebMethod]
		public void DeleteLocationReferenceTypeAttributes(int[] locationReferenceTypeId)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.DeleteLocationReferenceTypeAttributes(locationReferenceTypeId);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}

		[WebMethod]
		public DataSet FetchLocationReferenceTypeAttributes(int locationReferenceTypeId)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.FetchLocationReferenceTypeAttributes(locationReferenceTypeId);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}

		[WebMethod]
		public void AddLocationReferenceTypeAttributes(int locationReferenceTypeId, string[][] locationReferenceTypeAttributes)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.AddLocationReferenceTypeAttributes(locationReferenceTypeId, locationReferenceTypeAttributes);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}

		[WebMethod]
		public void UpdateLocationReferenceTypeAttributes(int locationReferenceTypeId, string[][] locationReferenceTypeAttributes)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateLocationReferenceTypeAttributes(locationReferenceTypeId, locationReferenceTypeAttributes);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}
		#endregion LRT Methods here

		[WebMethod]
		public void ImportFile(string filePath, string logFilePath)
		{		
			try
			{
					using(m_ObjEpcDataAccessLibrary)
					{
						m_ObjEpcDataAccessLibrary.ImportFile(filePath, logFilePath);
					}
			}
			catch (FileNotFoundException)
			{
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " File does not exist";
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch (DirectoryNotFoundException dirnotfoundexception)
			{
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = dirnotfoundexception.Message;
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));

			}
		}

		[WebMethod]
		public long GetCount(ListRequest i_oRequest)
		{		
			try
			{
				return m_ObjEpcDataAccessLibrary.GetCount(i_oRequest);
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
			
		}

		[WebMethod]
		public DataSet GetData(ListRequest i_oRequest)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{

					return m_ObjEpcDataAccessLibrary.GetData(i_oRequest);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}

		[WebMethod]
		public DataSet GetDataBySql(string i_sSql)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetDataBySql(i_sSql);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}

		[WebMethod]
		public string[] GetPrinterData(int i_iTemplateId, string i_sSql, string[] i_aKeys, string[] i_aValues)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					return m_ObjEpcDataAccessLibrary.GetPrinterData(i_iTemplateId, i_sSql, i_aKeys, i_aValues);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}

		[WebMethod]
		public void UpdateEPCContainerId(string[] i_aKeys, string[] i_aTags, string[] i_aHumanRdblTags)
		{		
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.UpdateEPCContainerId(i_aKeys, i_aTags, i_aHumanRdblTags);
				}
			}
			catch(DataException epcDataException)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Error from Data Source " + epcDataException.Message + " Please contact DataBase Administrator " ; 
				
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,this.Context.Request.Url.AbsoluteUri,objXmlNode);
			}
			catch(Exception exception)
			{
				//Create an XmlNode from SoapException class which has the detailElementName
				XmlDocument objXmlDocument = new XmlDocument();
				XmlNode objXmlNode = objXmlDocument.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name, SoapException.DetailElementName.Namespace); 
				objXmlNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  " ; 
 
				//Throw the SoapException with the xml node which we created with the Exception detail.
				throw new SoapException("Message string from Web service",SoapException.ServerFaultCode,
					this.Context.Request.Url.AbsoluteUri,objXmlNode,new InvalidConstraintException(""));
			}
		}
	}
}
