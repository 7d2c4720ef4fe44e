// Stand-in for Excel's Application (Microsoft.Office.Interop.Excel): opens .xlsx and .xlsm workbooks, protected ones
// with their password, reading their cells with NPOI. Legacy .xls and binary .xlsb workbooks can't be read and fail to open.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
            Workbooks.Clear();
        }
    }
}
