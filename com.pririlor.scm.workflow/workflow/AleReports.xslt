<?xml version="1.0" encoding="utf-8"?>
<!-- The ALE XSLT of SELNORELGenericProducer (init parameter SSAALEXSLTLocation): turns the ALE
     reports posted to MelnoVex (ECReports) into the form AleReportsEvent.FromXml reads. The
     logical readers come from the reports' <extension><logicalReaders><logicalReader>, each tag
     from a group member's <rawHex> (urn:epc:raw:<bits>.x<hex EPC>), its extended data from the
     member's <extension> children, which the producer has already written in hex. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template match="/">
    <AleReportsEvent>
      <xsl:for-each select="/*/extension/logicalReaders/logicalReader">
        <LogicalReader><xsl:value-of select="." /></LogicalReader>
      </xsl:for-each>
      <xsl:for-each select="/*/reports/report/group/groupList/member">
        <Tag value="{substring-after(rawHex, '.x')}">
          <xsl:for-each select="extension/*">
            <Data name="{local-name()}"><xsl:value-of select="." /></Data>
          </xsl:for-each>
        </Tag>
      </xsl:for-each>
    </AleReportsEvent>
  </xsl:template>
</xsl:stylesheet>
