<%@ WebService Language="C#" Class="Express.PR.Web.Resources.Services" %>
