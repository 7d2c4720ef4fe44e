// Stand-in for PowerPoint's Slide (Microsoft.Office.Interop.PowerPoint).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Slide
    {
        internal Slide(int slideIndex, List<Shape> shapes)
        {
            SlideIndex = slideIndex;
            Shapes = shapes;
        }

        public int SlideIndex { get; }

        /// <summary>
        /// Zero-based, unlike PowerPoint's one-based Shapes.
        /// </summary>
        public List<Shape> Shapes { get; }
    }
}
