namespace Selmerio.ExpansionPacks.EPC.WebServices
{
	using System;
	using System.Web;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Data;
	using System.Xml;
	using Selmerio.ExpansionPacks.EPC.Data;
	using com.solralio.scm.rfid.data;
	
	/// <summary>
	/// The Web Service which consumes the functionality of the 
	/// EpcDataAccessLayer 
	/// The web service methods map to the methods in the EpcDataAccessLayer
	/// Note that this has been created for the purpose of 
	/// deploying EpcDataAccessLayer as a Web Service. Hence the
	/// functionality is the same as EpcDataAccessLayer. Only the OUT parameters
	/// would be explicitly converted into data sets here. So please refer to 
	/// EpcDataAccessLayer for the additional comments regarding the methods
	/// </summary>
	public partial class EpcCompanyCatalogLookupWebService: System.Web.Services.WebService
	{
		#region LOOKUP_IMPLEMENTATION

		[WebMethod]
		public string[] GetProduct(string companyName , string itemReferenceNumber , int encodingBitLength) 
		{
			try
			{
				// Using Block - This does not affect much, since no resources
				// are allocated. We can ensure the life period and destroy
				// the object explicitly. But just to add further to GC, and
				// make the code readable, I have created a using block
			
				using(m_ObjEpcDataAccessLibrary)
				{
					// The array is computed before the using block ends, so Dispose runs after
					// FetchProduct returns. The same reference is then handed back to the caller.
					return m_ObjEpcDataAccessLibrary.FetchProduct(companyName , itemReferenceNumber , encodingBitLength);
				}
			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				// The detail node is created with SoapException.DetailElementName's name and
				// namespace. That lets the SOAP serializer emit it as the fault's detail element,
				// and a node with any other name would not be placed there. ptrDoc only serves as
				// a factory for the node.
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				// The readable message the client sees is the text of the detail node, not the
				// first SoapException argument. The first argument is the same fixed string for
				// every fault this service raises.
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				// ServerFaultCode marks the failure as lying on the service side rather than in
				// the request. The actor is the URI of the current request, which is taken from
				// Context, so an HTTP request context must be present.
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				// Only the generic path attaches an InvalidConstraintException with an empty
				// message as the inner exception. The data path passes none, so callers inspecting
				// InnerException see different shapes for the two kinds of failure.
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}
		}

		#endregion

		#region ADD_CATALOG_TABLES_IMPLEMENTATION

		/// <summary>
		/// Method to Add Printer
		/// </summary>
		/// <param name="i_sPrinterName">Printer Name</param>
		/// <param name="i_sDescription">Printer Description</param>
		/// <param name="i_sShareLocation">Printer Share Location</param>
		[WebMethod]
		public void AddPrinter(string i_sPrinterName , string i_sDescription , string i_sShareLocation)
		{

			try
			{
				// Dispose is called on the shared field when this block exits, even if AddPrinter
				// throws. The field is the same instance used by every other web method in this
				// class.
				using(m_ObjEpcDataAccessLibrary)
				{
					// No value is returned, so success is signalled only by the absence of a SOAP
					// fault.
					m_ObjEpcDataAccessLibrary.AddPrinter(i_sPrinterName,i_sDescription,i_sShareLocation);
				}


				
			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}

		}

		/// <summary>
		/// Method to Add New product
		/// </summary>
		/// <param name="companyId">Company Id</param>
		/// <param name="productName">Product Name</param>
		/// <param name="productCode">Product Cose</param>
		/// <param name="itemReferenceNum96">96 Itemreference Number</param>
		/// <param name="itemReferenceNum64">64 ItemReference Number</param>
		[WebMethod]
		public void AddProduct(int companyId , string productName , string productCode , 
			string itemReferenceNum96 , string itemReferenceNum64)
		{

			try
			{
				// Using Block - This does not affect much, since no resources
				// are allocated. We can ensure the life period and destroy
				// the object explicitly. But just to add further to GC, and
				// make the code readable, I have created a using block
			
				using(m_ObjEpcDataAccessLibrary)
				{
					// All five values go to the five-argument AddProduct overload of the data
					// library unchanged. No serial-number fields are set on this path.
					m_ObjEpcDataAccessLibrary.AddProduct(companyId , productName , productCode , 
						itemReferenceNum96 , itemReferenceNum64);
				}

			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}


		}





