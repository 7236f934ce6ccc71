/*
 * Wraps the given document types in proxies for a combo box and tracks which one is selected. The
 * initial selection is the type with the requested ID, or else the first type, or null if the list
 * is empty. Every assignment to the selection raises SelectedDocumentTypeChanged and calls
 * GridLayoutHelper.SetDoUpdate(true). That includes the constructor's own assignment, which
 * happens before any handler can subscribe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;

namespace Valvovo.ArchivingUI.Entry.DocumentType
{
    public class DocumentTypesComboViewModel : BindableBase
    {
        private readonly List<DocumentTypeProxy> documentTypes;
        private Boolean isReadOnly;
        private EntryMode mode;
        private DocumentTypeProxy selectedDocumentType;

        public DocumentTypesComboViewModel(List<Archiving.Model.DocumentType> documentTypes, Guid selectedDocumentTypeId, EntryMode mode, Boolean canChangeDocumentType)
        {

            this.documentTypes = documentTypes.Select(documentType => new DocumentTypeProxy(documentType)).ToList();

            Mode = mode;

            // For example, Edit mode with canChangeDocumentType false is read-only, while Add mode
            // stays editable unless the mode itself is ReadOnly.
            IsReadOnly = Mode == EntryMode.ReadOnly || (!canChangeDocumentType && mode != EntryMode.Add);

            SelectedDocumentType = this.documentTypes.FirstOrDefault(doctype => doctype.ID == selectedDocumentTypeId) ??
                                   this.documentTypes.FirstOrDefault();
        }

        public List<DocumentTypeProxy> DocumentTypes
        {
            get { return documentTypes; }
        }

        public Boolean IsReadOnly
        {
            get { return isReadOnly; }
            set { SetProperty(ref isReadOnly, value); }
        }

        public EntryMode Mode
        {
            get { return mode; }
            set { SetProperty(ref mode, value); }
        }

        public DocumentTypeProxy SelectedDocumentType
        {
            get { return selectedDocumentType; }
            set { SetProperty(ref selectedDocumentType, value); OnSelectedDocumentTypeChanged(); GridLayoutHelper.SetDoUpdate(true); }
        }

        public Boolean IsValid()
        {
            // The combo is invalid when nothing is selected or when the selected type has an empty
            // ID.
            return SelectedDocumentType != null && SelectedDocumentType.ID != Guid.Empty;
        }

        public event Action SelectedDocumentTypeChanged;

        private void OnSelectedDocumentTypeChanged()
        {
            if (SelectedDocumentTypeChanged != null)
            {
                SelectedDocumentTypeChanged();
            }
        }
    }
}
