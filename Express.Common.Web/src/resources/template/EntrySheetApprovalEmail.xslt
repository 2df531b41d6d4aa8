<?xml version="1.0" encoding="utf-8"?>
<!-- Service entry sheets awaiting an approver (Email.SendEntrySheetApproverEmail): MsgType 1 periodic summary, 2 release request, 3 release summary; each EntrySheet holds the BAPIESSR fields. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/Msg">
    <html><body>
      <p>Dear <xsl:value-of select="User/FirstName"/>&#160;<xsl:value-of select="User/LastName"/>,</p>
      <p><xsl:choose>
        <xsl:when test="MsgType = 1">Your service entry sheet release summary (<xsl:value-of select="User/SummaryFrequencyDesc"/>): <xsl:value-of select="Count"/> service entry sheet(s) await your release.</xsl:when>
        <xsl:when test="MsgType = 2">The following service entry sheet requires your release.</xsl:when>
        <xsl:when test="MsgType = 3">You have <xsl:value-of select="Count"/> new service entry sheets to release.</xsl:when>
      </xsl:choose></p>
      <table border="1" cellpadding="3">
        <tr><th>Entry sheet</th><th>Description</th><th>Purchase order</th><th>Created by</th><th>Created on</th><th>Value</th></tr>
        <xsl:for-each select="EntrySheet">
          <tr>
            <td><a href="{/Msg/SystemInfo/URL}Approve.aspx?Id={Sheet_No}"><xsl:value-of select="Sheet_No"/></a></td>
            <td><xsl:value-of select="Short_Text"/></td>
            <td><xsl:value-of select="Po_Number"/></td>
            <td><xsl:value-of select="Created_By"/></td>
            <td><xsl:value-of select="Created_On"/></td>
            <td><xsl:value-of select="Net_Value"/>&#160;<xsl:value-of select="Currency"/></td>
          </tr>
        </xsl:for-each>
      </table>
    </body></html>
  </xsl:template>
</xsl:stylesheet>
