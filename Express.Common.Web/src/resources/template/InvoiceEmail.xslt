<?xml version="1.0" encoding="utf-8"?>
<!-- Blocked invoice notices (Email.Invoice.cs): MsgType 1 awaits release, 2 forwarded, 3 released (to its creator); Invoice holds the BAPI_INCINV_DETAIL_HEADER fields. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/Msg">
    <html><body>
      <p>Dear <xsl:value-of select="User/FirstName"/>&#160;<xsl:value-of select="User/LastName"/>,</p>
      <p><xsl:choose>
        <xsl:when test="MsgType = 1">The following blocked invoice awaits your release.</xsl:when>
        <xsl:when test="MsgType = 2">The following blocked invoice has been forwarded to you.</xsl:when>
        <xsl:otherwise>Your invoice has been released.</xsl:otherwise>
      </xsl:choose></p>
      <p><a href="{SystemInfo/URL}Approve.aspx?Id={Invoice/DocumentId}">Invoice <xsl:value-of select="Invoice/Inv_Doc_No"/></a>
        of <xsl:value-of select="Invoice/VendorName"/> (<xsl:value-of select="Invoice/VendorId"/>), reference <xsl:value-of select="Invoice/Ref_Doc_No"/>:
        <xsl:value-of select="Invoice/Gross_Amnt"/>&#160;<xsl:value-of select="Invoice/Currency"/></p>
      <xsl:if test="Invoice/Reason != ''"><p>Reason: <xsl:value-of select="Invoice/Reason"/></p></xsl:if>
      <xsl:if test="Invoice/Comments != ''"><p>Comments: <xsl:value-of select="Invoice/Comments"/></p></xsl:if>
    </body></html>
  </xsl:template>
</xsl:stylesheet>
