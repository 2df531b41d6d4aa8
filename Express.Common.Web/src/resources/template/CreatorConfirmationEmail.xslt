<?xml version="1.0" encoding="utf-8"?>
<!-- To a PO's creator (Email.SendCreatorConfirmationEmail): MsgType 1 approved, 2 rejected. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/Msg">
    <html><body>
      <p>Dear <xsl:value-of select="User/FirstName"/>&#160;<xsl:value-of select="User/LastName"/>,</p>
      <p>Your purchase order <xsl:value-of select="PO/PONumber"/> (<xsl:value-of select="PO/VendorName"/>, <xsl:value-of select="PO/TargetVal"/>&#160;<xsl:value-of select="PO/Currency"/>) has been <xsl:choose><xsl:when test="MsgType = 1">approved</xsl:when><xsl:otherwise>rejected</xsl:otherwise></xsl:choose>.</p>
      <xsl:if test="PO/Comments != ''"><p>Comments: <xsl:value-of select="PO/Comments"/></p></xsl:if>
    </body></html>
  </xsl:template>
</xsl:stylesheet>
