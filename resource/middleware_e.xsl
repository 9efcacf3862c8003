<?xml version="1.0" encoding="UTF-8"?>
<!-- ミドルウェアリスト: twl-master-editor 文書をHTMLにする (XMLに埋め込まれる) -->
<xsl:stylesheet version="1.0" id="stylesheet" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="UTF-8"/>
  <xsl:template match="/twl-master-editor">
    <html>
      <head>
        <title>Middleware List</title>
      </head>
      <body>
        <table border="1">
          <tr><th>Product Name</th><td><xsl:value-of select="game/product-name"/></td></tr>
          <tr><th>Title Name</th><td><xsl:value-of select="game/title-name"/></td></tr>
          <tr><th>Game Code</th><td><xsl:value-of select="game/game-code"/></td></tr>
          <tr><th>ROM Version</th><td><xsl:value-of select="game/rom-version"/></td></tr>
          <tr><th>Submit Version</th><td><xsl:value-of select="game/submit-version"/></td></tr>
        </table>
        <br/>
        <table border="1">
          <tr><th>Publisher</th><th>Name</th></tr>
          <xsl:for-each select="middleware-list/middleware">
            <tr><td><xsl:value-of select="publisher"/></td><td><xsl:value-of select="name"/></td></tr>
          </xsl:for-each>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
