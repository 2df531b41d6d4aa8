<%@ Page Language="C#" Inherits="Express.PR.Web.Help" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Express PR - Help</title></head>
<body>
<form id="form1" runat="server">
<h1>Purchase requisition approval</h1>
<p><b>My Queue</b> lists the requisitions awaiting your release codes, one row per requisition with its items below.
<b>My Pipeline</b> lists those that will come to you once the codes before yours are released;
<b>Other Queues</b> shows the queue of a user who delegated it to you, <b>View All</b> every requisition awaiting release.</p>
<p>Click an item to see its details, notes, services and approvers. To release, open <i>Approve or reject</i>,
tick the release codes under <i>Release codes</i>, enter your SAP user name and password and press <i>Approve</i>
(with several items, tick the items first or use <i>Approve all</i>). Requisitions subject to overall release are
approved or rejected as a whole.</p>
<p>The filters under <a href="MySettings.aspx">My Settings</a> decide which requisitions reach your queue.</p>
<p><a href="Default.aspx">Back to the list</a></p>
</form>
</body>
</html>
