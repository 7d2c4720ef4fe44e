// Stand-in for Word's Documents collection (Microsoft.Office.Interop.Word). Documents are only read, never saved.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using OfficeStubs;

namespace Microsoft.Office.Interop.Word
{
    public class Documents : List<Document>
    {
        private static readonly XNamespace w = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        /// <summary>
        /// In this stub ConfirmConversions, ReadOnly and AddToRecentFiles are ignored and only the
        /// main part's text and page breaks are read, unlike Word, which opens the whole document.
        /// </summary>
        public Document Open(object FileName, object ConfirmConversions = null, object ReadOnly = null, object AddToRecentFiles = null, object PasswordDocument = null)
        {
            XDocument xml;
            using (var package = OfficePackage.OpenZip((string)FileName, (string)PasswordDocument))
            {
                xml = XDocument.Load(package.GetEntry("word/document.xml").Open());
            }
            // Word's text: a paragraph ends in "\r", a page break is "\f"
            StringBuilder text = new StringBuilder();
            foreach (XElement paragraph in xml.Descendants(w + "p"))
            {
                foreach (XElement element in paragraph.Descendants())
                {
                    if (element.Name == w + "t") text.Append(element.Value);
                    if (element.Name == w + "br" && (string)element.Attribute(w + "type") == "page") text.Append('\f');
                }
                text.Append('\r');
            }
            Document document = new Document(this, text.ToString());
            Add(document);
            return document;
        }
    }
}
