// Stand-in for CDO's IBodyPart (CDO for Windows 2000): one MIME part, here an attachment.
namespace CDO
{
    public interface IBodyPart
    {
        string FileName { get; }

        void SaveToFile(string FileName);
    }
}
