<%@ WebService Language="C#" Class="EpcCompanyCatalogLookupWebService.SSARFIDDataMaintenance" %>
