<?xml version="1.0" encoding="utf-8"?>
<!-- To a requisition's creator (Email.SendCreatorConfirmationEmail for a requisition): MsgType 1 approved, 2 rejected. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/Msg">
    <html><body>
      <p>Dear <xsl:value-of select="User/FirstName"/>&#160;<xsl:value-of select="User/LastName"/>,</p>
      <p>These items of your purchase requisition <xsl:value-of select="PR/PRNumber"/> have been <xsl:choose><xsl:when test="MsgType = 1">approved</xsl:when><xsl:otherwise>rejected</xsl:otherwise></xsl:choose>:</p>
      <table border="1" cellpadding="3">
        <tr><th>Item</th><th>Description</th><th>Quantity</th><th>Value</th></tr>
        <xsl:for-each select="PR/Item">
          <tr><td><xsl:value-of select="Item"/></td><td><xsl:value-of select="ShortText"/></td><td><xsl:value-of select="Quantity"/>&#160;<xsl:value-of select="Unit"/></td><td><xsl:value-of select="Total"/>&#160;<xsl:value-of select="Currency"/></td></tr>
        </xsl:for-each>
      </table>
      <xsl:if test="PR/Comments != ''"><p>Comments: <xsl:value-of select="PR/Comments"/></p></xsl:if>
    </body></html>
  </xsl:template>
</xsl:stylesheet>
