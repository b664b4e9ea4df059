<%@ WebService Language="C#" Class="Selmerio.ExpansionPacks.EPC.WebServices.EpcCompanyCatalogLookupWebService" %>
