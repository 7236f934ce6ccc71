/*
 * Holds the results of one query as DocumentProxy items and exposes commands to open a document
 * read-only, show its origin, export, refresh and close. LoadDocuments runs the stored query
 * through the repository and wraps each result. It resolves each result's source name from a
 * hidden type-Guid field, then replaces the whole Documents collection. Setting Documents or
 * SelectedDocument re-evaluates the CanExecute state of the commands that depend on them. The
 * Close event lets the owning window close itself.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Security.Provider;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Entry.Document;
using Valvovo.ArchivingUI.Entry.Helper;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.ArchivingUI.Provider;
using Valvovo.Net.Localization;
using Unity;

namespace Valvovo.ArchivingUI.Search.SearchResult {
    public class SearchResultViewModel : BindableBase {
        private IDocumentsRepository documentsRepository;
        private ObservableCollection<DocumentProxy> documents;
        private DocumentProxy selectedDocument;
        private QueryStructure query;
        private bool isEmptyResult;

        /// <summary>
        /// The export permission is queried again on every read, not cached.
        /// </summary>
        public bool IsExportAllowed => SecurityProvider.GetExportFilePermission();
        public bool IsEmptyResult {
            get { return isEmptyResult; }
            set { SetProperty(ref isEmptyResult, value); }
        }
        public string DateFormat => Configuration.DateFormat;
        public ObservableCollection<DocumentProxy> Documents {
            get { return documents; }
            set {
                SetProperty(ref documents, value);
                // Export is enabled only for a non-empty collection, so the command is refreshed
                // whenever the collection is replaced. Adding items to the existing collection
                // does not refresh it.
                ExportDocumentsToFolderCommand.RaiseCanExecuteChanged();
            }
        }

        public DocumentProxy SelectedDocument {
            get { return selectedDocument; }
            set {
                SetProperty(ref selectedDocument, value);

                // The ID is sent only when a view-info provider exists and the new selection is
                // not null; clearing the selection sends nothing.
                if(UIProvider.ViewInfoProvider != null && selectedDocument != null)
                    UIProvider.ViewInfoProvider.ViewDocumentIndexingField(value.ID);

                // Both commands use OnCanBrowseDocument, so they depend only on whether a document
                // is selected.
                BrowseDocumentCommand.RaiseCanExecuteChanged();
                ViewDocumentSourceCommand.RaiseCanExecuteChanged();
            }
        }

        public DelegateCommand BrowseDocumentCommand { get; private set; }
        public DelegateCommand ViewDocumentSourceCommand { get; private set; }
        public DelegateCommand ExportDocumentsToFolderCommand { get; private set; }
        public DelegateCommand RefreshCommand { get; private set; }
        public DelegateCommand CloseCommand { get; private set; }
        public DelegateCommand MouseDoubleClickCommand { get; private set; }
        /// <summary>
        /// Starting with an empty delegate lets Close.Invoke run even when nothing is subscribed.
        /// </summary>
        public event Action Close = delegate { };

        /// <summary>
        /// The constructor only stores the query; results appear once LoadDocuments is called.
        /// MouseDoubleClickCommand and BrowseDocumentCommand share the same execute and can-execute
        /// methods.
        /// </summary>
        public SearchResultViewModel(QueryStructure query) {
            this.query = query;

            documentsRepository = ContainerHelper.Container.Resolve<IDocumentsRepository>();
            BrowseDocumentCommand = new DelegateCommand(OnBrowseDocument, OnCanBrowseDocument);
            ViewDocumentSourceCommand = new DelegateCommand(OnViewDocumentSource, OnCanBrowseDocument);
            ExportDocumentsToFolderCommand = new DelegateCommand(OnExportDocumentsToFolder, OnCanExportDocumentsToFolder);
            RefreshCommand = new DelegateCommand(OnRefresh);
            CloseCommand = new DelegateCommand(OnClose);
            MouseDoubleClickCommand = new DelegateCommand(OnBrowseDocument, OnCanBrowseDocument);
        }

        private void OnRefresh() {
            LoadDocuments();
        }

        private void OnExportDocumentsToFolder() {
            // This repeats the can-execute condition, so a direct call with no results does
            // nothing.
            if(documents != null && documents.Count > 0) {
                var dlg = new ExportDocumentsWindowViewModel(documents);
                WindowManager.ShowDialog(dlg, IntPtr.Zero);
            }
        }

        private bool OnCanExportDocumentsToFolder() {
            return (documents != null && documents.Count > 0);
        }

        private ReturnMode ShowDocumentWindow(DocumentWindowInfo docInfo) {
            var dlg = new DocumentWindowViewModel(docInfo);
            // If the window model cannot load the document, an error is shown and Cancel is
            // returned without opening any window; otherwise the modal's ReturnMode is returned.
            if(dlg.Document.Document == null) {
                ErrorMessageRequested(Localizer.GetString("DocumentNotFound", null), null, "", "");
                return ReturnMode.Cancel;
            }

            WindowManager.ShowDialog(dlg, IntPtr.Zero);
            return dlg.ReturnMode;
        }

        private void OnBrowseDocument() {
            // The view permission is checked before the document is opened in ReadOnly mode
            // together with its hidden field values.
            if(!CheckViewSecurity()) {
                ErrorMessageRequested(Localizer.GetString("NoPermission", null), null, "", "");
                return;
            }
            if(SelectedDocument != null) {
                var docInfo = new DocumentWindowInfo(SelectedDocument.ID, EntryMode.ReadOnly, SelectedDocument.HiddenFieldsValues);
                ShowDocumentWindow(docInfo);
            }
        }

        private void OnViewDocumentSource() {
            if(SelectedDocument != null) {
                UIProvider.ShowOriginWindowProvider.ShowDocumentOriginWindow(selectedDocument.HiddenFieldsValues);
            }
        }

        private void OnClose() {
            Close.Invoke();
        }

        private bool OnCanBrowseDocument() {
            return SelectedDocument != null;
        }

        private bool CheckViewSecurity() {
            return CheckDocumentSecurity(OperationType.View);
        }

        private bool CheckDocumentSecurity(OperationType documentPermission) {
            // Combines the configured card type, the operation as an int, the security level
            // fetched from the repository on each call, the document type ID and the hidden
            // fields.
            return SecurityProvider.GetDocumentCardPermission(Valvovo.Archiving.Common.Configuration.DocumentCardType, (int)documentPermission, documentsRepository.GetSecurityLevel(SelectedDocument.ID), SelectedDocument.DocumentType.ID, SelectedDocument.HiddenFieldsValues);
        }

        public void LoadDocuments() {
            var loadedDocs = documentsRepository.SearchDocuments(query, true);
            SetDocumentsList(loadedDocs);
            // SetDocumentsList always assigns a new collection, even when the repository returns
            // null, so Documents.Count can be read here.
            IsEmptyResult = Documents.Count == 0;
        }

        private void SetDocumentsList(List<Document> loadedDocs) {
            var docsCol = new ObservableCollection<DocumentProxy>();
            // A null or empty result leaves an empty collection.
            if(loadedDocs != null && loadedDocs.Count > 0) {
                for(int i = 0; i < loadedDocs.Count; i++) {
                    var docProx = new DocumentProxy(loadedDocs[i]);

                    // Uses the first hidden field flagged IsTypeGuid. Its Value is parsed as a
                    // Guid, and the first name returned for it becomes DocumentSourceName. If no
                    // name comes back, DocumentSourceName is left unset.
                    var documentSourceFieldValue = docProx.HiddenFieldsValues.FirstOrDefault(fldVal => fldVal.IsTypeGuid);
                    if(documentSourceFieldValue != null) {
                        var typesNamesList = UIProvider.TypesRelatedNamesProvider.GetTypesRelatedNames(new List<Guid> { new Guid(documentSourceFieldValue.Value) });
                        if(typesNamesList != null && typesNamesList.Count > 0)
                            docProx.DocumentSourceName = typesNamesList[0];
                    }

                    docsCol.Add(docProx);
                }
            }
            // Assigning through the property, not the field, triggers change notification and the
            // export command refresh.
            Documents = docsCol;
        }
    }
}
