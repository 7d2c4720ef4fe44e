// Stand-in for Outlook's PropertyAccessor (Microsoft.Office.Interop.Outlook): keeps the properties set on a mail.
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Outlook
{
    public class PropertyAccessor
    {
        internal Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();

        public void SetProperty(string SchemaName, object Value)
        {
            Properties[SchemaName] = Value;
        }
    }
}
