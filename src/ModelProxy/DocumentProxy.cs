/*
 * Wraps a Document model for UI binding, so reads and writes go straight to the wrapped document,
 * and each setter reports the change through the inherited SetProperty. Name and LatinName carry
 * validation attributes limiting them to 250 characters, with Name required. Counts, sizes, date
 * text and the localized type name are recomputed from the document on every read rather than
 * cached. RowNumber and DocumentSourceName exist only on the proxy and are never written to the
 * document. HiddenFieldsValues also flags each hidden field value it returns, so reading it
 * changes those objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Properties;

namespace Valvovo.ArchivingUI.ModelProxy
{
    public class DocumentProxy : ValidatableBindableBase
    {
        /// <summary>
        /// The document
        /// </summary>
        private Document document;

        public Document Document
        {
            get { return document; }
        }

        public DocumentProxy(Document document)
        {
            // The row number starts at 1 and belongs to the proxy alone; Document has no matching
            // value.
            rowNumber = 1;
            this.document = document;
        }

        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        public Guid ID
        {
            get { return document.ID; }
            set
            {
                // The document is updated first, and SetProperty gets a local holding the prior
                // value, so its own assignment touches only that local and not the document.
                Guid oldVal = document.ID;
                document.ID = value;
                SetProperty(ref oldVal, value);
            }
        }

        private int rowNumber;
        public int RowNumber
        {
            get { return rowNumber; }
            set { SetProperty(ref rowNumber, value); }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        [MaxLength(250, ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "MaxLengthExceeded")]
        [Required(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "NameIsRequired")]
        public string Name
        {
            get { return document.Name; }
            set
            {
                string oldVal = document.Name;
                document.Name = value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Gets or sets the latin name.
        /// </summary>
        /// <value>
        /// The latin name.
        /// </value>
        [MaxLength(250, ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "MaxLengthExceeded")]
        public string LatinName
        {
            get { return document.LatinName; }
            set
            {
                string oldVal = document.LatinName;
                document.LatinName = value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Gets or sets the security level.
        /// </summary>
        /// <value>
        /// The security level.
        /// </value>
        public int Security
        {
            // Security is exposed as an int and cast to and from SecurityLevel, so a caller may
            // set an int that matches no named level.
            get { return (int)document.Security; }
            set
            {
                int oldVal = (int)document.Security;
                document.Security = (SecurityLevel)value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Gets the name of the document type.
        /// </summary>
        /// <value>
        /// The name of the document type.
        /// </value>
        public string DocumentTypeName
        {
            get
            {
                if (DocumentType != null)
                {
                    // The Latin name is shown only when Configuration.IsLatin is set and the type
                    // has a non-empty LatinName; otherwise Name is used, and "" when no type is
                    // attached.
                    if (Configuration.IsLatin && !string.IsNullOrEmpty(DocumentType.LatinName))
                        return DocumentType.LatinName;
                    return DocumentType.Name;
                }
                return "";
            }
        }

        /// <summary>
        /// Gets the document type identifier.
        /// </summary>
        /// <value>
        /// The document type identifier.
        /// </value>
        public Guid DocumentTypeID
        {
            get { return document.DocumentTypeID; }
            set
            {
                Guid oldVal = document.DocumentTypeID;
                document.DocumentTypeID = value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Gets or sets the document type.
        /// </summary>
        public DocumentType DocumentType
        {
            get { return document.DocumentType; }
            set
            {
                var oldVal = document.DocumentType;
                document.DocumentType = value;
                SetProperty(ref oldVal,  value);
            }
        }

        /// <summary>
        /// Gets or sets the files.
        /// </summary>
        /// <value>
        /// The files.
        /// </value>
        public List<File> Files
        {
            // ToList returns a new list on each read, so adding to or removing from the result
            // leaves document.Files unchanged; the setter, however, stores the given list itself.
            get { return document.Files.ToList(); }
            set
            {
                var oldVal = document.Files.ToList();
                document.Files = value;
                SetProperty(ref oldVal, value);
            }
        }

        public int FilesCount
        {
            // Count and Sum walk document.Files on each read; with no files, both give 0.
            get { return document.Files.Count(); }
           
        }

        public long Size
        {
            get { return document.Files.Sum(file => file.Size); }
           
        }

        public double SizeInKB
        {
            get
            {
                // Derived from Size on each read, so it follows any change to the files without
                // being stored.
                return Utility.GetSizeInKiloBytes(Size, 3);
            }
        }

        public DateTime CreationDate
        {
            get { return document.CreationDate; }
            set
            {
                DateTime oldVal = document.CreationDate;
                document.CreationDate = value;
                SetProperty(ref oldVal, value);
            }
        }

        public string CreationDateOnly
        {
            // ToShortDateString formats with the current thread culture, so the text differs
            // between locales.
            get { return CreationDate.ToShortDateString(); }
        }

        private string documentSourceName;
        public string DocumentSourceName
        {
            get
            {
                // Plain field with no SetProperty call, so a change made after binding raises no
                // notification.
                return documentSourceName;
            }
            set
            {
                documentSourceName = value;
            }
        }

        /// <summary>
        /// Gets the fields values.
        /// </summary>
        /// <value>
        /// The fields values.
        /// </value>
        public List<DocumentFieldValue> FieldsValues
        {
            get { return document.FieldsValues.ToList(); }
            set
            {
                // Same copy rule as Files: reads return a fresh list, and the setter hands the
                // given list to the document.
                var currentVal = document.FieldsValues.ToList();
                document.FieldsValues = value;
                SetProperty(ref currentVal, value);
            }
        }

        public List<DocumentFieldValue> HiddenFieldsValues
        {
            get
            {
                // Only values whose Field is marked hidden are kept; each Field must be non-null
                // or the filter throws.
                var hiddenFields = FieldsValues.Where(fldVal => fldVal.Field.IsHidden).ToList();
                foreach(var item in hiddenFields)
                {
                    // The flags are set on the same DocumentFieldValue objects the document holds,
                    // because ToList copies references. For example, a hidden value whose FieldID
                    // equals the configured item-id GUID ends with IsItemGuid true and the other
                    // two flags false, unless the configured GUIDs coincide.
                    item.IsItemGuid = item.FieldID == Valvovo.Archiving.Common.Configuration.GetItemIdFieldGuid();
                    item.IsItemType = item.FieldID == Valvovo.Archiving.Common.Configuration.GetItemTypeFieldGuid();
                    item.IsTypeGuid = item.FieldID == Valvovo.Archiving.Common.Configuration.GetTypeGuidFieldGuid();
                }
                return hiddenFields;
            }
        }
    }
}
