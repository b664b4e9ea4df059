namespace com.pririlor.scm.workflow
{
	using System;
	using System.Text;
	using System.Collections;
	using System.Data;
	using System.Security.Cryptography;
	using System.Security.Principal;
	using Selmerio.Core.Instrumentation.Publishers;
	using Selmerio.Core.Epc.Encoding;
	using Selmerio.Core.Tag.Epc._1_27;
    
	/// <summary>
	/// This class stores the methods commonly used by the Rfid components.
	/// </summary>
	public class SSARFIDGeneral
	{
		#region STRUCTURES
		/// <summary>
		/// Carries the values written by GetResponseXml.
		/// </summary>
		public struct ResponseDetails
		{
			public string sEpcTag;
			public string sHumanRdblTag;
			public bool bResult;
			public string sMessage;
			public string sContext;
		}

		/// <summary>
		/// One cached entry per reader in GetBackendDetails. The two arrays are parallel, so index
		/// n of the names matches index n of the values.
		/// </summary>
		public struct BackendDetails
		{
			public DateTime oCacheTime;
			public string sInstance;
			public string[] aBackendParamName;
			public string[] aBackendParamValue;
		}
		#endregion
        
		#region METHODS PUBLIC        
		/// <summary>
		/// This method splits the EPC tag into its constituent parts (Filter, Company Prefix, Header,
		/// Item Reference, Serial Number, Check digit) and returns them.
		/// </summary>
		/// <param name="i_sTag">The EPC tag to be split.</param>
		/// <param name="i_sUrl">The URL of the catalog lookup web service</param>
		/// <returns>Returns the parts as an array</returns>
		public static string[] GetEPCTagComponents(string i_sTag, string i_sUrl)
		{
			string sFilter="";
			string sExtensionDigit="";
			string sTagTypeCode="";
			string sHeader="";
			string sItemRef="";
			string sSerNo="";
			string sCompPrefix="";
			string sCompPrefLength="";
			string sCheckDigit="";
			string sFixCode="";
            string sObjType = "";
			EpcEncodingScheme oSchemeType;
			SgtinFilter oSgtinFilter;
			SsccFilter oSsccFilter;
			SgtinTagCreator oSgtinTagCreator = null;
			SsccTagCreator oSsccTagCreator = null;
			string sFullTagValue="";
			string sPrefix="";
			string sCompleteReference="";

			// Encodings other than the four cases fall through, and every part comes back as an
			// empty string.
			oSchemeType = EpcConvert.GetEpcEncodingScheme(i_sTag);
			switch (oSchemeType)
			{
				case EpcEncodingScheme.SGTIN_64:
					oSgtinTagCreator = new SgtinTagCreator();
					Sgtin64BitTag oSgtin64=(Sgtin64BitTag)oSgtinTagCreator.CreateFromHex(i_sTag);
					sCompPrefix = oSgtin64.CompanyPrefixIndex.ToString();
					oSgtinFilter = oSgtin64.Filter;
					sFilter = GetSgtinFilter(oSgtinFilter);
					sHeader = oSgtin64.Header.ToString();
					sItemRef = oSgtin64.ItemReference;
					sSerNo = oSgtin64.SerialNumber.ToString();
					// The first digit of the item reference is the indicator digit. It is moved in
					// front of the company prefix to form the 13-digit GTIN body.
					sTagTypeCode = sItemRef.Substring(0,1);
					sFixCode = "SGTIN";
					// A 64-bit tag holds only an index, so the real prefix is looked up through
					// the service. An empty result is treated as an error.
					sPrefix = GetPrefixFromIndex(sCompPrefix,i_sUrl);
					if(sPrefix.Trim().Length==0)
					{
						Exception oEx = new Exception();
						Error.Publish("Company Prefix not available",oEx);
						throw oEx;
					}
					sCompleteReference = sTagTypeCode+sPrefix+sItemRef.Substring(1);
					sCheckDigit = GetCheckDigit(sCompleteReference).ToString();
					// Full value is indicator + prefix + item reference remainder + check digit +
					// serial.
					sFullTagValue = sCompleteReference + sCheckDigit + sSerNo;
					sObjType = GetObjectType(sFilter,oSchemeType);
					break;
				case EpcEncodingScheme.SGTIN_96:
					oSgtinTagCreator = new SgtinTagCreator();
					Sgtin96BitTag oSgtin96 = (Sgtin96BitTag)oSgtinTagCreator.CreateFromHex(i_sTag);
					sCompPrefix = oSgtin96.CompanyPrefix;
					oSgtinFilter = oSgtin96.Filter;
					sFilter = GetSgtinFilter(oSgtinFilter);
					sHeader = oSgtin96.Header.ToString();
					sItemRef = oSgtin96.ItemReference;
					// Stored as 12 minus the prefix length. For example, a 7-digit prefix gives
					// "5".
					sCompPrefLength = (12-sCompPrefix.Length).ToString();
					sSerNo = oSgtin96.SerialNumber.ToString();
					sTagTypeCode = sItemRef.Substring(0,1);
					sFixCode = "SGTIN";
					sCompleteReference = sTagTypeCode+sCompPrefix+sItemRef.Substring(1);
					sCheckDigit = GetCheckDigit(sCompleteReference).ToString();
					sFullTagValue = sCompleteReference+sCheckDigit+sSerNo;
					sObjType = GetObjectType(sFilter,oSchemeType);
					break;
				case EpcEncodingScheme.SSCC_64:
					oSsccTagCreator = new SsccTagCreator();
					Sscc64BitTag oSscc64 = (Sscc64BitTag)oSsccTagCreator.CreateFromHex(i_sTag);
					sCompPrefix = oSscc64.CompanyPrefixIndex.ToString();
					oSsccFilter = oSscc64.Filter;
					sFilter = GetSsccFilter(oSsccFilter);
					sHeader = oSscc64.Header.ToString();
					sSerNo = oSscc64.SerialReference;
					// The extension digit leads the serial reference and is moved in front of the
					// prefix, giving the 17-digit SSCC body before the check digit.
					sExtensionDigit = sSerNo.Substring(0,1);
					sFixCode = "SSCC";
					sPrefix = GetPrefixFromIndex(sCompPrefix,i_sUrl);
					if(sPrefix.Trim().Length==0)
					{
						Exception oEx = new Exception();
						Error.Publish("Company Prefix not available",oEx);
						throw oEx;
					}
					sCompleteReference = sExtensionDigit+sPrefix+sSerNo.Substring(1);
					sCheckDigit = GetCheckDigit(sCompleteReference).ToString();
					sFullTagValue = sCompleteReference + sCheckDigit;
					sObjType = GetObjectType(sFilter,oSchemeType);
					break;
				case EpcEncodingScheme.SSCC_96:
					oSsccTagCreator = new SsccTagCreator();
					Sscc96BitTag oSscc96 = (Sscc96BitTag)oSsccTagCreator.CreateFromHex(i_sTag);
					sCompPrefix = oSscc96.CompanyPrefix;
					oSsccFilter = oSscc96.Filter;
					sFilter = GetSsccFilter(oSsccFilter);
					sHeader = oSscc96.Header.ToString();
					sSerNo = oSscc96.SerialReference;
					sCompPrefLength = (12-sCompPrefix.Length).ToString();
					sExtensionDigit = sSerNo.Substring(0,1);
					sFixCode = "SSCC";
					sCompleteReference = sExtensionDigit+sCompPrefix+sSerNo.Substring(1);
					sCheckDigit = GetCheckDigit(sCompleteReference).ToString();
					sFullTagValue = sCompleteReference + sCheckDigit;
					sObjType = GetObjectType(sFilter,oSchemeType);
					break;
			}
			// Callers read these by position, so the order must not change. Fields that do not
			// apply to the scheme stay empty, for example sItemRef for SSCC or sCompPrefLength for
			// 64-bit tags.
			string[] aTags = {sTagTypeCode,sExtensionDigit,sCompPrefix,sCompPrefLength,sSerNo,
								 sHeader,sFilter,sItemRef,sFixCode,sCheckDigit,sFullTagValue,sObjType};
			return aTags;
		}        

		
		/// <summary>
		/// This method checks whether the cache is still within its cache period.
		/// </summary>
		/// <param name="oCacheTime">The date in the cache</param>
		/// <param name="i_lCacheDurn">The duration of the cache in minutes.</param>
		/// <returns>Whether the cache is still valid or not</returns>
		public static bool CheckWithinCachePeriod(DateTime oCacheTime, int i_lCacheDurn)
		{
			// A duration of zero turns the cache off, so every call goes back to the database.
			if(i_lCacheDurn != 0)
			{
				if(DateTime.Now.Subtract(oCacheTime).TotalMinutes <=  i_lCacheDurn)
					return true;
			}
			return false;
		}

		public static string GetObjectType(string i_sFilter, EpcEncodingScheme i_nEncodingScheme)
		{
			string sObjectType="";
			switch(i_nEncodingScheme)
			{
				case EpcEncodingScheme.SGTIN_64:
				case EpcEncodingScheme.SGTIN_96:
					// Filter values are the strings from GetSgtinFilter. "0" or an unknown value
					// gives an empty object type.
					if(i_sFilter=="1")
						sObjectType="Each";
					else if(i_sFilter=="2")
						sObjectType="Case";
					else if(i_sFilter=="3")
						sObjectType="Pallet";
					break;
				case EpcEncodingScheme.SSCC_64:
				case EpcEncodingScheme.SSCC_96:
					sObjectType="Pallet";
					break;
			}
			return sObjectType;
		}
        
		/// <summary>
		/// This method get the User as whom the ALE is running.
		/// </summary>
		/// <returns>The user name as string</returns>
		public static string GetCurrentLoggedOnUser()
		{
			WindowsIdentity oWinIdentity = WindowsIdentity.GetCurrent();
			return oWinIdentity.Name;
		}

		/// <summary>
		/// This method gets the Backend Instance name and backend Parameter names and values
		/// corresponding to the reader.
		/// </summary>
		/// <param name="i_sReader">The Reader</param>
		/// <param name="i_sUrl">The URL of the catalog lookup web service</param>
		/// <param name="i_lCacheDurn">The cache duration</param>
		/// <param name="i_oHash">The reader cache</param>
		/// <returns>Returns the Backend Instance, Parameter names and values corresponding to the reader</returns>
		public static ArrayList GetBackendDetails(string i_sReader, string i_sUrl, int i_lCacheDurn, ref Hashtable i_oHash)
		{
			string[] aParameterNames,aParameterValues;
			string sInstance;
			DateTime oCacheTime;
			ArrayList aTemp = null;

			// An expired entry is removed before the reload. If the reload returns no data, the
			// reader ends up uncached and null is returned.
			if(i_oHash.ContainsKey(i_sReader))
			{
				oCacheTime = ((BackendDetails)i_oHash[i_sReader]).oCacheTime;
				if(CheckWithinCachePeriod(oCacheTime,i_lCacheDurn))
				{
					sInstance = ((BackendDetails)i_oHash[i_sReader]).sInstance;
					aParameterNames = ((BackendDetails)i_oHash[i_sReader]).aBackendParamName;
					aParameterValues = ((BackendDetails)i_oHash[i_sReader]).aBackendParamValue;
					aTemp = new ArrayList();
					aTemp.Add(sInstance);
					aTemp.Add(aParameterNames);
					aTemp.Add(aParameterValues);
				}
				else
				{
					lock (i_oHash.SyncRoot)
						i_oHash.Remove(i_sReader);
					aTemp = GetBackendDetailsFromDB(i_sReader, i_sUrl,ref i_oHash);
				}
			}
			else
				aTemp = GetBackendDetailsFromDB(i_sReader, i_sUrl,ref i_oHash);
			return aTemp;
		}

		/// <summary>
		/// This method gets the Backend Instance name and backend Parameter names and values
		/// corresponding to the reader from the database.
		/// </summary>
		/// <param name="i_sReader">The Reader</param>
		/// <param name="i_sUrl">The URL of the catalog lookup web service</param>
		/// <param name="i_oHash">The reader cache</param>
		/// <returns>Returns the Backend Instance, Parameter names and values corresponding to the reader</returns>
		public static ArrayList GetBackendDetailsFromDB(string i_sReader, string i_sUrl,ref Hashtable i_oHash)
		{
			string sInstance="";
			BackendDetails oBackendDetails;
			ArrayList aReturn=null;
			DataSet oDataSet;
			CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.ListRequest oRequest = new CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.ListRequest();
			oRequest.m_sSelection = "RFIDReaderTO.BackendInstance,RFIDReaderTO.BackendInstanceName,BackendInstanceTO.Instance,RFIDReaderTO.BackendInstParamName,BackendInstParamTO.ParamValue";
			oRequest.m_sFilterXml = "<c><n>RFIDReaderTO.ReaderName</n><op>eq</op><v>" + System.Security.SecurityElement.Escape(i_sReader) + "</v></c>";
			try
			{
                CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService oDORVODORCatalogLookupSrv;

                oDORVODORCatalogLookupSrv = new CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService(); 
                oDORVODORCatalogLookupSrv.Url = i_sUrl;
                oDataSet = oDORVODORCatalogLookupSrv.GetData(oRequest);
				if(oDataSet != null && oDataSet.Tables[0].Rows.Count > 0)
				{
					int lLength = oDataSet.Tables[0].Rows.Count;
					string[] aNameTemp = new string[lLength];
					string[] aValueTemp = new string[lLength];
					// The instance is read from the first row only, and every row adds one name
					// and value pair.
					sInstance = oDataSet.Tables[0].Rows[0]["INSTANCE"].ToString();
					for(int lIndex=0;lIndex < lLength;lIndex++)
					{
						aNameTemp[lIndex] = oDataSet.Tables[0].Rows[lIndex]["PARAMNAME"].ToString();
						aValueTemp[lIndex] = oDataSet.Tables[0].Rows[lIndex]["PARAMVALUE"].ToString();
					}
					oBackendDetails = new BackendDetails();
					oBackendDetails.sInstance = sInstance;
					oBackendDetails.aBackendParamName = aNameTemp;
					oBackendDetails.aBackendParamValue = aValueTemp;
					oBackendDetails.oCacheTime = System.DateTime.Now;
					// Removed first because Hashtable.Add throws on a duplicate key; the lock keeps
					// two threads from writing the shared table at once.
					lock (i_oHash.SyncRoot)
					{
						if(i_oHash.ContainsKey(i_sReader))
							i_oHash.Remove(i_sReader);
						i_oHash.Add(i_sReader,oBackendDetails);
					}
					aReturn = new ArrayList();
					aReturn.Add(sInstance);
					aReturn.Add(aNameTemp);
					aReturn.Add(aValueTemp);
				}
			}
			catch(Exception eTemp)
			{
				Error.Publish(eTemp,"*",eTemp.Message);
				throw eTemp;
			}

			return aReturn;
			
		}

		/// <summary>
		/// This method gets the filter value corresponding to Sgtin.
		/// </summary>
		/// <param name="oFilter">The Sgtin filter.</param>
		/// <returns>Returns the filter value as a string</returns>
		private static string GetSgtinFilter(SgtinFilter oFilter)
		{
			switch(oFilter)
			{
				case SgtinFilter.NOT_USED:
					return "0";
				case SgtinFilter.EACH:
					return "1";
				case SgtinFilter.CASE:
					return "2";
				case SgtinFilter.PALLET:
					return "3";
				default:
					return "";
			}
		}
		/// <summary>
		/// This method gets the filter value corresponding to Sscc.
		/// </summary>
		/// <param name="oFilter">The Sscc filter.</param>
		/// <returns>Returns the filter value as a string</returns>
		private static string GetSsccFilter(SsccFilter oFilter)
		{
			switch(oFilter)
			{
				case SsccFilter.ALL_OTHER_PARTITIONS:
					return "0";
				case SsccFilter.CONTAINING_TRADE_ITEMS:
					return "1";
				case SsccFilter.EMPTY_CONTAINER:
					return "2";
				default:
					return "";
			}
		}

		/// <summary>
		/// This method gets the company prefix corresponding to the company prefix index.
		/// </summary>
		/// <param name="i_sCompPrefixIndex">The company prefix index.</param>
		/// <param name="i_sUrl">The URL of the catalog lookup web service</param>
		/// <returns>Returns the company prefix as a string</returns>
		public static string  GetPrefixFromIndex(string i_sCompPrefixIndex, string i_sUrl)
		{
			string sPrefix="";
			DataSet oDataSet;
            CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.ListRequest oRequest = new CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.ListRequest();
			oRequest.m_sSelection = "CompanyTO.CompanyPrefix";
			oRequest.m_sFilterXml = "<c><n>CompanyTO.CompanyPrefixIndex</n><op>eq</op><v>" + System.Security.SecurityElement.Escape(i_sCompPrefixIndex) + "</v></c>";
			try
			{
	            CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService oDORVODORCatalogLookupSrv;

	            oDORVODORCatalogLookupSrv = new CustomWorkflowComponents.EpcCompanyCatalogLookupWebserviceProxy.EpcCompanyCatalogLookupWebService(); 
                oDORVODORCatalogLookupSrv.Url = i_sUrl;
                oDataSet = oDORVODORCatalogLookupSrv.GetData(oRequest);
				if(oDataSet != null && oDataSet.Tables[0].Rows.Count > 0)
					sPrefix = oDataSet.Tables[0].Rows[0]["CompanyPrefix"].ToString();
			}
			catch(Exception eTemp)
			{
				Error.Publish(eTemp,"*",eTemp.Message);
				throw eTemp;
			}
			return sPrefix;
		}

		/// <summary>
		/// Forms the Epc tags from the components given along with the regenerated check digit.
		/// </summary>
		/// <param name="i_aTags">The tags for which the human readable values are formed</param>
		/// <param name="i_sStartSerial">The starting serial number or serial reference</param>
		/// <param name="i_sEncodingType">The enoding type</param>
		/// <param name="i_sCompanyPrefix">The company prefix</param>
		/// <param name="i_ItemOrSerialReference">The item or serial reference</param>
		/// <returns>Returns the constructed array of Epc tag.</returns>
		public static string[] GetHumanReadableTags(string[] i_aTags, string i_sStartSerial, string i_sEncodingType,string i_sCompanyPrefix,string i_ItemOrSerialReference)
		{
			string sValue="";
			int lCheckDigit=0;
			string sCurSerial="";
			int lRefLength=0;
			string[] aEpcTags = new string[i_aTags.Length];
			lRefLength = i_ItemOrSerialReference.Length;
			sCurSerial = i_sStartSerial;
			switch(i_sEncodingType)
				   {
					   case "SGTIN64":
					   case "SGTIN96":
						   // The check digit is computed once because the serial is not part of
						   // the GTIN. Only the serial increments per tag, with no zero padding.
						   sValue = i_ItemOrSerialReference.Substring(0,1) + i_sCompanyPrefix + i_ItemOrSerialReference.Substring(1);
						   lCheckDigit = GetCheckDigit(sValue);
						   sValue = sValue + lCheckDigit.ToString();
						   for(int i=0;i < i_aTags.Length;i++)
						   {    
							   aEpcTags[i] = sValue+sCurSerial;
							   // Convert.ToInt64 takes the 38-bit serials; it throws on non-numeric
							   // input.
							   sCurSerial = (System.Convert.ToInt64(sCurSerial)+1).ToString();
						   }
						   break;
					   case "SSCC64":
					   case "SSCC96":
						   for(int i=0;i < i_aTags.Length;i++)
						   {
							   // For SSCC the serial reference is part of the checked digits, so
							   // the check digit is computed again for each tag.
							   sValue = sCurSerial.Substring(0,1) + i_sCompanyPrefix + sCurSerial.Substring(1);
							   lCheckDigit = GetCheckDigit(sValue);
							   aEpcTags[i] = sValue + lCheckDigit.ToString();
							   sCurSerial = GetNextSerialReference(sCurSerial);
						   }
						   break;
				   }
			return aEpcTags;
		}		

		/// <summary>
		/// This method calculates the check digit for the given digits.
		/// </summary>
		/// <param name="i_sSeed">The digits for which the check digit is calculated.</param>
		/// <returns>Returns the check digit.</returns>
		private static int GetCheckDigit(string i_sSeed)
		{
			int lFactor;
			int lRunningSum = 0;
			lFactor = 3;
			// GS1 mod-10 check digit. Digits are weighted 3,1,3,1 and so on, starting from the
			// rightmost. For example, for "629104150021" the sum is 57, so (1000-57)%10 = 3.
			for( int i = i_sSeed.Length-1; i >= 0; i-- )
			{
				int lCurrInt = int.Parse( i_sSeed.Substring( i, 1 ) );
				lRunningSum += lCurrInt * lFactor;
				lFactor = 4 - lFactor;
			}
			// Using 1000 keeps the result non-negative for sums up to 1000, which covers inputs of
			// up to 55 digits.
			return (1000-lRunningSum) % 10;
		}

		/// <summary>
		/// This method gets the incremented serial reference given the serial reference..
		/// </summary>
		/// <param name="i_sSerialReference">The serial reference.</param>
		/// <returns>Returns the incremented serial reference.</returns>
		private static string GetNextSerialReference(string i_sSerialReference)
		{
			int lLength=0;
			long lValue=0;
			string sValue="";
			lValue = System.Convert.ToInt64(i_sSerialReference);
			lValue++;
			sValue = lValue.ToString();
			lLength = sValue.Length;
			// Left-pads with zeros back to the input width, so "0099" becomes "0100". Once the
			// value grows past that width it gets longer instead, as with "99" becoming "100".
			if(lLength < i_sSerialReference.Length)
			{
				lLength = i_sSerialReference.Length-lLength;
				for(int i=0;i < lLength; i++)
					sValue = "0" + sValue;
			}
			return sValue;
		}


		/// <summary>
		/// This method forms the response xml to be sent to ALE.
		/// </summary>
		/// <param name="i_oResponse">The response details.</param>
		/// <returns>Returns the resonse as an xml to be sent to ALE.</returns>
		public static string GetResponseXml(ResponseDetails i_oResponse)
		{
			System.Text.StringBuilder sbResponse = new StringBuilder();
			sbResponse.Append("<Response>");
			sbResponse.Append("<EpcTagID>");
			sbResponse.Append(i_oResponse.sEpcTag);
			sbResponse.Append("</EpcTagID>");
			sbResponse.Append("<HumanReadableTagID>"); 
			sbResponse.Append(i_oResponse.sHumanRdblTag);
			sbResponse.Append("</HumanReadableTagID>"); 
			sbResponse.Append("<Context>");
			sbResponse.Append(i_oResponse.sContext);
			sbResponse.Append("</Context>");
			sbResponse.Append("<Status>");
			if(i_oResponse.bResult)
				sbResponse.Append("true");
			else
				sbResponse.Append("false");
			sbResponse.Append("</Status>");
			sbResponse.Append("<Message>");
			sbResponse.Append(i_oResponse.sMessage);
			sbResponse.Append("</Message>");
			sbResponse.Append("</Response>");
			return sbResponse.ToString();
		}
		#endregion
	}
}
