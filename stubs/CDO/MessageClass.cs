// Stand-in for CDO's MessageClass (CDO for Windows 2000): a MIME message (.eml) opened from an ADODB stream,
// parsed by MsgReader, with its attachments.
using System.Collections.Generic;
using System.Linq;
using MsgReader.Mime;

namespace CDO
{
    public class MessageClass : IDataSource
    {
        public IDataSource DataSource
        {
            get { return this; }
        }

        public List<IBodyPart> Attachments { get; private set; } = new List<IBodyPart>();

        public void OpenObject(object Source, string InterfaceName)
        {
            System.IO.MemoryStream data = ((ADODB.StreamClass)Source).Data;
            data.Position = 0;
            Message message = Message.Load(data);
            Attachments = message.Attachments.Select(part => (IBodyPart)new BodyPart(part)).ToList();
        }

        // The message was not changed, so there is nothing to write back to its source.
        public void Save()
        {
        }
    }
}
