// Stand-in for the VSTO runtime's RibbonFactory (Microsoft.Office.Tools.Ribbon).
namespace Microsoft.Office.Tools.Ribbon
{
    public class RibbonFactory
    {
    }
}
