/*
 * Returns a file's FileInfo only after briefly opening the file for reading with read-write
 * sharing, so a missing or unreadable file throws here.
 */
using System.IO;

namespace Valvovo.Archiving.FileManager
{
    public static class FileManager
    {
        public static FileInfo GetFileInfo(string path)
        {
            using (new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
            }

            return new FileInfo(path);
        }
    }
}
