<?xml version="1.0" encoding="UTF-8"?>
<!-- ミドルウェアリスト: twl-master-editor 文書をHTMLにする (埋め込み用と同じページ) -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="middleware_e.xsl"/>
</xsl:stylesheet>