		/// <summary>
		/// Method to Add New product
		/// </summary>
		/// <param name="companyId">Company Id</param>
		/// <param name="productName">Product Name</param>
		/// <param name="productCode">Product Cose</param>
		/// <param name="itemReferenceNum96">96 Itemreference Number</param>
		/// <param name="itemReferenceNum64">64 ItemReference Number</param>
		[WebMethod(MessageName = "Add Product with SerialNumbers")]
		public void AddProduct(int companyId , string productName , string productCode , 
			string itemReferenceNum96 , string itemReferenceNum64 , string i_sSerialNoStart ,
			string i_sSerialNoEnd , int i_iPalletIndDigit , int i_iCaseIndDigit , int i_iEachIndDigit)
		{

			try
			{
				// Using Block - This does not affect much, since no resources
				// are allocated. We can ensure the life period and destroy
				// the object explicitly. But just to add further to GC, and
				// make the code readable, I have created a using block
			
				using(m_ObjEpcDataAccessLibrary)
				{
					// Every value except the three digit counts is preceded by a true flag, and
					// the data library receives the arguments in that exact pairwise order.
					// Inserting or dropping an argument shifts every pair after it.
					m_ObjEpcDataAccessLibrary.AddProduct(true,companyId , true,productName , true,productCode , 
						true,itemReferenceNum96 , true,itemReferenceNum64, true,i_sSerialNoStart,
						true,i_sSerialNoStart,true,i_sSerialNoEnd,i_iPalletIndDigit,
						i_iCaseIndDigit , i_iEachIndDigit);
				}


				
			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}


		}

		#endregion

		#region UPDATE_CATALOG_TABLES_IMPLEMENTATION

