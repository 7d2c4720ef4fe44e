// Stand-in for ADODB's Stream interface (ADO): a stream of a file's bytes.
namespace ADODB
{
    public interface Stream
    {
        void Open();

        void LoadFromFile(string FileName);

        void Flush();

        void Close();
    }
}
