<%@ WebService Language="C#" Class="RFIDBackendWebService.RFIDWebServices" %>
