/*
 * Backs a window for adding, editing or viewing one archived document, with its type, indexing
 * fields and attached files. The constructor loads or creates the document, wraps it in a proxy,
 * then builds the type-fields and file-list view models and subscribes to their change events so
 * that any edit sets IsModified and refreshes the save command. Saving checks permissions,
 * validates, rejects duplicate names, warns when no file is kept, and asks for confirmation. It
 * then hands the mode to a BackgroundWorker, which copies the view-model state into the model and
 * calls the repository. The completion handler reports errors or closes the window with an Ok
 * result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Entry.Helper;
using Valvovo.ArchivingUI.ExceptionHandling;
using Valvovo.ArchivingUI.ModelProxy;
using Unity;
using Valvovo.Net.Localization;
using Valvovo.Archiving.Security.Provider;
using System.Windows;
using ValvovoNetCore.Helpers;

namespace Valvovo.ArchivingUI.Entry.Document
{
    public class DocumentWindowViewModel : WindowViewModelBase
    {
        #region Fields
        /// <summary>
        /// Runs AddDocument or ModifyDocument off the UI thread; its DoWork and RunWorkerCompleted
        /// handlers are attached at the end of the constructor.
        /// </summary>
        private readonly BackgroundWorker worker;

        private readonly IDocumentsRepository repository;
        /// <summary>
        /// Only read when Mode is Edit or ReadOnly, to fetch the existing document.
        /// </summary>
        private Guid documentId;

        private DocumentTypeFieldsViewModel documentTypeFields;
        public DocumentTypeFieldsViewModel DocumentTypeFields
        {
            get { return documentTypeFields; }
            set
            {
                SetProperty(ref documentTypeFields, value);
                // Subscribes on every assignment; the constructor assigns this property once.
                DocumentTypeFields.DocumentTypesViewModel.SelectedDocumentTypeChanged += OnSelectedDocumentTypeChanged;
                DocumentTypeFields.IndexingFieldsViewModel.FieldValueChanged += OnFieldValueChanged;
            }
        }

        private bool isBusy;
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }
        }

        private FileListViewModel files;
        public FileListViewModel Files
        {
            get { return files; }
            set
            {
                SetProperty(ref files, value);
                Files.FileAdded += OnFileAdded;
                Files.FileDeleted += OnFileDeleted;
            }
        }

        private DocumentProxy document;
        public DocumentProxy Document
        {
            get => document;
            set
            {
                SetProperty(ref document, value);
                // The proxy's property changes mark the window modified, and its validation-error
                // changes refresh whether Save can run.
                document.PropertyChanged += OnPropertyChanged;
                document.ErrorsChanged += RaiseCanExecuteChanged;
            }
        }

        private EntryMode mode;
        public EntryMode Mode
        {
            get { return mode; }
            set { SetProperty(ref mode, value); }
        }

        public bool isModified;
        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                SetProperty(ref isModified, value);
            }
        }

        /// <summary>
        /// Search fields passed in by the caller; they identify the document type, item and item
        /// type, feed the permission checks, and a copy of each is appended to the saved field
        /// values.
        /// </summary>
        private List<DocumentFieldValue> searchFields;
        #endregion

        #region Constructor
        public DocumentWindowViewModel(DocumentWindowInfo documentInfo)
            : base()
        {
            worker = new BackgroundWorker();
            repository = ContainerHelper.Container.Resolve<IDocumentsRepository>();
            documentId = documentInfo.DocumentId;
            Mode = documentInfo.EntryMode;
            searchFields = documentInfo.SearchFields;
            // Must run before anything below, because every later step reads Document.
            LoadDocument();
            // When no underlying document is present, construction stops here, so
            // DocumentTypeFields, Files and both commands are left unset.
            if (Document.Document == null)
                return;
            var documentType = documentInfo.SearchFields.FirstOrDefault(x => x.IsTypeGuid);
            // A missing entry falls back to Guid.Empty, or 0 for the item type; an entry with a
            // malformed value makes Parse throw.
            var documentTypeId = documentType == null ? Guid.Empty : Guid.Parse(documentType.Value);
            var item = documentInfo.SearchFields.FirstOrDefault(x => x.IsItemGuid);
            var itemId = item == null ? Guid.Empty : Guid.Parse(item.Value);
            var itemType = documentInfo.SearchFields.FirstOrDefault(x => x.IsItemType);
            var itemTypeId = itemType == null ? 0 : int.Parse(itemType.Value);
            if (Mode == EntryMode.Add)
                Document.Document.Name = repository.GetDocumentDefaultName(documentTypeId, itemId, itemTypeId);
            // DocumentTypeFields is still null here, so in Add mode these checks take the
            // CheckAddDocumentSecurity branch and read the security level from the repository.
            var addSecurity = CheckDocumentEditingOperationSecurity(OperationType.AddDocumentFile);
            var editSecurity = CheckDocumentEditingOperationSecurity(OperationType.EditDocumentFile);
            DocumentTypeFields = new DocumentTypeFieldsViewModel(Document.FieldsValues, Document.DocumentTypeID, documentTypeId, Mode, editSecurity, addSecurity);
            // Created after DocumentTypeFields because the next two lines read file formats and
            // permissions from it.
            Files = new FileListViewModel(Document.Files, Mode, searchFields);
            Files.FileOperationAllowed += OnGetFileOpeartionSecurity;
            Files.AllowedExtensions = DocumentTypeFields.GetSelectedDocumentTypeFileFormats();
            SaveDocumentCommand = new DelegateCommand(OnSaveDocument);
            CancelCommand = new DelegateCommand(OnCancel);
            worker.DoWork += WorkerDoWork;
            worker.RunWorkerCompleted += WorkerRunWorkerCompleted;
            IsBusy = false;
        }
        #endregion

        #region ViewModelProperties
        private DelegateCommand saveDocumentCommand;
        public DelegateCommand SaveDocumentCommand
        {
            get => saveDocumentCommand;
            private set => saveDocumentCommand = value;
        }

        private DelegateCommand cancelCommand;
        public DelegateCommand CancelCommand
        {
            get => cancelCommand;
            private set => cancelCommand = value;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reports unsaved changes using the flag that every change handler sets and a successful
        /// save clears.
        /// </summary>
        public override bool IsDirty()
        {
            return isModified;
        }

        public void LoadDocument()
        {
            // New documents start empty at the Low security level, and existing ones are read from
            // the repository; any other mode leaves Document unset.
            switch (Mode)
            {
                case EntryMode.Add:
                    Document = new DocumentProxy(new Archiving.Model.Document(SecurityLevel.Low));
                    break;
                case EntryMode.Edit:
                case EntryMode.ReadOnly:
                    var loadedDocument = repository.GetDocument(documentId, false);
                    Document = new DocumentProxy(loadedDocument);
                    break;
            }
        }

        private void WorkerDoWork(object sender, DoWorkEventArgs e)
        {
            // The worker argument is the Mode captured when the save started; for any other mode
            // e.Result stays null and completion does nothing.
            if ((EntryMode)e.Argument == EntryMode.Add)
            {
                e.Result = AddDocument();
            }
            else if ((EntryMode)e.Argument == EntryMode.Edit)
            {
                e.Result = ModifyDocument();
            }
        }

        private void WorkerRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            IsBusy = false;
            if (e.Error != null)
            {
                // Each specialised handler gets the first chance at the error; if neither handles
                // it, a generic save-error message with the exception text is shown.
                if (SqlExceptionHandler.TryHandleUniqueConstraintException(e.Error, this))
                    return;
                if (SqlExceptionHandler.TryHandleOutOfMemoryException(e.Error, this))
                    return;
                ErrorMessageRequested(Localizer.GetString("SaveOperationError") + Environment.NewLine + e.Error.Message);
            }
            else
                if (e.Result != null)
            {
                ReturnMode = ReturnMode.Ok;
                IsModified = false;
                // The window is closed before the file list is refreshed.
                Close.Invoke();
                Files.RefreshDeletedAndUpdatedFiles();
            }
        }

        private void OnSaveDocument()
        {
            try
            {
                // Both branches follow the same order: permission check, then validation,
                // duplicate-name and file checks, then a confirmation callback that starts the
                // worker only on a true answer.
                switch (Mode)
                {
                    case EntryMode.Edit:
                        if (!CheckEditDocumentSecurity())
                        {
                            ErrorMessageRequested(Localizer.GetString("YouDontHavePermissionToPerformTheOperation"));
                            break;
                        }
                        // Evaluation short-circuits, so the repository name lookup and the
                        // no-files warning only happen once the proxy and fields are valid.
                        if (!Document.IsValid() || !DocumentTypeFields.IsValid() || IsUsedNameOrLatinName() || !IsFilesArchived())
                        {
                            FocusResetRequested();
                            break;
                        }
                        void modifyAction(bool checkModifyResult)
                        {
                            if (checkModifyResult)
                            {
                                IsBusy = true;
                                worker.RunWorkerAsync(Mode);
                            }
                        }
                        CheckModifyRequested(modifyAction);
                        break;
                    case EntryMode.Add:
                        if (!CheckAddSecurity())
                        {
                            ErrorMessageRequested(Localizer.GetString("YouDontHavePermissionToPerformTheOperation"));
                            break;
                        }
                        if (!Document.IsValid() || !DocumentTypeFields.IsValid() || IsUsedNameOrLatinName() || !IsFilesArchived())
                        {
                            FocusResetRequested();
                            break;
                        }
                        void addAction(bool checkSaveResult)
                        {
                            if (checkSaveResult)
                            {
                                IsBusy = true;
                                worker.RunWorkerAsync(Mode);
                            }
                        }
                        CheckSaveRequested(addAction);
                        break;
                }
            }
            catch(Exception ex)
            {
                if (SqlExceptionHandler.TryHandleUniqueConstraintException(ex, this))
                    return;
                ErrorMessageRequested(Localizer.GetString("SaveOperationError") + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Returns true when the name or Latin name is already taken by another document, and shows
        /// the matching message itself so the caller only needs to stop.
        /// </summary>
        private bool IsUsedNameOrLatinName()
        {
            if (repository.IsUsedName(Document.ID, Document.Name))
            {
                ErrorMessageRequested(Localizer.GetString("DuplicateNameMessage"));
                return true;
            }
            if (repository.IsUsedLatinName(Document.ID, Document.LatinName))
            {
                ErrorMessageRequested(Localizer.GetString("ErrorDuplicateLatinName"));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false only when the user declines the warning; the returned value reflects the
        /// answer only if the callback runs before this method returns.
        /// </summary>
        private bool IsFilesArchived()
        {
            var isApprove = true;
            // The warning also fires when every file is marked Deleted, for example two files that
            // are both Deleted give a non-deleted count of 0.
            if (Files.Files.Count < 1 || Files.Files.Where(f => f.State != EntityState.Deleted).Count() < 1)
            {
                void warningYesNoMessageRequestedAction(MessageBoxResult result)
                {
                    if (result != MessageBoxResult.Yes)
                    {
                        isApprove = false;
                    }
                }
                WarningYesNoMessageRequested(Localizer.GetString("WarningThereAreNotAnyArchiveFile"), warningYesNoMessageRequestedAction);
            }
            return isApprove;
        }

        /// <summary>
        /// For a document not yet stored, permission is judged from the in-memory security level
        /// and the type currently chosen in the form, not from repository data.
        /// </summary>
        private bool CheckAddSecurity()
        {
            return SecurityProvider.GetDocumentCardPermission(Archiving.Common.Configuration.DocumentCardType, (int)OperationType.AddDocument,
                Document.Document.Security, DocumentTypeFields.GetSelectedDocumentTypeId(), searchFields);
        }

        private bool CheckEditDocumentSecurity()
        {
            return CheckDocumentOperationSecurity(OperationType.Edit);
        }

        private bool CheckAddDocumentSecurity()
        {
            return CheckDocumentOperationSecurity(OperationType.AddDocument);
        }

        /// <summary>
        /// Judges an existing document by the security level stored in the repository and the type
        /// ID held on the model; false when there is no document.
        /// </summary>
        private bool CheckDocumentOperationSecurity(OperationType documentPermission)
        {
            if (Document.Document == null)
                return false;
            return SecurityProvider.GetDocumentCardPermission(Archiving.Common.Configuration.DocumentCardType, (int)documentPermission,
                repository.GetSecurityLevel(Document.Document.ID), Document.Document.DocumentTypeID, searchFields);
        }

        /// <summary>
        /// Requires both the document-level permission for the current mode and the permission for
        /// the specific file operation.
        /// </summary>
        private bool CheckDocumentEditingOperationSecurity(OperationType operation)
        {
            if (Document.Document == null)
                return false;
            // Add mode only counts as Add here once DocumentTypeFields exists; otherwise the
            // checks use the stored security level and type.
            var isAdd = Mode == EntryMode.Add && DocumentTypeFields != null;
            // Example: in Edit mode with an AddDocumentFile request, this is
            // CheckEditDocumentSecurity() and GetPermission(..., AddDocumentFile, repository
            // level, stored type ID).
            return ((Mode == EntryMode.Edit ? CheckEditDocumentSecurity() : isAdd ? CheckAddSecurity() : CheckAddDocumentSecurity()) && 
                SecurityProvider.GetPermission(Archiving.Common.Configuration.DocumentCardType, (int)operation, 
                isAdd ? Document.Document.Security : repository.GetSecurityLevel(Document.Document.ID),
                isAdd ? DocumentTypeFields.GetSelectedDocumentTypeId() : Document.Document.DocumentTypeID));
        }

        private bool ModifyDocument()
        {
            // Runs on the worker thread and rebuilds the model from the view models before one
            // repository call.
            Document.Document.DocumentTypeID = DocumentTypeFields.GetSelectedDocumentTypeId();
            // Field values are replaced wholesale: cleared, then refilled from the form fields
            // followed by the search fields, each stamped with this document's ID.
            Document.Document.FieldsValues.Clear();
            var documentFieldValue = DocumentTypeFields.GetFieldsValue();
            foreach (var fieldValue in documentFieldValue)
            {
                fieldValue.DocumentID = Document.Document.ID;
            }
            for (var i = 0; i < documentFieldValue.Count(); i++)
            {
                Document.Document.FieldsValues.Add(documentFieldValue[i]);
            }
            foreach (var searchField in searchFields)
            {
                var newSearchField = ObjectCopier.Copy(searchField);
                newSearchField.DocumentID = Document.Document.ID;
                Document.Document.FieldsValues.Add(newSearchField);
            }
            // Deleted files are matched to model files by ID; an ID with no match is skipped.
            foreach (var deletedFile in Files.Files.Where(f => f.State == EntityState.Deleted))
            {
                var file = Document.Document.Files.Where(f => f.ID == deletedFile.ID).FirstOrDefault();
                if (file != null)
                    Document.Document.Files.Remove(file);
            }
            foreach (var added in Files.Files.Where(f => f.State == EntityState.Added))
            {
                // Added files get fresh IDs and this document's ID before they are attached.
                var file = added.File.CopyNew();
                file.ID = Guid.NewGuid();
                file.DocumentId = Document.Document.ID;
                Document.Document.Files.Add(file);
            }
            Document.Document.ModifyDate = DateTime.Now;
            Document.Document.ModifiedBy = Archiving.Common.Configuration.CurrentUser;
            repository.ModifyDocument(Document.Document);
            // Always true on success, so completion treats the save as done; exceptions surface
            // through e.Error.
            return true;
        }

        private bool AddDocument()
        {
            // The new ID is set first because the field values and files below are stamped with
            // it.
            Document.Document.ID = Guid.NewGuid();
            Document.Document.DocumentTypeID = DocumentTypeFields.GetSelectedDocumentTypeId();
            Document.Document.FieldsValues = DocumentTypeFields.GetFieldsValue();
            foreach (var fieldValue in Document.Document.FieldsValues)
            {
                fieldValue.DocumentID = Document.Document.ID;
            }
            foreach (var searchField in searchFields)
            {
                var newSearchField = ObjectCopier.Copy(searchField);
                newSearchField.DocumentID = Document.Document.ID;
                Document.Document.FieldsValues.Add(newSearchField);
            }
            foreach (var added in Files.Files.Where(f => f.State == EntityState.Added))
            {
                var file = added.File.CopyNew();
                file.ID = Guid.NewGuid();
                // The file data is linked to the newly generated file ID as well.
                file.FileData.FileID = file.ID;
                file.DocumentId = Document.Document.ID;
                Document.Document.Files.Add(file);
            }
            Document.Document.AddedBy = Archiving.Common.Configuration.CurrentUser;
            Document.Document.CreationDate = DateTime.Now;
            repository.AddDocument(Document.Document);
            return true;
        }

        /// <summary>
        /// Closes with a Cancel result without saving or clearing IsModified.
        /// </summary>
        private void OnCancel()
        {
            ReturnMode = ReturnMode.Cancel;
            Close();
        }
        #endregion

        #region EventHandlers
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsModified = true;
            // Non-null arguments are passed so that RaiseCanExecuteChanged refreshes the save
            // command.
            RaiseCanExecuteChanged(null, new DataErrorsChangedEventArgs(e.PropertyName));
        }

        /// <summary>
        /// Also handles the proxy's ErrorsChanged event; null arguments are ignored and no refresh
        /// happens.
        /// </summary>
        private void RaiseCanExecuteChanged(object sender, DataErrorsChangedEventArgs e)
        {
            if (e != null)
            {
                SaveDocumentCommand.RaiseCanExecuteChanged();
            }
        }

        private void OnFileAdded(Archiving.Model.File field)
        {
            IsModified = true;
            RaiseCanExecuteChanged(null, new DataErrorsChangedEventArgs(PropertyUtil.GetPropertyName(() => Files)));
        }

        private void OnFileDeleted(Guid fieldId)
        {
            IsModified = true;
            RaiseCanExecuteChanged(null, new DataErrorsChangedEventArgs(PropertyUtil.GetPropertyName(() => Files)));
        }

        private void OnSelectedDocumentTypeChanged()
        {
            IsModified = true;
            RaiseCanExecuteChanged(null, new DataErrorsChangedEventArgs(PropertyUtil.GetPropertyName(() => DocumentTypeFields.DocumentTypesViewModel.DocumentTypes)));
            // Changing the document type also changes which file extensions the file list accepts.
            Files.AllowedExtensions = DocumentTypeFields.GetSelectedDocumentTypeFileFormats();
        }

        private void OnFieldValueChanged()
        {
            IsModified = true;
            RaiseCanExecuteChanged(null, new DataErrorsChangedEventArgs(PropertyUtil.GetPropertyName(() => DocumentTypeFields.IndexingFieldsViewModel.FieldsValue)));
        }

        /// <summary>
        /// Lets the file list ask, per operation, whether the current user may perform it on this
        /// document.
        /// </summary>
        private void OnGetFileOpeartionSecurity(GetFileOpeartionSecurityEventArgs args)
        {
            args.Allowed = CheckDocumentEditingOperationSecurity(args.FileOperationType);
        }
        #endregion
    }
}
