// Stand-in for Outlook's AddressEntry (Microsoft.Office.Interop.Outlook): "SMTP", or "EX" for an Exchange user.
namespace Microsoft.Office.Interop.Outlook
{
    public class AddressEntry
    {
        public string Type { get; set; } = "SMTP";

        public string Address { get; set; } = "";

        public ExchangeUser GetExchangeUser()
        {
            return Type == "EX" ? new ExchangeUser { PrimarySmtpAddress = Address } : null;
        }
    }
}
