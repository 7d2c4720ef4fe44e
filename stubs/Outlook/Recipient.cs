// Stand-in for Outlook's Recipient (Microsoft.Office.Interop.Outlook).
namespace Microsoft.Office.Interop.Outlook
{
    public class Recipient
    {
        public string Address { get; set; } = "";

        public int Type { get; set; } = (int)OlMailRecipientType.olTo;

        /// <summary>
        /// Unlike Outlook's, independent of Address.
        /// </summary>
        public AddressEntry AddressEntry { get; } = new AddressEntry();
    }
}
