/*
 * Writes stored document files to disk, one folder per document, named after the document's main
 * or Latin name. Whenever a target path already exists, it raises FileExist, and the handler's
 * choice decides whether to skip the file, write a numbered copy or overwrite it. DocumentExported
 * fires once per document after that document's files are written. One FilesRepository instance
 * writes the bytes for the whole export.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;

namespace Valvovo.Archiving.Export
{
    /// <summary>
    /// Writes the files of each document into a subfolder of the export folder named after the document.
    /// </summary>
    public class DocumentExport
    {
        public event Action DocumentExported;

        public event Action<CheckOverrideFileEventArgs> FileExist;

        public void ExportDocumentFiles(string folder, List<Document> documents, bool isLatin)
        {
            var filesRepository = new FilesRepository();
            foreach (var document in documents)
            {
                // The Latin name is used only when requested and not blank; otherwise the main
                // name is used.
                var name = isLatin && !string.IsNullOrWhiteSpace(document.LatinName) ? document.LatinName : document.Name;
                var documentFolder = Path.Combine(folder, ToFileName(name));
                Directory.CreateDirectory(documentFolder);
                foreach (var file in document.Files)
                {
                    // The target is FileName plus a dot and the extension when one is set, so
                    // "scan" and "pdf" give "scan.pdf"; invalid characters become underscores.
                    var target = Path.Combine(documentFolder, ToFileName(string.IsNullOrEmpty(file.FileExtension) ? file.FileName : file.FileName + "." + file.FileExtension));
                    if (System.IO.File.Exists(target))
                    {
                        var args = new CheckOverrideFileEventArgs(target);
                        // With no handler, Action keeps its default CreateCopy (0), so an existing
                        // file is overwritten only when a handler picks ReplaceFile.
                        FileExist?.Invoke(args);
                        if (args.Action == FileExistsAction.SkipFile)
                        {
                            continue;
                        }

                        if (args.Action == FileExistsAction.CreateCopy)
                        {
                            target = GetCopyPath(target);
                        }
                    }

                    filesRepository.ReadFileBytesAndSaveToFileSystem(file.ID, target);
                }

                // Raised even when every file of the document was skipped.
                DocumentExported?.Invoke();
            }
        }

        private static string ToFileName(string name)
        {
            // Maps each character that is invalid in a file name to '_', so "A/B" becomes "A_B"; a
            // null name throws here.
            return new string(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
        }

        private static string GetCopyPath(string path)
        {
            var folder = Path.GetDirectoryName(path);
            var name = Path.GetFileNameWithoutExtension(path);
            var extension = Path.GetExtension(path);
            // Tries "name (2).ext", then "(3)" and so on until a free path is found, so report.pdf
            // becomes "report (2).pdf" when that name is free.
            var copy = 2;
            string copyPath;
            do
            {
                copyPath = Path.Combine(folder, name + " (" + copy++ + ")" + extension);
            }
            while (System.IO.File.Exists(copyPath));

            return copyPath;
        }

        /// <summary>
        /// The handler sets Action, and FileName holds the full path that already exists.
        /// </summary>
        public class CheckOverrideFileEventArgs : EventArgs
        {
            public CheckOverrideFileEventArgs(string fileName)
            {
                FileName = fileName;
            }

            public string FileName { get; private set; }

            public FileExistsAction Action { get; set; }
        }
    }
}
