/*
 * Manages temporary folders for each file under one root in the system temp path, laid out as
 * root/documentId/fileId. GetFileTempFolder records each folder it creates in a static set, and
 * DeleteTempFoldersAndFiles removes every other file folder under the root, then any document
 * folder left empty.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Valvovo.Archiving.Utility
{
    public static class FilePaths
    {
        private static readonly string tempRoot = Path.Combine(Path.GetTempPath(), "Valvovo.Archiving");
        private static readonly HashSet<string> sessionFolders = new HashSet<string>();

        public static string GetFileTempFolder(Guid documentId, Guid fileId, ref string errorMessage)
        {
            var folder = Path.Combine(tempRoot, documentId.ToString(), fileId.ToString());
            // On failure the message goes to errorMessage and the path is still returned, though
            // the folder may not exist; on success errorMessage is left as passed.
            try
            {
                Directory.CreateDirectory(folder);
                sessionFolders.Add(folder);
            }
            catch (Exception exception)
            {
                errorMessage = exception.Message;
            }

            return folder;
        }

        public static Guid GetFileIdFromFolderName(string fullPath)
        {
            Guid fileId;
            // Reads the name of the file's parent folder, so ".../docId/fileId/a.pdf" gives
            // fileId; a name that is not a Guid yields default(Guid).
            Guid.TryParse(Path.GetFileName(Path.GetDirectoryName(fullPath)), out fileId);
            return fileId;
        }

        public static void DeleteTempFoldersAndFiles()
        {
            if (!Directory.Exists(tempRoot))
            {
                return;
            }

            foreach (var documentFolder in Directory.GetDirectories(tempRoot))
            {
                foreach (var fileFolder in Directory.GetDirectories(documentFolder))
                {
                    // Folders created in this process are kept, matched as exact path strings.
                    if (sessionFolders.Contains(fileFolder))
                    {
                        continue;
                    }

                    try
                    {
                        // Locked or denied folders are left for a later call, and their document
                        // folder then stays too because it is not empty.
                        Directory.Delete(fileFolder, true);
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }

                if (Directory.GetDirectories(documentFolder).Length == 0 && Directory.GetFiles(documentFolder).Length == 0)
                {
                    Directory.Delete(documentFolder);
                }
            }
        }
    }
}
