/*
 * Moves file content between the Files table and the file system and keeps each stored file's Size
 * in step with its bytes. ReadContent picks the bytes for a File object, from disk when it has a
 * Path, and both AddFile and ModifyFile store their length as Size. AddFile takes the caller's
 * open Database, as DocumentsRepository passes it.
 */
using System;
using System.IO;
using Valvovo.Archiving.Repository.IRepository;
using File = Valvovo.Archiving.Model.File;

namespace Valvovo.Archiving.Repository
{
    public class FilesRepository : IFilesRepository
    {
        #region File system

        public void ReadFileBytesAndSaveToFileSystem(Guid fileId, string targetPath)
        {
            using (var db = new Database())
            {
                // No row throws FileNotFoundException with the id as message; a NULL Content
                // writes an empty file.
                var content = db.Query("SELECT Content FROM Files WHERE ID = @p0", reader => reader.IsDBNull(0) ? new byte[0] : (byte[])reader.GetValue(0), fileId);
                if (content.Count == 0)
                {
                    throw new FileNotFoundException(fileId.ToString());
                }

                SaveToFileSystem(content[0], targetPath);
            }
        }

        public void ReadFileBytesAndSaveToFileSystem(string sourcePath, string targetPath)
        {
            // Copies straight between paths, overwriting the target.
            System.IO.File.Copy(sourcePath, targetPath, true);
        }

        public void SaveToFileSystem(byte[] bytes, string targetPath)
        {
            // A null array writes an empty file; an existing target is overwritten.
            System.IO.File.WriteAllBytes(targetPath, bytes ?? new byte[0]);
        }

        #endregion

        #region Stored files

        /// <returns>the maximum size in bytes of the file format that the file's document type allows for the file's extension, 0 when it allows none</returns>
        public int GetFileMaxAllowedSize(Guid fileId)
        {
            using (var db = new Database())
            {
                // Joins the file to its document and to that type's formats whose extension
                // matches ignoring case; no matching format gives null, reported as 0.
                var size = db.Scalar("SELECT ff.MaximumSize FROM Files f JOIN Documents d ON d.ID = f.DocumentID " +
                    "JOIN FileFormats ff ON ff.DocumentTypeID = d.DocumentTypeID AND lower(ff.Extension) = lower(f.FileExtension) WHERE f.ID = @p0", fileId);
                return size == null ? 0 : (int)(long)size;
            }
        }

        public void ModifyFile(File file)
        {
            // Content is read before the database is opened, and Size comes from its length, not
            // from file.Size; only name, extension, size and content change.
            var content = ReadContent(file);
            using (var db = new Database())
            {
                db.Execute("UPDATE Files SET FileName = @p1, FileExtension = @p2, Size = @p3, Content = @p4 WHERE ID = @p0",
                    file.ID, file.FileName, file.FileExtension, content.Length, content);
            }

            // The object's Size is updated only after the row is written.
            file.Size = content.Length;
        }

        internal static void AddFile(Database db, File file)
        {
            var content = ReadContent(file);
            db.Execute("INSERT INTO Files (ID, DocumentID, FileName, FileExtension, Size, CreationDate, Content) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                file.ID, file.DocumentId, file.FileName, file.FileExtension, content.Length, file.CreationDate, content);
            file.Size = content.Length;
        }

        /// <summary>
        /// The content of a file is read from its Path where it has one (a file from disk or edited outside), else taken from its FileData.
        /// </summary>
        private static byte[] ReadContent(File file)
        {
            if (!string.IsNullOrEmpty(file.Path))
            {
                // FileShare.ReadWrite lets the file be read while another process still has it
                // open for writing.
                using (var stream = new FileStream(file.Path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    return memory.ToArray();
                }
            }

            // No FileData or no bytes gives an empty array.
            return file.FileData?.FileBytes ?? new byte[0];
        }

        #endregion
    }
}
