// Stand-in for the VSTO runtime's FormRegionCollectionBase (Microsoft.Office.Tools.Outlook).
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Microsoft.Office.Tools.Outlook
{
    public abstract class FormRegionCollectionBase : ReadOnlyCollection<IFormRegion>
    {
        protected FormRegionCollectionBase(IList<IFormRegion> list) : base(list)
        {
        }
    }
}