		/// <summary>
		/// Method to Update Printer
		/// </summary>
		/// <param name="i_iId">Printer Id</param>
		/// <param name="i_sPrinterName">Printer Name</param>
		/// <param name="i_sDescription">Printer Description</param>
		/// <param name="i_sShareLocation">Printer Share Location</param>
		[WebMethod]
		public void UpdatePrinter(int i_iId , string i_sPrinterName , string i_sDescription , string i_sShareLocation)
		{

			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					// i_iId selects the printer, and the other three values are passed through
					// without any checks.
					m_ObjEpcDataAccessLibrary.UpdatePrinter(i_iId,i_sPrinterName,i_sDescription,i_sShareLocation);
				}


				
			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}

		}

		/// <summary>
		/// Method to Update product
		/// </summary>
		/// <param name="productId">Product Id</param>
		/// <param name="companyId">Company Id</param>
		/// <param name="productName">Product Name</param>
		/// <param name="productCode">Product Cose</param>
		/// <param name="itemReferenceNum96">96 Itemreference Number</param>
		/// <param name="itemReferenceNum64">64 ItemReference Number</param>
		[WebMethod]
		public void UpdateProduct(int productId , int companyId , string productName , string productCode , 
			string itemReferenceNum96 , string itemReferenceNum64)
		{

			try
			{
				// Using Block - This does not affect much, since no resources
				// are allocated. We can ensure the life period and destroy
				// the object explicitly. But just to add further to GC, and
				// make the code readable, I have created a using block
			
				using(m_ObjEpcDataAccessLibrary)
				{
					// productId identifies the row to change, and the remaining values are
					// forwarded as they are. Empty strings are not treated specially here.
					m_ObjEpcDataAccessLibrary.UpdateProduct(productId , companyId , productName , productCode , 
						itemReferenceNum96 , itemReferenceNum64);
				}

			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}

		}


		/// <summary>
		/// Method to Update product
		/// </summary>
		/// <param name="productId">Product Id</param>
		/// <param name="companyId">Company Id</param>
		/// <param name="productName">Product Name</param>
		/// <param name="productCode">Product Cose</param>
		/// <param name="itemReferenceNum96">96 Itemreference Number</param>
		/// <param name="itemReferenceNum64">64 ItemReference Number</param>
		[WebMethod(MessageName = "Update Product with SerialNumbers")]
		public void UpdateProduct(int productId , int companyId , string productName , string productCode , 
			string itemReferenceNum96 , string itemReferenceNum64 , string i_sSerialNoStart , 
			string i_sSerialNoNext , string i_sSerialNoEnd , int i_iPalletIndDigit , 
			int i_iCaseIndDigit , int i_iEachIndDigit)
		{

			try
			{
				// Using Block - This does not affect much, since no resources
				// are allocated. We can ensure the life period and destroy
				// the object explicitly. But just to add further to GC, and
				// make the code readable, I have created a using block
			
				using(m_ObjEpcDataAccessLibrary)
				{
					// productId is passed bare, but each following value up to the digit counts is
					// preceded by true. The data library reads them positionally, so keep the
					// pairs aligned when adding a parameter.
					m_ObjEpcDataAccessLibrary.UpdateProduct(productId , true ,companyId , true ,productName , true ,productCode , 
						true,itemReferenceNum96 , true,itemReferenceNum64,true ,i_sSerialNoStart , 
						true,i_sSerialNoNext,true,i_sSerialNoEnd , i_iPalletIndDigit ,i_iCaseIndDigit , i_iEachIndDigit);
				}

			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}

		}


		#endregion

		#region DELETE_CATALOG_TABLE_IMPLEMENTATION

		/// <summary>
		/// Method to Delete Printer
		/// </summary>
		/// <param name="i_iId">Id of Printer to be Deleted</param>
		[WebMethod]
		public void DeletePrinter(int[] i_iId)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					// Exceptions from this call are matched in order: DeleteException, then
					// constraint violations, then other data errors, then anything else. That
					// order decides which detail text reaches the client.
					m_ObjEpcDataAccessLibrary.DeletePrinter(i_iId);
				}
				
			}
			catch(com.solralio.scm.rfid.common.DeleteException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				XmlNode ptrCodeNode = ptrDoc.CreateNode(XmlNodeType.Element , "ErrorCode" , 
					SoapException.DetailElementName.Namespace);
				ptrCodeNode.InnerText = "Failed";

				// The ErrorCode child is appended only after InnerText has been set. Setting
				// InnerText replaces every child of a node, so doing it in the other order would
				// wipe out the ErrorCode element. The resulting detail holds the message text
				// followed by an ErrorCode element containing "Failed".
				ptrNode.AppendChild(ptrCodeNode);

				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(InvalidConstraintException )
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				// Unlike the other detail messages, this text never includes the exception
				// message. It is the same for every constraint failure.
				ptrNode.InnerText = "Please delete all the rows from dependent tables before deleting it";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);	
			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}
		}

		/// <summary>
		/// Method to Delete product
		/// </summary>
		/// <param name="productId">Id of product to be deleted</param>
		[WebMethod]
		public void DeleteProduct(int[] productId)
		{
			try
			{
				// Using Block - This does not affect much, since no resources
				// are allocated. We can ensure the life period and destroy
				// the object explicitly. But just to add further to GC, and
				// make the code readable, I have created a using block
			
				using(m_ObjEpcDataAccessLibrary)
				{
					m_ObjEpcDataAccessLibrary.DeleteProduct(productId);
				}

			}
			catch(com.solralio.scm.rfid.common.DeleteException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				XmlNode ptrCodeNode = ptrDoc.CreateNode(XmlNodeType.Element , "ErrorCode" , 
					SoapException.DetailElementName.Namespace);
				ptrCodeNode.InnerText = "Failed";

				// The ErrorCode child is appended only after InnerText has been set, because
				// setting InnerText replaces every child of a node. Reversing the two steps would
				// leave the detail without the ErrorCode element that marks a failed delete.
				ptrNode.AppendChild(ptrCodeNode);

				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(InvalidConstraintException )
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = "Please delete all the rows from dependent tables before deleting it";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);	
			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}
		}

		#endregion

		#region SEARCH_CATALOG_TABLES_IMPLEMENTATION

		/// <summary>
		/// Method to Get all the products registered in the test interface
		/// </summary>
		/// <returns>Returns all the Products</returns>
		[WebMethod(MessageName = "SearchAllProducts")]
		public DataSet SearchProduct()
		{
			try
			{
				// Using Block - This does not affect much, since no resources
				// are allocated. We can ensure the life period and destroy
				// the object explicitly. But just to add further to GC, and
				// make the code readable, I have created a using block
			
				using(m_ObjEpcDataAccessLibrary)
				{
					// The DataSet is returned from inside the using block. Dispose runs after
					// SearchProduct has produced it but before ASMX serializes it into the
					// response.
					return m_ObjEpcDataAccessLibrary.SearchProduct();
				}
			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}
		}
			

		/// <summary>
		/// Method to Get required products registered in the test interface
		/// </summary>
		/// <param name="searchCriteria">Base argument for Search</param>
		/// <param name="searchValue">Value for Substring</param>
		/// <returns>Returns the required Product based on searchCriteria and searchValue</returns>
		[WebMethod(MessageName = "SearchProducts")]
		public DataSet SearchProduct(string searchCriteria , string searchValue)
		{
			try
			{
				// Using Block - This does not affect much, since no resources
				// are allocated. We can ensure the life period and destroy
				// the object explicitly. But just to add further to GC, and
				// make the code readable, I have created a using block
			
				using(m_ObjEpcDataAccessLibrary)
				{
					// searchCriteria and searchValue are passed through unchecked. Null or empty
					// values reach the data library as they are.
					return m_ObjEpcDataAccessLibrary.SearchProduct(searchCriteria,searchValue);
				}
			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}
		}


		#endregion

		#region FETCH_CATALOGATTRIBUTES_IMPLEMENTATION

		/// <summary>
		/// Method to Lookup catalog tables for the necessary information
		/// </summary>
		/// <returns>Returns the attributes corresponding to the detected tag</returns>
		[WebMethod]
		public string[] GetProductAttributes(string companyName , string itemReferenceNumber , int encodingBitLength)
		{
			try
			{
				// Using Block - This does not affect much, since no resources
				// are allocated. We can ensure the life period and destroy
				// the object explicitly. But just to add further to GC, and
				// make the code readable, I have created a using block
			
				using(m_ObjEpcDataAccessLibrary)
				{
					// The attribute array is obtained before the using block disposes the library.
					// The same reference is then returned to the client.
					return m_ObjEpcDataAccessLibrary.FetchProductAttributes(companyName,itemReferenceNumber,encodingBitLength);
				}
			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}
		}


		/// <summary>
		/// Method to Get the Attribute Description of the tag
		/// </summary>
		/// <param name="productId">Product Id</param>
		/// <returns>The Product attribute descriptions as a Dataset</returns>
		[WebMethod(MessageName = "FetchProductAttributesOnId")]
		public DataSet FetchProductAttributes(int productId)
		{
			try
			{
				// Using Block - This does not affect much, since no resources
				// are allocated. We can ensure the life period and destroy
				// the object explicitly. But just to add further to GC, and
				// make the code readable, I have created a using block
			
				using(m_ObjEpcDataAccessLibrary)
				{
					// The DataSet is produced before Dispose runs on leaving the block, and ASMX
					// serializes it afterwards.
					return m_ObjEpcDataAccessLibrary.FetchProductAttributes(productId);
				}

			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}

		}

		
		#endregion

		#region ADD_UPDATE_FEATURESINSTAT

		/// <summary>
		/// Adds Product Attributes for a specific product
		/// </summary>
		/// <param name="productId">Product Id</param>
		[WebMethod]
		public void AddProductAttributes(int productId , string[][] productAttributes)
		{
			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					// productAttributes is a jagged array, and ASMX serializes it as an array of
					// string arrays. Its inner lengths are not checked here, so their layout is
					// whatever AddProductAttributes expects.
					m_ObjEpcDataAccessLibrary.AddProductAttributes(productId , productAttributes);
				}

			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}
		}


		/// <summary>
		/// Method to Update Product Attributes
		/// </summary>
		/// <param name="productId">Product Id</param>
		[WebMethod]
		public void UpdateProductAttributes(int productId , string[][] productAttributes)
		{

			try
			{
				using(m_ObjEpcDataAccessLibrary)
				{
					// The jagged attribute array is forwarded unchanged. Row shape and the
					// handling of null rows are decided by UpdateProductAttributes.
					m_ObjEpcDataAccessLibrary.UpdateProductAttributes(productId , productAttributes);
				}
			}
			catch(DataException ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Error from Data Source "  + ptrExcep.Message + " Please contact DataBase Administrator ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode);
			}
			catch(Exception ptrExcep)
			{
				XmlDocument ptrDoc = new XmlDocument();
				XmlNode ptrNode = ptrDoc.CreateNode(XmlNodeType.Element , SoapException.DetailElementName.Name , 
					SoapException.DetailElementName.Namespace);
				ptrNode.InnerText = " Application Error ! " + ptrExcep.Message + " Application is still usable  ";
				
				throw new SoapException("Message string from Web service" , SoapException.ServerFaultCode , 
					this.Context.Request.Url.AbsoluteUri , ptrNode , new InvalidConstraintException(""));
			}
		}
		#endregion

	}
}
