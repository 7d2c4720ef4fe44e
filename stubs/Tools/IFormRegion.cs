// Stand-in for the VSTO runtime's IFormRegion (Microsoft.Office.Tools.Outlook).
namespace Microsoft.Office.Tools.Outlook
{
    public interface IFormRegion
    {
    }
}
