<%@ WebHandler Language="C#" Class="Express.Common.Web.Resources.F4Lookup" %>
