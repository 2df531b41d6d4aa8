<?xml version="1.0" encoding="utf-8"?>
<!-- PO notices (Email.cs): MsgType 1 periodic summary, 2 approval request, 3 approval summary, 4 forward. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/Msg">
    <html><body>
      <p>Dear <xsl:value-of select="User/FirstName"/>&#160;<xsl:value-of select="User/LastName"/>,</p>
      <p><xsl:choose>
        <xsl:when test="MsgType = 1">Your purchase order approval summary (<xsl:value-of select="User/SummaryFrequencyDesc"/>): <xsl:value-of select="POCount"/> purchase order(s) await your approval.</xsl:when>
        <xsl:when test="MsgType = 2">The following purchase order requires your approval.</xsl:when>
        <xsl:when test="MsgType = 3">You have <xsl:value-of select="POCount"/> new purchase orders to approve.</xsl:when>
        <xsl:when test="MsgType = 4">The following purchase order has been forwarded to you.</xsl:when>
      </xsl:choose></p>
      <table border="1" cellpadding="3">
        <tr><th>PO number</th><th>Vendor</th><th>Created by</th><th>Created on</th><th>Value</th></tr>
        <xsl:for-each select="PO">
          <tr>
            <td><a><xsl:attribute name="href"><xsl:value-of select="/Msg/SystemInfo/URL"/>POApprove.aspx?PONumber=<xsl:value-of select="PONumber"/><xsl:if test="/Msg/MsgType = 4">&amp;Fwd=1</xsl:if></xsl:attribute><xsl:value-of select="PONumber"/></a></td>
            <td><xsl:value-of select="VendorName"/>&#160;<xsl:value-of select="VendorId"/></td>
            <td><xsl:value-of select="CreatedBy"/></td>
            <td><xsl:value-of select="CreatedOn"/></td>
            <td><xsl:value-of select="TargetVal"/>&#160;<xsl:value-of select="Currency"/></td>
          </tr>
          <xsl:if test="Comments != ''"><tr><td colspan="5">Comments: <xsl:value-of select="Comments"/></td></tr></xsl:if>
        </xsl:for-each>
      </table>
    </body></html>
  </xsl:template>
</xsl:stylesheet>
