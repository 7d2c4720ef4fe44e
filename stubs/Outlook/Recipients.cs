// Stand-in for Outlook's Recipients collection (Microsoft.Office.Interop.Outlook).
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Zero-based, unlike Outlook's one-based collection.
    /// </summary>
    public class Recipients : List<Recipient>
    {
        public Recipient Add(string Name)
        {
            Recipient recipient = new Recipient { Address = Name };
            Add(recipient);
            return recipient;
        }
    }
}
