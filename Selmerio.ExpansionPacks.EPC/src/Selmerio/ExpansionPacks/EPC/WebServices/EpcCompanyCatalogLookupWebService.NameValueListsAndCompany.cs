/*
 * Exposes lookup queries over SOAP. Each web method passes its arguments to a same-named method on
 * the field m_ObjEpcDataAccessLibrary and returns that result as a jagged string array, a string
 * array or an int. GetCompany is the one exception: it calls FetchCompany instead. Every call runs
 * inside a using block on that field, so the object it holds is disposed when the call ends.
 * Failures become a SoapException carrying a server fault code, the request URL as actor, and
 * detail text that depends on whether the error was a DataException.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Services;
using System.Windows.Forms;

using Selmerio.ExpansionPacks.EPC.Data;
using System.Web.Services.Protocols;
using System.Xml;


namespace Selmerio.ExpansionPacks.EPC.WebServices
{
	/// <summary>
	/// Summary description for EpcCompanyCatalogLookupWebService.
	/// </summary>
    public partial class EpcCompanyCatalogLookupWebService : System.Web.Services.WebService
    {
        //methods  fore  asset  type
        #region FetchComboAssetType

        [WebMethod(MessageName = "AllAssetTypesNameValue")]
        public string[][] FetchComboAssetType()
        {
            // The try encloses the using block. An exception thrown by Dispose therefore reaches
            // the catch blocks below just as one thrown by the data-access call does, and both are
            // reported as a SOAP fault.
            try
            {
                // Dispose runs on the object the field holds when this block exits, whether by
                // return or by exception. If the field is null, using skips Dispose, but the call
                // below throws NullReferenceException, which lands in the general catch.
                using (m_ObjEpcDataAccessLibrary)
                {
                    // The array is fully built before the block exits, so it can still be
                    // serialized after Dispose has run.
                    return m_ObjEpcDataAccessLibrary.FetchComboAssetType();
                }
            }
            catch (System.Data.DataException dataException)
            {
                // The XmlDocument serves only as a factory for the detail node. The node is never
                // appended to the document and is handed to the SoapException on its own.
                XmlDocument xmldoc = new XmlDocument();
                // The node takes its name and namespace from SoapException.DetailElementName, so
                // it is serialized as the fault's detail element rather than as an arbitrary
                // child.
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                // Worked example: a DataException whose Message is "Timeout expired." yields "
                // Error from Data Source Timeout expired. Please contact DataBase Administrator ",
                // with the leading and trailing spaces kept.
                rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
                // The fault message is the same fixed string for every failure, so the cause shows
                // only in the detail text. The actor is the absolute request URL. No inner
                // exception is attached, so the caught exception's stack trace is not sent.
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        null);

            }
            catch (System.Exception exception)
            {
                // This branch receives every exception that is not a DataException. It must stay
                // after the DataException catch, because C# rejects a catch clause that follows
                // one for its base type.
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                // Worked example: a NullReferenceException with Message "Object reference not set
                // to an instance of an object." gives " Application Error ! Object reference not
                // set to an instance of an object. Application is still usable  ", ending in two
                // spaces.
                rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
                // Unlike the DataException branch, this one attaches a new
                // InvalidConstraintException with an empty message as the inner exception, not the
                // exception it caught.
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        new System.Data.InvalidConstraintException(""));

            }
        }

	    /// <summary>
	    /// Overloaded web methods need distinct message names. This int overload is published as
	    /// AssetTypesBasedOnCompanyNameValue and the parameterless one as AllAssetTypesNameValue,
	    /// and a client calls each by that name. Removing either MessageName would leave two
	    /// operations with the same name.
	    /// </summary>
	    [WebMethod(MessageName = "AssetTypesBasedOnCompanyNameValue")]
	    public string[][] FetchComboAssetType(int companyId)
	    {
	        try
	        {
	            // The same field is used and then disposed by every web method in this class,
	            // including both FetchComboAssetType overloads.
	            using (m_ObjEpcDataAccessLibrary)
	            {
	                // companyId goes to the int overload of FetchComboAssetType on the data-access
	                // object with no range check here. Zero, negative or unknown ids are therefore
	                // handled only by that call.
	                return m_ObjEpcDataAccessLibrary.FetchComboAssetType(companyId);
	            }
	        }
	        catch (DataException dataException)
	        {
	            // A fresh XmlDocument is created for each fault, so failing calls share no
	            // document state.
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            // The DataException message is embedded as it stands, so whatever text the data
	            // layer puts in it reaches the client.
	            rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
	            // ServerFaultCode marks the fault as arising on the server rather than from a
	            // malformed client message.
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    null);
	        }
	        catch (Exception exception)
	        {
	            // Any exception other than DataException, including a failure inside Dispose, ends
	            // up here.
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
	            // The fixed outer message and the empty inner exception carry no detail, so
	            // clients have to read the detail node to tell the two failure kinds apart.
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    new InvalidConstraintException(""));
	        }
	    }
        #endregion 

        #region FetchComboAsset

        /// <summary>
        /// Published as AllAssetsNameValue. It takes no filter and returns whatever the
        /// parameterless FetchComboAsset on the data-access object returns, including an empty or
        /// null array, which is passed back without a check.
        /// </summary>
        [WebMethod(MessageName = "AllAssetsNameValue")]
        public string[][] FetchComboAsset()
        {
            try
            {
                // Exiting through the return statement still disposes the field's object before
                // the result leaves the method.
                using (m_ObjEpcDataAccessLibrary)
                {
                    return m_ObjEpcDataAccessLibrary.FetchComboAsset();
                }
            }
            catch (System.Data.DataException dataException)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                // Worked example: a data error with Message "Connection lost" reads " Error from
                // Data Source Connection lost Please contact DataBase Administrator ". No
                // punctuation is inserted between the message and the fixed suffix.
                rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
                // Throwing here replaces the DataException entirely. The client sees only the SOAP
                // fault, and the original exception object is not rethrown.
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        null);

            }
            catch (System.Exception exception)
            {
                // Because of the catch order, a DataException can never reach this block.
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                // Worked example: an InvalidOperationException with Message "Busy" gives "
                // Application Error ! Busy Application is still usable  ".
                rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        new System.Data.InvalidConstraintException(""));

            }
        }

	    /// <summary>
	    /// Published as AssetsBasedOnCompanyNameValue. The three FetchComboAsset overloads differ
	    /// on the wire only by message name and parameter list.
	    /// </summary>
	    [WebMethod(MessageName = "AssetsBasedOnCompanyNameValue")]
	    public string[][] FetchComboAsset(int companyId)
	    {
	        try
	        {
	            using (m_ObjEpcDataAccessLibrary)
	            {
	                // Filtering by companyId happens inside the data-access overload, not in this
	                // method.
	                return m_ObjEpcDataAccessLibrary.FetchComboAsset(companyId);
	            }
	        }
	        catch (DataException dataException)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            // Building the node from DetailElementName keeps this fault's shape identical to
	            // the faults of the other methods, so one client handler can parse them all.
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    null);
	        }
	        catch (Exception exception)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            // The exception's type name is not included, only its Message, so two different
	            // exception types with the same message produce the same detail text.
	            rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    new InvalidConstraintException(""));
	        }
	    }

	    /// <summary>
	    /// Published as AssetsBasedOnCompanyAndAssetTypeNameValue. companyId and assetTypeId are
	    /// passed to the data layer in that order, so swapping the arguments at a call site
	    /// compiles but queries a different pair.
	    /// </summary>
	    [WebMethod(MessageName = "AssetsBasedOnCompanyAndAssetTypeNameValue")]
	    public string[][] FetchComboAsset(int companyId, int assetTypeId)
	    {
	        try
	        {
	            using (m_ObjEpcDataAccessLibrary)
	            {
	                // Both ids travel unchecked. Whether a mismatched company and asset type
	                // yields an empty array or an error is decided by the data-access call.
	                return m_ObjEpcDataAccessLibrary.FetchComboAsset(companyId, assetTypeId);
	            }
	        }
	        catch (DataException dataException)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            // Worked example: with companyId 4 and a DataException whose Message is "Row not
	            // found", the detail reads " Error from Data Source Row not found Please contact
	            // DataBase Administrator ". The ids themselves do not appear in the fault.
	            rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    null);
	        }
	        catch (Exception exception)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
	            // Context.Request.Url.AbsoluteUri is read while building the fault, so it is
	            // evaluated only on failure.
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    new InvalidConstraintException(""));
	        }
	    }

        #endregion

        //functions for containertype


        #region FetchComboContainerType

        [WebMethod(MessageName = "AllContainerTypesNameValue")]
        public string[][] FetchComboContainerType()
        {
            // Published as AllContainerTypesNameValue. It works like AllAssetTypesNameValue but
            // delegates to FetchComboContainerType.
            try
            {
                using (m_ObjEpcDataAccessLibrary)
                {
                    // The returned jagged array is produced entirely by the data-access object.
                    // This method neither sorts nor trims its rows.
                    return m_ObjEpcDataAccessLibrary.FetchComboContainerType();
                }
            }
            catch (System.Data.DataException dataException)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                // The message is concatenated straight into InnerText, and assigning InnerText
                // escapes any markup characters it holds, so an angle bracket in the message
                // cannot break the detail XML.
                rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        null);

            }
            catch (System.Exception exception)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
                // The two catch blocks differ only in the text prefix and the inner exception, so
                // a change to one usually needs the same change in the other.
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        new System.Data.InvalidConstraintException(""));

            }
        }

	    /// <summary>
	    /// Published as ContainerTypesBasedOnCompanyNameValue, beside the parameterless
	    /// AllContainerTypesNameValue.
	    /// </summary>
	    [WebMethod(MessageName = "ContainerTypesBasedOnCompanyNameValue")]
	    public string[][] FetchComboContainerType(int companyId)
	    {
	        try
	        {
	            using (m_ObjEpcDataAccessLibrary)
	            {
	                // Only the int overload on the data-access object is called, with companyId as
	                // given.
	                return m_ObjEpcDataAccessLibrary.FetchComboContainerType(companyId);
	            }
	        }
	        catch (DataException dataException)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
	            // Both branches pass the request URL as the actor, so a client logging faults can
	            // tell which service endpoint raised them.
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    null);
	        }
	        catch (Exception exception)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    new InvalidConstraintException(""));
	        }
	    }

        #endregion

        //functions for container

        #region FetchComboContainer

        [WebMethod(MessageName = "AllContainersNameValue")]
        public string[][] FetchComboContainer()
        {
            // Published as AllContainersNameValue. Its data-access counterpart,
            // FetchComboContainer, takes no argument.
            try
            {
                // The using keeps Dispose tied to the end of this call even when the data-access
                // call throws before returning.
                using (m_ObjEpcDataAccessLibrary)
                {
                    return m_ObjEpcDataAccessLibrary.FetchComboContainer();
                }
            }
            catch (System.Data.DataException dataException)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                // Worked example: a DataException with Message "Deadlock" produces " Error from
                // Data Source Deadlock Please contact DataBase Administrator ".
                rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        null);

            }
            catch (System.Exception exception)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        new System.Data.InvalidConstraintException(""));

            }
        }

	    /// <summary>
	    /// Published as ContainersBasedOnCompanyNameValue. The single int is a company id, passed
	    /// on to the one-argument FetchComboContainer.
	    /// </summary>
	    [WebMethod(MessageName = "ContainersBasedOnCompanyNameValue")]
	    public string[][] FetchComboContainer(int companyId)
	    {
	        try
	        {
	            using (m_ObjEpcDataAccessLibrary)
	            {
	                return m_ObjEpcDataAccessLibrary.FetchComboContainer(companyId);
	            }
	        }
	        catch (DataException dataException)
	        {
	            // The node's text is set only through InnerText, so the detail element holds a
	            // single text child and no nested elements.
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    null);
	        }
	        catch (Exception exception)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    new InvalidConstraintException(""));
	        }
	    }

	    /// <summary>
	    /// Published as ContainersBasedOnCompanyAndContainerTypeNameValue. containerTypeId goes
	    /// second, after companyId, matching the data-access overload it calls.
	    /// </summary>
	    [WebMethod(MessageName = "ContainersBasedOnCompanyAndContainerTypeNameValue")]
	    public string[][] FetchComboContainer(int companyId, int containerTypeId)
	    {
	        try
	        {
	            using (m_ObjEpcDataAccessLibrary)
	            {
	                // The result set depends on both ids together. No check here ties the
	                // container type to the company.
	                return m_ObjEpcDataAccessLibrary.FetchComboContainer(companyId, containerTypeId);
	            }
	        }
	        catch (DataException dataException)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    null);
	        }
	        catch (Exception exception)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            // Worked example: an ArgumentException with Message "Bad id" gives " Application
	            // Error ! Bad id Application is still usable  ".
	            rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    new InvalidConstraintException(""));
	        }
	    }

        #endregion 

        //functions for locationtype

        #region FetchComboLocationReferenceType

        [WebMethod(MessageName = "AllLocationTypesNameValue")]
        public string[][] FetchComboLocationReferenceType()
        {
            // Published as AllLocationTypesNameValue. It delegates to
            // FetchComboLocationReferenceType with no argument.
            try
            {
                using (m_ObjEpcDataAccessLibrary)
                {
                    // Whatever rows the data-access method returns are sent back in the order it
                    // produced them.
                    return m_ObjEpcDataAccessLibrary.FetchComboLocationReferenceType();
                }
            }
            catch (System.Data.DataException dataException)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
                // The SoapException is thrown from inside the catch block, so nothing after the
                // try runs and the method returns no value on failure.
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        null);

            }
            catch (System.Exception exception)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        new System.Data.InvalidConstraintException(""));

            }
        }

	    /// <summary>
	    /// Published as LocationTypesBasedOnCompanyNameValue, with companyId as its only filter.
	    /// </summary>
	    [WebMethod(MessageName = "LocationTypesBasedOnCompanyNameValue")]
	    public string[][] FetchComboLocationReferenceType(int companyId)
	    {
	        try
	        {
	            using (m_ObjEpcDataAccessLibrary)
	            {
	                // companyId is forwarded to the int overload of
	                // FetchComboLocationReferenceType with no validation.
	                return m_ObjEpcDataAccessLibrary.FetchComboLocationReferenceType(companyId);
	            }
	        }
	        catch (DataException dataException)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
	            // The data-error branch attaches null as the inner exception, so only the detail
	            // text carries the cause.
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    null);
	        }
	        catch (Exception exception)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    new InvalidConstraintException(""));
	        }
	    }

        #endregion

        //functions for location

        #region FetchComboLocationReference

        [WebMethod(MessageName = "AllLocationsNameValue")]
        public string[][] FetchComboLocationReference()
        {
            // Published as AllLocationsNameValue, backed by the parameterless
            // FetchComboLocationReference.
            try
            {
                using (m_ObjEpcDataAccessLibrary)
                {
                    return m_ObjEpcDataAccessLibrary.FetchComboLocationReference();
                }
            }
            catch (System.Data.DataException dataException)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                // Worked example: a DataException with Message "Table missing" yields " Error from
                // Data Source Table missing Please contact DataBase Administrator ".
                rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        null);

            }
            catch (System.Exception exception)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        new System.Data.InvalidConstraintException(""));

            }
        }

	    /// <summary>
	    /// Published as LocationsBasedOnLocationTypeNameValue. Unlike the other single-int
	    /// overloads, this one takes locationReferenceTypeId rather than companyId, so it filters
	    /// by location type and not by company.
	    /// </summary>
	    [WebMethod(MessageName = "LocationsBasedOnLocationTypeNameValue")]
	    public string[][] FetchComboLocationReference(int locationReferenceTypeId)
	    {
	        try
	        {
	            using (m_ObjEpcDataAccessLibrary)
	            {
	                // The type id goes to the one-argument FetchComboLocationReference on the
	                // data-access object as given.
	                return m_ObjEpcDataAccessLibrary.FetchComboLocationReference(locationReferenceTypeId);
	            }
	        }
	        catch (DataException dataException)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    null);

	        }
	        catch (Exception exception)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            // The general branch also catches exceptions raised while disposing the field's
	            // object, and reports them with the same prefix as data-access failures.
	            rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    new InvalidConstraintException(""));

	        }
	    }

        #endregion

        //functions for company

	    #region FetchCompanyPartitionValue

	    [WebMethod]
	    public int FetchCompanyPartitionValue(int companyId)
	    {
	        // The method returns an int, and both catch blocks throw, so a failure reaches the
	        // client only as a SOAP fault and never as a fallback number.
	        try
	        {
	            using (m_ObjEpcDataAccessLibrary)
	            {
	                // The partition value comes entirely from FetchCompanyPartitionValue on the
	                // data-access object for the given companyId. This method does no arithmetic
	                // on it.
	                return m_ObjEpcDataAccessLibrary.FetchCompanyPartitionValue(companyId);
	            }
	        }
	        catch (DataException dataException)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            // Worked example: a DataException with Message "No company" yields " Error from
	            // Data Source No company Please contact DataBase Administrator ".
	            rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    null);
	        }
	        catch (Exception exception)
	        {
	            XmlDocument xmldoc = new XmlDocument();
	            XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
	                                                 SoapException.DetailElementName.Namespace);
	            rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
	            throw new SoapException("Message string from Web service",
	                                    SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
	                                    rootNode,
	                                    new InvalidConstraintException(""));
	        }
	    }

	    #endregion 

        #region GetCompanyId

        /// <summary>
        /// Maps a company name to an id. companyName is passed to the data layer without trimming
        /// or a null check, so a null name reaches GetCompanyId on the data-access object as given.
        /// Case and whitespace handling are decided there.
        /// </summary>
        [WebMethod]
        public int GetCompanyId(string companyName)
        {
            try
            {
                using (m_ObjEpcDataAccessLibrary)
                {
                    // The int result is returned directly. Both catch blocks throw, so this method
                    // has no path that returns a default id.
                    return m_ObjEpcDataAccessLibrary.GetCompanyId(companyName);
                }
            }
            catch (System.Data.DataException dataException)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                // Because the name is not written into the detail, a client has to remember which
                // name it sent to make sense of the fault.
                rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        null);

            }
            catch (System.Exception exception)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        new System.Data.InvalidConstraintException(""));

            }
        }

        #endregion

        #region GetCompany

        /// <summary>
        /// FetchCompany needs no MessageName because GetCompany below has a different method name,
        /// even though both call FetchCompany on the data-access object. The returned string array
        /// is that layer's result for companyId.
        /// </summary>
        [WebMethod]
        public string[] FetchCompany(int companyId)
        {
            try
            {
                using (m_ObjEpcDataAccessLibrary)
                {
                    // This calls the int overload of FetchCompany. The string-and-int overload is
                    // reached only through GetCompany.
                    return m_ObjEpcDataAccessLibrary.FetchCompany(companyId);
                }
            }
            catch (System.Data.DataException dataException)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        null);

            }
            catch (System.Exception exception)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        new System.Data.InvalidConstraintException(""));

            }
        }

        /// <summary>
        /// Published under the name GetCompany but backed by the two-argument FetchCompany on the
        /// data-access object. companyPrefix and encodingBitLength are passed through without
        /// validation, so that layer decides what an unknown prefix or bit length returns.
        /// </summary>
        [WebMethod]
        public string[] GetCompany(string companyPrefix, int encodingBitLength)
        {
            try
            {
                using (m_ObjEpcDataAccessLibrary)
                {
                    // The argument order is prefix first, then bit length, matching the
                    // data-access overload. Swapping the two would not compile, since their types
                    // differ.
                    return m_ObjEpcDataAccessLibrary.FetchCompany(companyPrefix, encodingBitLength);
                }
            }
            catch (System.Data.DataException dataException)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                rootNode.InnerText = " Error from Data Source " + dataException.Message + " Please contact DataBase Administrator ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        null);

            }
            catch (System.Exception exception)
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlNode rootNode = xmldoc.CreateNode(XmlNodeType.Element, SoapException.DetailElementName.Name,
                    SoapException.DetailElementName.Namespace);
                // Worked example: a FormatException with Message "Bad prefix" gives " Application
                // Error ! Bad prefix Application is still usable  ".
                rootNode.InnerText = " Application Error ! " + exception.Message + " Application is still usable  ";
                throw new System.Web.Services.Protocols.SoapException("Message string from Web service",
                    System.Web.Services.Protocols.SoapException.ServerFaultCode, Context.Request.Url.AbsoluteUri,
                        rootNode,
                        new System.Data.InvalidConstraintException(""));

            }
        }

        #endregion
    }
}
