// Stands in for the Windows shell, absent here: the
// thumbnail is the image scaled to fit 256x256.
using System;
using System.Drawing;

namespace Microsoft.WindowsAPICodePack.Shell
{
    public class ShellFile
    {
        public ShellThumbnail Thumbnail { get; } = new ShellThumbnail();

        public static ShellFile FromFilePath(string path)
        {
            ShellFile file = new ShellFile();
            try
            {
                using (Image image = Image.FromFile(path))
                {
                    int longest = Math.Max(image.Width, image.Height);
                    file.Thumbnail.ExtraLargeBitmap = new Bitmap(image, image.Width * 256 / longest, image.Height * 256 / longest);
                }
            }
            catch (OutOfMemoryException)
            {
                // GDI+ throws this when the file holds no image.
            }

            return file;
        }
    }

    public class ShellThumbnail
    {
        public Bitmap ExtraLargeBitmap { get; internal set; }
    }
}
