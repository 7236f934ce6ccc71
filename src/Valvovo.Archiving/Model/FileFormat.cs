/*
 * A file extension allowed for a document type, with its maximum size.
 */
using System;

namespace Valvovo.Archiving.Model
{
    [Serializable]
    public class FileFormat
    {
        public Guid ID { get; set; }

        public Guid DocumentTypeID { get; set; }

        public string Extension { get; set; }

        public int MaximumSize { get; set; }
    }
}
