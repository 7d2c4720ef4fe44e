// Stand-in for ADODB's StreamClass (ADO): holds the bytes of the file loaded into it.
using System.IO;

namespace ADODB
{
    public class StreamClass : Stream
    {
        internal MemoryStream Data { get; private set; }

        public void Open()
        {
            Data = new MemoryStream();
        }

        public void LoadFromFile(string FileName)
        {
            Data = new MemoryStream(File.ReadAllBytes(FileName));
        }

        public void Flush()
        {
            Data.Flush();
        }

        public void Close()
        {
            Data.Dispose();
            Data = null;
        }
    }
}
