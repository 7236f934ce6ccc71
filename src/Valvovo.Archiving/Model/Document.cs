/*
 * A stored document: its names, security level, document type, files and field values, plus who
 * created and last changed it and when. Both constructors start with empty Files and FieldsValues,
 * so items can be added at once. The parameterless constructor gives the document Low security.
 */
using System;
using System.Collections.Generic;
using Valvovo.Archiving.Model.Enumerations;

namespace Valvovo.Archiving.Model
{
    [Serializable]
    public class Document
    {
        public Document()
            : this(SecurityLevel.Low)
        {
        }

        public Document(SecurityLevel security)
        {
            Security = security;
            Files = new List<File>();
            FieldsValues = new List<DocumentFieldValue>();
        }

        public Guid ID { get; set; }

        public string Name { get; set; }

        public string LatinName { get; set; }

        public SecurityLevel Security { get; set; }

        public Guid DocumentTypeID { get; set; }

        public DocumentType DocumentType { get; set; }

        public ICollection<File> Files { get; set; }

        public ICollection<DocumentFieldValue> FieldsValues { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime? ModifyDate { get; set; }

        public Guid AddedBy { get; set; }

        public Guid ModifiedBy { get; set; }
    }
}
