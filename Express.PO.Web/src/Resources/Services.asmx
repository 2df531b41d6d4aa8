<%@ WebService Language="C#" Class="Express.PO.Web.Services" %>
