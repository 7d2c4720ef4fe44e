// Stand-in for PowerPoint's Presentation (Microsoft.Office.Interop.PowerPoint).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Presentation
    {
        private readonly Presentations presentations;

        internal Presentation(Presentations presentations)
        {
            this.presentations = presentations;
        }

        /// <summary>
        /// Zero-based list, while PowerPoint's Slides collection is one-based.
        /// </summary>
        public List<Slide> Slides { get; } = new List<Slide>();

        public void Close()
        {
            presentations.Remove(this);
        }
    }
}
