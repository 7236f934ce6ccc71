/*
 * A document type with its number, names, security level, fields and allowed file formats. A new
 * one starts at Low security with empty field and format lists.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model.Enumerations;

namespace Valvovo.Archiving.Model
{
    [Serializable]
    public class DocumentType
    {
        public DocumentType()
        {
            Security = SecurityLevel.Low;
            Fields = new List<DocumentTypeField>();
            FileFormats = new List<FileFormat>();
        }

        public Guid ID { get; set; }

        public long Number { get; set; }

        public string Name { get; set; }

        public string LatinName { get; set; }

        public SecurityLevel Security { get; set; }

        public ICollection<DocumentTypeField> Fields { get; set; }

        public ICollection<FileFormat> FileFormats { get; set; }
    }
}
