<%@ WebService Language="C#" Class="Express.PO.Web.Resources.Services" %>
