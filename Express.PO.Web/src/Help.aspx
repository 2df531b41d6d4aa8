<%@ Page Language="C#" Inherits="Express.PO.Web.Help" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Express PO - Help</title></head>
<body>
<form id="form1" runat="server">
<h1>Purchase order approval</h1>
<p><b>My Queue</b> lists the purchase orders awaiting your release codes; <b>Other Queues</b> shows the queue of a user
who delegated it to you, <b>View All</b> every purchase order awaiting release. Click a column heading to sort.</p>
<p>Open a purchase order to see its vendor, items, notes, attachments and approvers. To release it, tick your release
codes, enter your SAP user name and password and press <i>Approve</i>; <i>Reject</i> rejects it in SAP and <i>Forward</i>
sends it to another user. Where bulk approval is on, tick several purchase orders in the list and approve them together.</p>
<p>The filters under <a href="MySettings.aspx">My Settings</a> decide which purchase orders reach your queue.</p>
<p><a href="Default.aspx">Back to the list</a></p>
</form>
</body>
</html>
