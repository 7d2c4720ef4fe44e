// Stand-in for Outlook's ExchangeUser (Microsoft.Office.Interop.Outlook).
namespace Microsoft.Office.Interop.Outlook
{
    public class ExchangeUser
    {
        public string PrimarySmtpAddress { get; set; }
    }
}
