// Stand-in for a CDO body part (CDO for Windows 2000): an attachment of a MIME message read by MsgReader.
using System.IO;
using MsgReader.Mime;

namespace CDO
{
    internal class BodyPart : IBodyPart
    {
        private readonly MessagePart part;

        internal BodyPart(MessagePart part)
        {
            this.part = part;
        }

        public string FileName
        {
            get { return part.FileName; }
        }

        public void SaveToFile(string FileName)
        {
            File.WriteAllBytes(FileName, part.Body);
        }
    }
}
