<%@ WebService Language="C#" Class="Express.SE.Web.Resources.Services" %>
