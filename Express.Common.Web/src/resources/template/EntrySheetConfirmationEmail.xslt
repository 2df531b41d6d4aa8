<?xml version="1.0" encoding="utf-8"?>
<!-- To a service entry sheet's creator once it is fully released (CacheEngine.ReleaseServiceEntry); EntrySheet holds the BAPIESSR fields. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/Msg">
    <html><body>
      <p>Dear <xsl:value-of select="User/FirstName"/>&#160;<xsl:value-of select="User/LastName"/>,</p>
      <p>Your service entry sheet <xsl:value-of select="EntrySheet/Sheet_No"/> (<xsl:value-of select="EntrySheet/Short_Text"/>, purchase order <xsl:value-of select="EntrySheet/Po_Number"/>, <xsl:value-of select="EntrySheet/Net_Value"/>&#160;<xsl:value-of select="EntrySheet/Currency"/>) has been released.</p>
      <xsl:if test="EntrySheet/Comments != ''"><p>Comments: <xsl:value-of select="EntrySheet/Comments"/></p></xsl:if>
    </body></html>
  </xsl:template>
</xsl:stylesheet>
