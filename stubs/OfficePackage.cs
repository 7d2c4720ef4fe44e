// Shared by the Word, Excel and PowerPoint stand-ins: opens an Office Open XML package, decrypting a
// password-protected one (an OLE file holding EncryptionInfo and EncryptedPackage) with NPOI, and puts a picture
// of found text on the clipboard for their copy-as-picture calls. Legacy binary formats (.doc, .xls, .ppt) can't
// be read and fail to open.
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NPOI.POIFS.Crypt;
using NPOI.POIFS.Crypt.Agile;
using NPOI.POIFS.FileSystem;

namespace OfficeStubs
{
    internal static class OfficePackage
    {
        // HRESULTs the Office programs give for a wrong password and for a file they can't open
        private const int WRONG_PASSWORD = unchecked((int)0x800A1520);
        private const int CANNOT_OPEN = unchecked((int)0x800A1066);

        /// <summary>The package's bytes; the password is ignored for a package that has none, as Office does.</summary>
        internal static Stream Open(string path, string password)
        {
            byte[] data = File.ReadAllBytes(path);
            if (data.Length > 1 && data[0] == 'P' && data[1] == 'K')
            {
                return new MemoryStream(data);
            }
            Decryptor decryptor;
            POIFSFileSystem fs;
            try
            {
                // NPOI finds the agile decryptor among the loaded assemblies: name it so that NPOI.OOXML is loaded.
                GC.KeepAlive(typeof(AgileDecryptor));
                fs = new POIFSFileSystem(new MemoryStream(data));
                decryptor = Decryptor.GetInstance(new EncryptionInfo(fs));
            }
            catch (Exception e)
            {
                throw new COMException("This file format can't be opened: " + path + " (" + e.Message + ")", CANNOT_OPEN);
            }
            if (!decryptor.VerifyPassword(password ?? ""))
            {
                throw new COMException("The password is incorrect: " + path, WRONG_PASSWORD);
            }
            MemoryStream package = new MemoryStream();
            decryptor.GetDataStream(fs).CopyTo(package);
            package.Position = 0;
            return package;
        }

        internal static ZipArchive OpenZip(string path, string password)
        {
            return new ZipArchive(Open(path, password), ZipArchiveMode.Read);
        }

        internal static void CopyPicture(string text)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 12))
            {
                Size size = TextRenderer.MeasureText(text, font);
                // Mono's clipboard keeps the bitmap itself, so it is not disposed here
                Bitmap bitmap = new Bitmap(Math.Max(size.Width, 1), Math.Max(size.Height, 1));
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                    TextRenderer.DrawText(graphics, text, font, Point.Empty, Color.Black);
                }
                Clipboard.SetImage(bitmap);
            }
        }
    }
}
