/*
 * A stored file's metadata, with its bytes kept apart in FileData.
 */
using System;
using Valvovo.Archiving.Utility;

namespace Valvovo.Archiving.Model
{
    [Serializable]
    public class File
    {
        public Guid ID { get; set; }

        public Guid DocumentId { get; set; }

        public string FileName { get; set; }

        public string FileExtension { get; set; }

        public int Size { get; set; }

        public DateTime CreationDate { get; set; }

        public string Path { get; set; }

        public FileData FileData { get; set; }

        /// <summary>
        /// Copies the file through ObjectCopier and makes sure the copy has a FileData, an empty
        /// one when the source had none.
        /// </summary>
        public File CopyNew()
        {
            var file = ObjectCopier.Copy(this);
            file.FileData = file.FileData ?? new FileData();
            return file;
        }
    }
}
