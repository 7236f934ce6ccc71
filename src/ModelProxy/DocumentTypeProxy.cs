using Valvovo.Archiving.Model;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Valvovo.Archiving.Model.Enumerations;
using System;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Card;
using Valvovo.ArchivingUI.Properties;

namespace Valvovo.ArchivingUI.ModelProxy
{
    /// <summary>
    /// Each setter writes the wrapped DocumentType first and then hands the captured old value to
    /// SetProperty, as in ComboValueProxy, since a model property cannot be passed by ref.
    /// </summary>
    public class DocumentTypeProxy : ValidatableBindableBase, ICardObject
    {
        private DocumentType documentType;

        public DocumentType DocumentType
        {
            get { return documentType; }
        }

        public DocumentTypeProxy()
        {
            // Wraps a fresh DocumentType, so properties can be read and set before any stored
            // model is supplied.
            documentType = new DocumentType();
        }

        /// <summary>
        /// documentType is not checked for null, and every property dereferences it, so callers
        /// must pass an instance.
        /// </summary>
        public DocumentTypeProxy(DocumentType documentType)
        {
            this.documentType = documentType;
        }

        /// <summary>
        /// Gets or sets the unique identifier.
        /// </summary>
        /// <value>
        /// The unique identifier.
        /// </value>
        public Guid ID
        {
            get { return documentType.ID; }
            set
            {
                Guid oldVal = documentType.ID;
                documentType.ID = value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        [Required]
        public long Number
        {
            get { return documentType.Number; }
            set
            {
                long oldVal = documentType.Number;
                documentType.Number = value;
                SetProperty(ref oldVal, value);
            }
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
            get { return documentType.Name; }
            set
            {
                string oldVal = documentType.Name;
                documentType.Name = value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Gets or sets the name in Latin.
        /// </summary>
        /// <value>
        /// The name in Latin.
        /// </value>
        [MaxLength(250, ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "MaxLengthExceeded")]
        public string LatinName
        {
            get { return documentType.LatinName; }
            set
            {
                string oldVal = documentType.LatinName;
                documentType.LatinName = value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Recomputed from ToString on every read, so it follows the same language rule and stores
        /// nothing.
        /// </summary>
        public string UiName
        {
            get { return ToString(); }
        }

        /// <summary>
        /// Gets or sets the security.
        /// </summary>
        /// <value>
        /// The security.
        /// </value>
        [Required]
        public SecurityLevel Security
        {
            get { return documentType.Security; }
            set
            {
                SecurityLevel oldVal = documentType.Security;
                documentType.Security = value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Uses IsNullOrWhiteSpace, so a LatinName of only spaces falls back to Name, unlike
            // ComboValueProxy. Example: LatinName "Invoice" in a left-to-right layout gives
            // "Invoice", and in a right-to-left layout gives Name.
            if (!Configuration.IsRightToLeft && !string.IsNullOrWhiteSpace(LatinName))
                return LatinName;
            return Name;
        }

        /// <summary>
        /// Gets or sets the fields.
        /// </summary>
        /// <value>
        /// The fields.
        /// </value>
        public ICollection<DocumentTypeField> Fields
        {
            get { return documentType.Fields; }
            set
            {
                // Replaces the whole collection reference. Items added to or removed from the
                // existing collection do not pass through this setter.
                ICollection<DocumentTypeField> oldVal = documentType.Fields;
                documentType.Fields = value;
                SetProperty(ref oldVal, value);
            }
        }

        /// <summary>
        /// Gets or sets the file formats.
        /// </summary>
        /// <value>
        /// The file formats.
        /// </value>
        public ICollection<FileFormat> FileFormats
        {
            get { return documentType.FileFormats; }
            set
            {
                ICollection<FileFormat> oldVal = documentType.FileFormats;
                documentType.FileFormats = value;
                SetProperty(ref oldVal, value);
            }
        }
    }
}
