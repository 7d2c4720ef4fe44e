// Stand-in for PowerPoint's Presentations collection (Microsoft.Office.Interop.PowerPoint): reads the slides in
// their order and the a:t text of each shape. Presentations are only read, never saved.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Office.Core;
using OfficeStubs;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Presentations : List<Presentation>
    {
        private static readonly XNamespace p = "http://schemas.openxmlformats.org/presentationml/2006/main";
        private static readonly XNamespace a = "http://schemas.openxmlformats.org/drawingml/2006/main";
        private static readonly XNamespace r = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        /// <summary>
        /// ReadOnly, Untitled and WithWindow are ignored, unlike in PowerPoint.
        /// </summary>
        public Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse, MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            string path = FileName, password = "";
            int mark = FileName.IndexOf("::");
            if (mark >= 0 && FileName.EndsWith("::") && FileName.Length >= mark + 4)
            {
                path = FileName.Substring(0, mark);
                password = FileName.Substring(mark + 2, FileName.Length - mark - 4);
            }
            Presentation presentation = new Presentation(this);
            using (var package = OfficePackage.OpenZip(path, password))
            {
                Dictionary<string, string> targets = XDocument.Load(package.GetEntry("ppt/_rels/presentation.xml.rels").Open())
                    .Root.Elements().ToDictionary(e => (string)e.Attribute("Id"), e => (string)e.Attribute("Target"));
                foreach (XElement slideId in XDocument.Load(package.GetEntry("ppt/presentation.xml").Open()).Descendants(p + "sldId"))
                {
                    XDocument slide = XDocument.Load(package.GetEntry("ppt/" + targets[(string)slideId.Attribute(r + "id")]).Open());
                    // Grouped shapes are listed singly, and shapes other than p:sp, such as
                    // pictures, are dropped. PowerPoint instead lists a group as one shape and
                    // keeps every shape.
                    presentation.Slides.Add(new Slide(presentation.Slides.Count + 1, slide.Descendants(p + "sp")
                        .Select(shape => new Shape(shape.Element(p + "txBody") == null ? null
                            : string.Join("\r", shape.Element(p + "txBody").Elements(a + "p").Select(para => string.Concat(para.Descendants(a + "t").Select(t => t.Value))))))
                        .ToList()));
                }
            }
            Add(presentation);
            return presentation;
        }
    }
}
