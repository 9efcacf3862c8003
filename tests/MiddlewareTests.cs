/*
 * An xUnit test exports the loaded image's middleware list as HTML and as XML carrying its own
 * XSLT stylesheet. It then checks that running the embedded stylesheet over the XML reproduces the
 * HTML text exactly.
 */
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using Xunit;

namespace MasterEditorTWL.Tests
{
    public class MiddlewareTests
    {
        [Fact]
        public void ListsNameEveryMiddlewareAndCarryTheirStylesheet()
        {
            string dir = TestRom.NewDir();
            string html = Path.Combine(dir, "list.html");
            string xml = Path.Combine(dir, "list.xml");
            using (Probe p = new Probe())
            {
                p.Call("loadSrl", TestRom.Write(TestRom.Build()));
                Assert.True((bool)p.Call("saveMiddlewareListHtml", html));
                Assert.True((bool)p.Call("saveMiddlewareListXmlEmbeddedXsl", xml));
            }
            string page = File.ReadAllText(html);
            // The HTML must contain each expected string from the test image.
            foreach (string name in new[] { "NINTENDO", "WiFi", "ACME", "Sound", "ABCJ" })
            {
                Assert.Contains(name, page);
            }

            XmlDocument doc = new XmlDocument();
            doc.Load(xml);
            // The test image holds two middleware entries.
            Assert.Equal(2, doc.SelectNodes("/twl-master-editor/middleware-list/middleware").Count);
            XmlElement sheet = (XmlElement)doc.SelectSingleNode("/twl-master-editor/*[@id='stylesheet']");
            Assert.Equal("http://www.w3.org/1999/XSL/Transform", sheet.NamespaceURI);

            // the XML list shown through the stylesheet it carries is the HTML list
            XmlDocument xsl = new XmlDocument();
            // The stylesheet element is copied into a document of its own so XslCompiledTransform
            // can load it. The output is written with the stylesheet's own settings so it can
            // match the HTML text.
            xsl.AppendChild(xsl.ImportNode(sheet, true));
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(xsl);
            string shown = Path.Combine(dir, "shown.html");
            using (XmlWriter writer = XmlWriter.Create(shown, transform.OutputSettings))
            {
                transform.Transform(doc, writer);
            }
            Assert.Equal(page, File.ReadAllText(shown));
        }
    }
}
