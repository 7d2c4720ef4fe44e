// Stand-in for Office's MsoTriState (Microsoft.Office.Core, office.dll).
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0
    }
}
