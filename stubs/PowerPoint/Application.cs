// Stand-in for PowerPoint's Application (Microsoft.Office.Interop.PowerPoint): opens .pptx and .pptm presentations,
// protected ones with the password given as "file::password::". Legacy .ppt files can't be read and fail to open.
namespace Microsoft.Office.Interop.PowerPoint
{
    public class Application
    {
        public Presentations Presentations { get; } = new Presentations();

        public void Quit()
        {
            Presentations.Clear();
        }
    }
}
