<?xml version="1.0" encoding="utf-8"?>
<!-- Turns the data set that KRea.Files.ExportXL writes (NewDataSet/Table: Name, Parameters/RowParameters/
     CellParameters, Row/Cell: Style, Cmnt, Type, Value) into an Excel XML workbook (SpreadsheetML), one sheet
     per table: the parameter rows first (each label spanning its Across columns), then the data rows. -->
<xsl:stylesheet version="1.0"
    xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns="urn:schemas-microsoft-com:office:spreadsheet"
    xmlns:ss="urn:schemas-microsoft-com:office:spreadsheet">
  <xsl:output method="xml" omit-xml-declaration="yes" indent="no"/>

  <xsl:template match="/NewDataSet">
    <Workbook>
      <Styles>
        <Style ss:ID="Default" ss:Name="Normal"/>
        <Style ss:ID="Header"><Font ss:Bold="1"/></Style>
        <Style ss:ID="Item"/>
        <Style ss:ID="ColumnHeader">
          <Font ss:Bold="1"/>
          <Interior ss:Color="#D9D9D9" ss:Pattern="Solid"/>
          <Alignment ss:Horizontal="Center" ss:WrapText="1"/>
        </Style>
      </Styles>
      <xsl:apply-templates select="Table"/>
    </Workbook>
  </xsl:template>

  <xsl:template match="Table">
    <Worksheet>
      <xsl:attribute name="ss:Name">
        <xsl:choose>
          <xsl:when test="string(Name)"><xsl:value-of select="substring(Name, 1, 31)"/></xsl:when>
          <xsl:otherwise><xsl:value-of select="concat('Feuille', position())"/></xsl:otherwise>
        </xsl:choose>
      </xsl:attribute>
      <Table>
        <xsl:for-each select="Parameters/RowParameters">
          <Row>
            <xsl:for-each select="CellParameters">
              <Cell ss:Index="{Index + 1}" ss:StyleID="{Style}">
                <xsl:if test="Across &gt; 1">
                  <xsl:attribute name="ss:MergeAcross"><xsl:value-of select="Across - 1"/></xsl:attribute>
                </xsl:if>
                <Data ss:Type="String"><xsl:value-of select="Label"/></Data>
              </Cell>
            </xsl:for-each>
          </Row>
        </xsl:for-each>
        <xsl:for-each select="Row">
          <Row>
            <xsl:for-each select="Cell">
              <Cell ss:StyleID="{Style}">
                <Data ss:Type="{Type}"><xsl:value-of select="Value"/></Data>
                <xsl:if test="Cmnt">
                  <Comment><Data><xsl:value-of select="Cmnt"/></Data></Comment>
                </xsl:if>
              </Cell>
            </xsl:for-each>
          </Row>
        </xsl:for-each>
      </Table>
    </Worksheet>
  </xsl:template>
</xsl:stylesheet>
