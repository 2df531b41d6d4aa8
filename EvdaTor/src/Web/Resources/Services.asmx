<%@ WebService Language="C#" Class="Web.Resources.Services" %>
