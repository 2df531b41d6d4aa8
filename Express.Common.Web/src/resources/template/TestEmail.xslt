<?xml version="1.0" encoding="utf-8"?>
<!-- The test e-mail of Email Setup (EmailBase.SendSampleEmail). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/Msg">
    <html><body><p>This is a test e-mail: the e-mail settings of the approval applications work.</p></body></html>
  </xsl:template>
</xsl:stylesheet>
