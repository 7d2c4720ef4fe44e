// Stand-in for CDO's IDataSource (CDO for Windows 2000): binds a message to the stream it is read from.
namespace CDO
{
    public interface IDataSource
    {
        void OpenObject(object Source, string InterfaceName);

        void Save();
    }
}
