/*
 * Shows the documents that match a list of search field values and lets the user add, edit, browse
 * and delete them in dialog windows. LoadDocuments fetches the matches from the documents
 * repository, sorts them by creation date and wraps them in proxies; every change to that
 * collection is followed by renumbering the rows. Edit, browse and delete need a selected
 * document, both to enable their commands and to check the user's permission on it. A "show
 * attached documents by default" checkbox is saved as an option in ValvovoDb under a key that
 * depends on the window type, and is read back when the view model is built.
 */
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Entry.Helper;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.ArchivingUI.Provider;
using Valvovo.Net.Data;
using Valvovo.Net.Localization;
using Unity;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Valvovo.ArchivingUI.Entry.Document
{
    public class DocumentListViewModel : BindableBase
    {
        #region Events

        /// <summary>
        /// Starts with an empty delegate, so raising it with no subscribers does nothing.
        /// </summary>
        public event Action Close = delegate { };

        #endregion Events

        #region Fields

        readonly IDocumentsRepository documentsRepository;
        ObservableCollection<DocumentProxy> documents;
        /// <summary>
        /// The same search values are used to load the list, to open the new, edit and read-only
        /// windows, and in every permission check.
        /// </summary>
        readonly List<DocumentFieldValue> searchFields;
        /// <summary>
        /// Picks the ValvovoDb option key for the checkbox and decides whether the checkbox is
        /// visible.
        /// </summary>
        readonly ValvovoWindowTypes valvovoItemType;
        DocumentProxy selectedDocument;
        private bool showAttachedDocumentByDefaultEnabled;
        private bool _showAttachedDocumentsByDefaultIsChecked;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The list stays empty until the caller invokes LoadDocuments; the constructor only wires
        /// commands and reads the saved checkbox state.
        /// </summary>
        public DocumentListViewModel(List<DocumentFieldValue> searchFields, IDocumentsRepository documentsRepository, ValvovoWindowTypes valvovoItemType)
        {
            this.searchFields = searchFields;
            this.documentsRepository = documentsRepository;
            this.valvovoItemType = valvovoItemType;

            this.AddDocumentCommand = new DelegateCommand(this.OnNewDocument);
            this.EditDocumentCommand = new DelegateCommand(this.OnEditDocument, this.OnCanEditDocument);
            this.DeleteDocumentCommand = new DelegateCommand(this.OnDeleteDocument, this.OnCanDeleteDocument);
            this.BrowseDocumentCommand = new DelegateCommand(this.OnBrowseDocument, this.OnCanBrowseDocument);
            this.CloseCommand = new DelegateCommand(this.OnClose);
            // Double-clicking a row runs the same handler and enable check as the edit command.
            this.MouseDoubleClickCommand = new DelegateCommand(this.OnEditDocument, this.OnCanEditDocument);
            this.ChBxShowAttachedDocumentsByDefault_Checked = new DelegateCommand(CheckShowAttachedDocumentsByDefault);
            this.ChBxShowAttachedDocumentsByDefault_Unchecked = new DelegateCommand(UnCheckChBxShowAttachedDocumentsByDefault);
            // Runs after valvovoItemType is assigned, because the option key it reads depends on
            // the window type.
            ShowAttachedDocumentsByDefault_IsChecked();
        }

        #endregion Constructors

        #region Properties

        public ObservableCollection<DocumentProxy> Documents
        {
            get { return this.documents; }
            set
            {
                // Renumbering right after assignment gives a freshly loaded list row numbers 1..n
                // before it is shown.
                SetProperty(ref this.documents, value);
                UpdateRowNumbers();
            }
        }

        public DocumentProxy SelectedDocument
        {
            get { return this.selectedDocument; }
            set
            {
                SetProperty(ref this.selectedDocument, value);

                // The null test must come before CheckViewSecurity, which reads
                // SelectedDocument.ID and its DocumentType; clearing the selection therefore skips
                // the indexing-field view.
                if (UIProvider.ViewInfoProvider != null && selectedDocument != null && CheckViewSecurity())
                {
                    UIProvider.ViewInfoProvider.ViewDocumentIndexingField(value.ID);
                }

                // The edit, delete and browse commands are enabled only while a document is
                // selected, so they must re-query CanExecute on every selection change.
                this.EditDocumentCommand.RaiseCanExecuteChanged();
                this.DeleteDocumentCommand.RaiseCanExecuteChanged();
                this.BrowseDocumentCommand.RaiseCanExecuteChanged();
            }
        }

        public List<DocumentFieldValue> SearchFields
        {
            get { return searchFields; }
        }

        public bool ShowAttachedDocumentByDefaultEnabled
        {
            get
            {
                return showAttachedDocumentByDefaultEnabled;
            }

            set
            {
                SetProperty(ref showAttachedDocumentByDefaultEnabled, value);
            }
        }

        public string DateFormat
        {
            get { return Common.Configuration.DateFormat; }
        }

        #endregion Properties

        #region Private Methods

        /// <summary>
        /// Opens the document window as a modal dialog and returns how it was closed; callers
        /// reload or refresh only when it returns ReturnMode.Ok.
        /// </summary>
        private static ReturnMode ShowDocumentWindow(DocumentWindowInfo docInfo)
        {
            var dvm = new DocumentWindowViewModel(docInfo);
            WindowManager.ShowDialog(dvm);

            return dvm.ReturnMode;
        }

        /// <summary>
        /// Needs a search field flagged IsTypeGuid to know which type of document to create;
        /// without one the command does nothing and shows no message.
        /// </summary>
        private void OnNewDocument()
        {
            DocumentFieldValue documentTypeGuidDocumentFieldValue = searchFields.Where(dfv => dfv.IsTypeGuid).FirstOrDefault();

            IDocumentTypesRepository documentTypesRepository = ContainerHelper.Container.Resolve<IDocumentTypesRepository>();

            if (documentTypeGuidDocumentFieldValue != null)
            {
                Guid documentTypeGuid = Guid.Empty;

                if (Guid.TryParse(documentTypeGuidDocumentFieldValue.Value, out documentTypeGuid))
                {
                    // If the repository rejects the parsed type, no window opens and a "no write
                    // security" message is shown instead.
                    if (documentTypesRepository.IsTypeUsedInRelatedTypes(documentTypeGuid))
                    {
                        var docInfo = new DocumentWindowInfo(Guid.Empty, EntryMode.Add, searchFields);
                        if (ShowDocumentWindow(docInfo) == ReturnMode.Ok)
                        {
                            // A whole reload, rather than inserting one proxy, puts the new
                            // document into creation-date order and renumbers every row.
                            LoadDocuments();
                        }
                    }
                    else
                    {
                        ErrorMessageRequested(Localizer.GetString("NoWriteSecurityForDocumentType"), null, "", "");
                    }
                }
                else
                {
                    ErrorMessageRequested(Localizer.GetString("CannotParseDocumentTypeGuid"), null, "", "");
                }
            }
        }

        private void OnEditDocument()
        {
            // The permission check runs before the null test below, and it reads SelectedDocument.
            if (!CheckEditSecurity())
            {
                ErrorMessageRequested(Localizer.GetString("LackOfViewPermission"), null, "", "");
                return;
            }

            if (SelectedDocument != null)
            {
                var docInfo = new DocumentWindowInfo(SelectedDocument.ID, EntryMode.Edit, searchFields);
                if (ShowDocumentWindow(docInfo) == ReturnMode.Ok)
                {
                    // The edited document is fetched again and its proxy is put back at the same
                    // index, so the row keeps its place in the list.
                    var index = Documents.IndexOf(SelectedDocument);

                    Documents[index] = new DocumentProxy(documentsRepository.GetDocument(SelectedDocument.ID, true));
                    // The old proxy is no longer in the list, so the selection is pointed at the
                    // replacement; the setter also refreshes the command states.
                    SelectedDocument = Documents[index];
                    // Setting an item through the indexer does not go through the Documents
                    // setter, so the rows are numbered here.
                    UpdateRowNumbers();
                }
            }
        }

        private void OnBrowseDocument()
        {
            if (!CheckViewSecurity())
            {
                ErrorMessageRequested(Localizer.GetString("LackOfViewPermission"), null, "", "");
                return;
            }
            if (SelectedDocument != null)
            {
                // A read-only view changes nothing, so the dialog's result is ignored and the list
                // is not refreshed.
                ShowDocumentWindow(new DocumentWindowInfo(SelectedDocument.ID, EntryMode.ReadOnly, searchFields));
            }
        }

        private void OnDeleteDocument()
        {
            if (!CheckDeleteSecurity())
            {
                ErrorMessageRequested(Localizer.GetString("LackOfViewPermission"), null, "", "");
                return;
            }

            if (SelectedDocument != null)
            {
                // Deletion runs only inside the callback, after the confirmation returns true; any
                // other result leaves the document and list untouched.
                CheckDeleteRequested(checkDeleteResult =>
                {
                    if (checkDeleteResult == false)
                        return;

                    // File watchers for the document's files are stopped and dropped before the
                    // document is deleted from the repository.
                    DeleteDocumentRelatedFilesWatchers(SelectedDocument);
                    documentsRepository.DeleteDocument(SelectedDocument.ID);
                    this.Documents.Remove(this.SelectedDocument);
                    // Removing a row leaves a gap in the numbers; with four rows, deleting row 2
                    // renumbers the former rows 3 and 4 as 2 and 3.
                    UpdateRowNumbers();
                });
            }
        }

        private void OnClose()
        {
            if (this.Close != null)
            {
                this.Close();
            }
        }

        private bool OnCanEditDocument()
        {
            return this.SelectedDocument != null;
        }

        private bool OnCanDeleteDocument()
        {
            return this.SelectedDocument != null;
        }

        private bool OnCanBrowseDocument()
        {
            return this.SelectedDocument != null;
        }

        /// <summary>
        /// Saves "1" under the option key for the current window type; types not listed share the
        /// Default key. The unchecked handler below writes "0" to the same keys.
        /// </summary>
        private void CheckShowAttachedDocumentsByDefault()
        {
            switch (valvovoItemType)
            {
                case ValvovoWindowTypes.Archiving_Result:
                    ValvovoDb.AddOption("Result_CheckShowAttachedDocumentByDefault", "1");
                    break;

                case ValvovoWindowTypes.Tasks_SearchTasks:
                    ValvovoDb.AddOption("Task_CheckShowAttachedDocumentByDefault", "1");
                    break;

                case ValvovoWindowTypes.Employee_List:
                    ValvovoDb.AddOption("Employee_CheckShowAttachedDocumentByDefault", "1");
                    break;

                case ValvovoWindowTypes.Document_SearchResult:
                    ValvovoDb.AddOption("Document_CheckShowAttachedDocumentByDefault", "1");
                    break;

                default:
                    ValvovoDb.AddOption("Default_CheckShowAttachedDocumentByDefault", "1");
                    break;
            }
        }

        private void UnCheckChBxShowAttachedDocumentsByDefault()
        {
            switch (valvovoItemType)
            {
                case ValvovoWindowTypes.Archiving_Result:
                    ValvovoDb.AddOption("Result_CheckShowAttachedDocumentByDefault", "0");
                    break;

                case ValvovoWindowTypes.Tasks_SearchTasks:
                    ValvovoDb.AddOption("Task_CheckShowAttachedDocumentByDefault", "0");
                    break;

                case ValvovoWindowTypes.Employee_List:
                    ValvovoDb.AddOption("Employee_CheckShowAttachedDocumentByDefault", "0");
                    break;

                case ValvovoWindowTypes.Document_SearchResult:
                    ValvovoDb.AddOption("Document_CheckShowAttachedDocumentByDefault", "0");
                    break;

                default:
                    ValvovoDb.AddOption("Default_CheckShowAttachedDocumentByDefault", "0");
                    break;
            }
        }

        /// <summary>
        /// Reads the saved option as a number: "1" checks the box, while "0" or any other number
        /// leaves it unchecked. A non-numeric value makes Convert.ToInt16 throw.
        /// </summary>
        private void ShowAttachedDocumentsByDefault_IsChecked()
        {
            switch (valvovoItemType)
            {
                case ValvovoWindowTypes.Archiving_Result:
                    ShowAttachedDocumentsByDefaultIsChecked = Convert.ToInt16(ValvovoDb.GetOption("Result_CheckShowAttachedDocumentByDefault")) == 1;
                    break;

                case ValvovoWindowTypes.Tasks_SearchTasks:
                    ShowAttachedDocumentsByDefaultIsChecked = Convert.ToInt16(ValvovoDb.GetOption("Task_CheckShowAttachedDocumentByDefault")) == 1;
                    break;

                case ValvovoWindowTypes.Employee_List:
                    ShowAttachedDocumentsByDefaultIsChecked = Convert.ToInt16(ValvovoDb.GetOption("Employee_CheckShowAttachedDocumentByDefault")) == 1;
                    break;

                case ValvovoWindowTypes.Document_SearchResult:
                    ShowAttachedDocumentsByDefaultIsChecked = Convert.ToInt16(ValvovoDb.GetOption("Document_CheckShowAttachedDocumentByDefault")) == 1;
                    break;

                default:
                    ShowAttachedDocumentsByDefaultIsChecked = Convert.ToInt16(ValvovoDb.GetOption("Default_CheckShowAttachedDocumentByDefault")) == 1;
                    break;
            }
        }

        public bool ShowAttachedDocumentsByDefaultIsChecked
        {
            get
            {
                return _showAttachedDocumentsByDefaultIsChecked;
            }

            set
            {
                SetProperty(ref this._showAttachedDocumentsByDefaultIsChecked, value);
            }
        }

        /// <summary>
        /// Customer and supplier lists hide the checkbox; Visibility.Hidden still keeps its layout
        /// space.
        /// </summary>
        public Visibility HideShowAttachedDocumentByDefaultChBx
        {
            get
            {
                if (valvovoItemType == ValvovoWindowTypes.Customer_List ||
                    valvovoItemType == ValvovoWindowTypes.Supplier_List)
                {
                    return Visibility.Hidden;
                }

                return Visibility.Visible;
            }
        }

        private bool CheckEditSecurity()
        {
            return CheckDocumentSecurity(Archiving.Model.Enumerations.OperationType.Edit);
        }

        private bool CheckDeleteSecurity()
        {
            return CheckDocumentSecurity(Archiving.Model.Enumerations.OperationType.Delete);
        }

        private bool CheckViewSecurity()
        {
            return CheckDocumentSecurity(Archiving.Model.Enumerations.OperationType.View);
        }

        /// <summary>
        /// Permission depends on the card type, the requested operation as an int, the document's
        /// security level fetched from the repository on each call, its type ID and the current
        /// search fields. It requires a selected document.
        /// </summary>
        private bool CheckDocumentSecurity(Archiving.Model.Enumerations.OperationType documentPermission)
        {
            return Archiving.Security.Provider.SecurityProvider.GetDocumentCardPermission(Archiving.Common.Configuration.DocumentCardType, (int)documentPermission, documentsRepository.GetSecurityLevel(SelectedDocument.ID), SelectedDocument.DocumentType.ID, SearchFields);
        }

        private void UpdateRowNumbers()
        {
            // Row numbers start at 1 and follow collection order; three documents get 1, 2 and 3.
            if (documents == null) return;

            int rn = 1;
            foreach (var item in documents)
            {
                item.RowNumber = rn++;
            }
        }
        #endregion Private Methods

        #region Public Methods

        public void LoadDocuments()
        {
            var docsList = documentsRepository.GetDocuments(searchFields);
            // Oldest documents come first; OrderBy is stable, so documents with equal creation
            // dates keep the order the repository gave.
            docsList = docsList.OrderBy(doc => doc.CreationDate).ToList();
            // Assigning through the property raises the change notification and numbers the rows.
            this.Documents = Mapper.Map<Archiving.Model.Document, DocumentProxy>(docsList, doc => new DocumentProxy(doc));
        }

        /// <summary>
        /// Removes only the watchers whose file IDs are registered in FileWatcher.FilesWatcher;
        /// files with no watcher are skipped.
        /// </summary>
        public void DeleteDocumentRelatedFilesWatchers(DocumentProxy document)
        {
            for (int i = 0; i < document.Files.Count(); i++)
            {
                if (FileWatcher.FilesWatcher.ContainsKey(document.Files[i].ID))
                {
                    // Event raising is switched off before the entry is removed from the map.
                    FileWatcher.FilesWatcher[document.Files[i].ID].Watcher.EnableRaisingEvents = false;
                    FileWatcher.FilesWatcher.Remove(document.Files[i].ID);
                }
            }
        }

        #endregion Public Methods

        #region Commands

        public DelegateCommand AddDocumentCommand { get; private set; }

        public DelegateCommand EditDocumentCommand { get; private set; }

        public DelegateCommand DeleteDocumentCommand { get; private set; }

        public DelegateCommand BrowseDocumentCommand { get; private set; }

        public DelegateCommand CloseCommand { get; private set; }

        public DelegateCommand MouseDoubleClickCommand { get; private set; }

        /// <summary>
        /// Bound to the checkbox's Checked and Unchecked events; each writes the saved option
        /// directly and does not change ShowAttachedDocumentsByDefaultIsChecked.
        /// </summary>
        public DelegateCommand ChBxShowAttachedDocumentsByDefault_Checked { get; private set; }

        public DelegateCommand ChBxShowAttachedDocumentsByDefault_Unchecked { get; private set; }

        #endregion Commands
    }
}
