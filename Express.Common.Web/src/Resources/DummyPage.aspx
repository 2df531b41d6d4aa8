<%@ Page Language="C#" Inherits="Express.Common.Web.Resources.DummyPage" %>
<!DOCTYPE html>
<html><head><title>Keep alive</title></head>
<body><form id="form1" runat="server"></form></body>
</html>
