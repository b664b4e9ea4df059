<%-- Stand-in for the backend ERP service that the receiving and shipping filters call: its SOAP endpoint, in RFIDWebServices.asmx.cs. --%>
<%@ WebService Language="C#" Class="RFIDBackendWebService.RFIDWebServices" %>
