/*
 * Pairs a document type combo with the indexing field editors for a document. The constructor
 * builds the combo from the types related to the owning type, then fills the editors for the
 * initial selection. Each later selection change swaps in that type's visible fields, ordered by
 * Order, and reapplies the same initial values. Callers then read the selected type, its file
 * formats and the edited field values, and validate both parts together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Entry.DocumentType;
using Unity;

namespace Valvovo.ArchivingUI.Entry.Document
{
    public class DocumentTypeFieldsViewModel : BindableBase
    {
        /// <summary>
        /// Kept so every type change reapplies these same initial values, not the edited ones.
        /// </summary>
        private readonly List<DocumentFieldValue> documentFieldValues;
        private readonly Guid typeGuid;

        private DocumentTypesComboViewModel documentTypesViewModel;

        public DocumentTypesComboViewModel DocumentTypesViewModel
        {
            get { return documentTypesViewModel; }
            set { SetProperty(ref documentTypesViewModel, value); }
        }
        
        private IndexingFieldsViewModel indexingFieldsViewModel;
        public IndexingFieldsViewModel IndexingFieldsViewModel
        {
            get { return indexingFieldsViewModel; }
            set { SetProperty(ref indexingFieldsViewModel, value); }
        }

        private EntryMode mode;
        public EntryMode Mode
        {
            get { return mode; }
            set { SetProperty(ref mode, value); }
        }

        public DocumentTypeFieldsViewModel(List<DocumentFieldValue> documentFieldValues, Guid documentTypeId, Guid typeId, EntryMode mode, bool canEditFields, bool canChangeDocumentType)
        {
            this.documentFieldValues = documentFieldValues;
            typeGuid = typeId;
            Mode = mode;
            
            var relatedTypeReop = ContainerHelper.Container.Resolve<IRelatedTypesRepository>();
            var relatedDocumentTypes = relatedTypeReop.GetRelatedDocumentTypes(typeId);
            // In Edit and ReadOnly modes the document's current type may not be among the related
            // types, so it is fetched and appended to keep it selectable in the combo.
            if (Mode == EntryMode.Edit || Mode == EntryMode.ReadOnly)
            {
                var userDocumentType = relatedDocumentTypes.FirstOrDefault(docType => docType.ID == documentTypeId);
                if (userDocumentType == null)
                {
                    var docTypeRepo = ContainerHelper.Container.Resolve<IDocumentTypesRepository>();
                    relatedDocumentTypes.Add(docTypeRepo.GetDocumentType(documentTypeId));
                }
            }
            DocumentTypesViewModel = new DocumentTypesComboViewModel(relatedDocumentTypes, documentTypeId, Mode, canChangeDocumentType);
            DocumentTypesViewModel.SelectedDocumentTypeChanged += OnSelectedDocumentTypeChanged;
            IndexingFieldsViewModel = new IndexingFieldsViewModel(documentFieldValues, Mode, canEditFields);

            // The handler is attached only after the combo is built, so this call applies the
            // initial selection to the indexing fields.
            OnSelectedDocumentTypeChanged();
        }
        
        

        private void OnSelectedDocumentTypeChanged()
        {
            {
                // This runs before the null check, so with no selection the id becomes Guid.Empty
                // while Fields and FieldsValue keep their previous contents.
                IndexingFieldsViewModel.DocumentTypeId = GetSelectedDocumentTypeId();
                if (DocumentTypesViewModel.SelectedDocumentType == null)
                {
                    return;
                }
                // Sorts before projecting and filtering. For example, fields with orders 2, 1 and
                // 3, where order 1 is hidden, give the fields of order 2 then 3.
                var fieldsByOrder = DocumentTypesViewModel.SelectedDocumentType.Fields
                                    .OrderBy(docTypeFld => docTypeFld.Order)
                                    .Select(docTypeField => docTypeField.Field)
                                    .Where(field => field.IsHidden == false)
                                    .ToList();

                IndexingFieldsViewModel.Fields = fieldsByOrder;
                IndexingFieldsViewModel.FieldsValue = documentFieldValues;
            }
        }

        public void LoadDocumentTypes()
        {
        }

        public Guid GetSelectedDocumentTypeId()
        {
            // Guid.Empty stands for no selection.
            return DocumentTypesViewModel.SelectedDocumentType == null ? Guid.Empty : DocumentTypesViewModel.SelectedDocumentType.ID;
        }

        public List<FileFormat> GetSelectedDocumentTypeFileFormats()
        {
            // Returns null when no type is selected or the type has no format list. Otherwise it
            // returns a new list sorted by Extension.
            var fileFormats = DocumentTypesViewModel.SelectedDocumentType?.FileFormats;
            if (fileFormats == null)
            {
                return null;
            }
            return fileFormats.OrderBy(format => format.Extension).ToList();
        }

        public List<DocumentFieldValue> GetFieldsValue()
        {
            // Tree view and label controls hold no value and are skipped. Each other control
            // yields one value tagged with its field id.
            return IndexingFieldsViewModel.ControlsViewModel
                .Where(controlView => controlView.FieldType != FieldType.TreeviewType && controlView.FieldType != FieldType.Label)
                .Select(controlView => new DocumentFieldValue { Value = controlView.GetValue(), FieldID = controlView.FieldId })
                .ToList();
        }

        public bool IsValid()
        {
            // Both checks run before they are combined, so the indexing fields are validated even
            // when the type selection is invalid.
            var docTypeVres = DocumentTypesViewModel.IsValid();
            var docTypeFrmFildsVres = IndexingFieldsViewModel.IsValid();
            return docTypeVres && docTypeFrmFildsVres;
        }
    }
}
