<?xml version="1.0" encoding="utf-8"?>
<!-- Requisitions awaiting an approver (Email.SendPurchaseReqApproverEmail): MsgType 1 periodic summary, 2 approval request, 3 approval summary; each PR holds its items that await him. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/Msg">
    <html><body>
      <p>Dear <xsl:value-of select="User/FirstName"/>&#160;<xsl:value-of select="User/LastName"/>,</p>
      <p><xsl:choose>
        <xsl:when test="MsgType = 1">Your purchase requisition approval summary (<xsl:value-of select="User/SummaryFrequencyDesc"/>): <xsl:value-of select="Count"/> purchase requisition(s) await your approval.</xsl:when>
        <xsl:when test="MsgType = 2">The following purchase requisition requires your approval.</xsl:when>
        <xsl:when test="MsgType = 3">You have <xsl:value-of select="Count"/> new purchase requisitions to approve.</xsl:when>
      </xsl:choose></p>
      <table border="1" cellpadding="3">
        <tr><th>Requisition</th><th>Created by</th><th>Created on</th><th>Item</th><th>Description</th><th>Quantity</th><th>Value</th></tr>
        <xsl:for-each select="PR/Item">
          <tr>
            <td><a href="{/Msg/SystemInfo/URL}Default.aspx?Id={../PRNumber}"><xsl:value-of select="../PRNumber"/></a></td>
            <td><xsl:value-of select="../CreatedBy"/></td>
            <td><xsl:value-of select="../CreatedOn"/></td>
            <td><xsl:value-of select="Item"/></td>
            <td><xsl:value-of select="ShortText"/></td>
            <td><xsl:value-of select="Quantity"/>&#160;<xsl:value-of select="Unit"/></td>
            <td><xsl:value-of select="Total"/>&#160;<xsl:value-of select="Currency"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </body></html>
  </xsl:template>
</xsl:stylesheet>
