// Stand-in for the VSTO runtime's RibbonCollectionBase (Microsoft.Office.Tools.Ribbon).
namespace Microsoft.Office.Tools.Ribbon
{
    public abstract class RibbonCollectionBase
    {
        protected RibbonCollectionBase(RibbonFactory factory)
        {
        }
    }
}
