<%@ Application Inherits="EpcCompanyCatalogLookupWebService.Global" Language="C#" %>
