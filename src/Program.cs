/*
 * Asks the Windows Shell for the thumbnail of the file named by the first argument and saves its
 * extra-large bitmap as a PNG at the path in the second argument.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using Microsoft.WindowsAPICodePack.Shell;

namespace GenPaiLookThumbnailFramework
{
    class Program
    {
        public static void Main(string[] args)
        {
            // Any arguments after the second are ignored.
            if (args.Length < 2)
            {
                ShowHelp();

                return;
            }

            if (!File.Exists(args[0]))
            {
                Console.Error.WriteLine("File not exist.");

                return;
            }

            ShellThumbnail thumb = ShellFile
                .FromFilePath(args[0])
                .Thumbnail;

            // When ExtraLargeBitmap is null, nothing is written and no error is reported.
            thumb.ExtraLargeBitmap?.Save(args[1], ImageFormat.Png);
        }

        private static void ShowHelp()
        {
            Console.WriteLine("PaiLook Thumbnail Generator");
            Console.WriteLine("usage: pailook-thumb <input-file> <output-image>");
        }
    }
}
