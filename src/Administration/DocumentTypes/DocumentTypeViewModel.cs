/*
 * Backs an administration card for editing a document type: its name, its ordered list of fields
 * and its allowed file formats. Loading an item through SetItem or CreateNew sets DocumentType,
 * whose setter rebuilds the field list from the repository's field catalogue and wraps the type's
 * file formats in proxies. Change notifications from the document type, each field and each format
 * all set IsDirty. Move, add, delete and search commands edit these collections or raise events
 * for the hosting card. Save turns the selected fields into renumbered DocumentTypeField rows and
 * then either inserts or updates the type, depending on Mode.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Unity;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Card;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.Archiving.Security.Provider;
using Valvovo.ArchivingUI.ExceptionHandling;
using Valvovo.ArchivingUI.Provider;
using C = Valvovo.Archiving.Model.DocumentType;
using Valvovo.Net.Localization;
namespace Valvovo.ArchivingUI.Administration.DocumentTypes
{
    public class DocumentTypeViewModel : BindableBase, ICardContentViewModel
    {
        /// <summary>
        /// Proxy for the document type being edited; SetItem gives it a deep copy, so edits stay
        /// off the caller's object until Save.
        /// </summary>
        private DocumentTypeProxy documentType;
        /// <summary>
        /// Every field in the catalogue, not just those in the document type; IsSelected marks
        /// membership and OrderInDocumentType gives the position.
        /// </summary>
        private ObservableCollection<FieldProxy> fields;
        private ObservableCollection<FileFormatProxy> fileFormats;
        /// <summary>
        /// Full field catalogue, loaded once in the constructor and remapped to fresh proxies each
        /// time GetListBoxFields runs.
        /// </summary>
        private List<Archiving.Model.Field> allFields;
        public IDocumentTypesRepository DocumentTypesRepository;
        #region Data Members
        private FieldProxy selectedField;
        private bool isDirty;
        /// <summary>
        /// Decides which branch Save takes; Save switches Add to Edit after a successful insert, so
        /// later saves update the same row.
        /// </summary>
        private EntryMode mode;
        #endregion

        #region Public members

        #region Properties

        public DocumentTypeProxy DocumentType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return documentType;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The backing field must hold the new value before LoadFields runs, because
                // GetListBoxFields reads documentType to mark selected fields.
                SetProperty(ref documentType, value);

                LoadFields();
                // Cleared after LoadFields, which rebuilds Fields, and before the handler is
                // attached below, so a freshly loaded item starts out clean.
                IsDirty = false;

                if (DocumentType != null)
                {
                    DocumentType.PropertyChanged += OnPropertyChanged;

                    // Formats are shown sorted by extension; each proxy gets a dirty-tracking
                    // handler through the FileFormats setter.
                    FileFormats = Mapper.Map(DocumentType.FileFormats.OrderBy(format => format.Extension)
                                                                     .ToList(),
                                             ff => new FileFormatProxy(ff));
                }
                else
                {
                    // A null document type still gets an empty, non-null collection, so later Add,
                    // Remove and validation calls have something to work on.
                    FileFormats = new ObservableCollection<FileFormatProxy>();
                }
            }
        }

        public ObservableCollection<FieldProxy> Fields
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return fields;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref fields, value);

                // Each assignment attaches the dirty handler to every proxy in the new collection,
                // so the value must not be null.
                foreach (var field in fields)
                {
                    field.PropertyChanged += OnFieldPropertyChanged;
                }
            }
        }

        public ObservableCollection<FileFormatProxy> FileFormats
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return fileFormats;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref fileFormats, value);

                foreach (var ff in fileFormats)
                {
                    ff.PropertyChanged += OnFileFormatPropertyChanged;
                }
            }
        }


        public FieldProxy SelectedField
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return selectedField;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref selectedField, value);
                // Re-evaluates both move commands so their enabled state follows the new
                // selection, for example disabling "up" when the first row is chosen.
                MoveFieldUpCommand.RaiseCanExecuteChanged();
                MoveFieldDownCommand.RaiseCanExecuteChanged();
            }
        }

        public bool IsDirty
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return isDirty;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref isDirty, value);
            }
        }

        /// <summary>
        /// Add or Edit; read only by Save to choose between inserting and updating.
        /// </summary>
        public EntryMode Mode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetProperty(ref mode, value);
            }
        }

        public bool IsValid
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Uses non-short-circuit & so all three checks run and each failing check raises
                // its own error message. It needs a non-null DocumentType.
                return DocumentType.IsValid() & !IsUsedNameOrLatinName() & IsAllExtensionsUnique();
            }
        }

        /// <summary>
        /// Asks the repository whether another document type, not this ID, already has this name,
        /// then this Latin name. It reports only the first conflict found and returns true on a
        /// conflict.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsUsedNameOrLatinName()
        {
            if (DocumentTypesRepository.IsUsedName(DocumentType.ID, DocumentType.Name))
            {
                ErrorMessageRequested(Localizer.GetString("UniqueDocumentTypeNameIndexErrorMessage"), null, "", "");

                return true;
            }
            else if (DocumentTypesRepository.IsUsedLatinName(DocumentType.ID, DocumentType.LatinName))
            {
                ErrorMessageRequested(Localizer.GetString("UniqueDocumentTypeLatinNameIndexErrorMessage"), null, "", "");

                return true;
            }
            else
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool IsAllExtensionsUnique()
        {
            // Groups formats by exact extension string, so "PDF" and "pdf" land in different
            // groups. For extensions pdf, jpg and pdf, the only group with a count above one is
            // pdf, so the message lists "pdf".
            var duplicatedExtensions = FileFormats.GroupBy(format => format.Extension)
                                                  .Select(group => new { Extension = group.Key, Count = group.Count() })
                                                  .Where(format => format.Count > 1)
                                                  .Select(format => format.Extension)
                                                  .ToArray();
            if (duplicatedExtensions == null || duplicatedExtensions.Length == 0)
            {
                return true;
            }
            else
            { 
                ErrorMessageRequested(Localizer.GetString("RepeatedFormats") + Environment.NewLine + String.Join(", ", duplicatedExtensions), null, "", "");

                return false;
            }
        }
        #endregion

        #region Commands

        #region  CommandProperties

        public DelegateCommand<string> SearchExactCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public DelegateCommand<string> SearchApproximateCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public DelegateCommand<string> NextExactSearchResultCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public DelegateCommand<string> PreviousExactSearchResultCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public DelegateCommand<string> NextApproximateSearchResultCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public DelegateCommand<string> PreviousApproximateSearchResultCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        public DelegateCommand MoveFieldUpCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        public DelegateCommand MoveFieldDownCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        public DelegateCommand AddExtensionCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }

        public DelegateCommand<FileFormatProxy> DeleteExtensionCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set;
        }
        #endregion

        #region Events
        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscribers never meets
        /// a null delegate.
        /// </summary>
        public event Action<SearchForItemEventArgs> SearchForItem = delegate { };
        public event Action<int> SelectedIndexChanged = delegate { };
        /// <summary>
        /// Carries the index of the newly added format so the view can focus or scroll to that row.
        /// </summary>
        public event Action<int> NewExtensionAdded = delegate { };
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDeleteExtensionCommand(FileFormatProxy fileFormat)
        {
            // Only the in-memory list changes; the database is updated on Save, which rebuilds
            // FileFormats from this collection.
            FileFormats.Remove(fileFormat);
            IsDirty = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAddExtensionCommand()
        {
            var newFileFormat = new FileFormatProxy(GetNewFileExtension());
            FileFormats.Add(newFileFormat);
            IsDirty = true;

            // The format is appended, so the index passed here is always the last position, Count
            // - 1.
            NewExtensionAdded(FileFormats.IndexOf(newFileFormat));
        }

        /// <summary>
        /// Returns the first predefined format whose extension, compared case-insensitively, is not
        /// already listed. It copies that format so the shared constant is never edited through a
        /// proxy.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private FileFormat GetNewFileExtension()
        {
            foreach (var item in ArchivingUI.Common.Constant.PreDefindFileFormats)
            {
                var searched = FileFormats.FirstOrDefault(ff => ff.Extension.ToLower() == item.Extension.ToLower());
                if (searched == null)
                {
                    return Archiving.Utility.ObjectCopier.Copy(item);
                }
            }

            // When every predefined extension is in use, the search tries "ext", "ext1", "ext2"
            // and so on. If "ext" and "ext1" exist, the loop stops at counter 2 and returns
            // "ext2".
            var composedExt = "ext";
            var counter = 0;

            while (FileFormats.FirstOrDefault(ff => ff.Extension.ToLower() == composedExt) != null)
            {
                ++counter;
                composedExt = "ext" + counter;
            }

            return new FileFormat { Extension = composedExt, MaximumSize = 1048576 };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool OnCanMoveFieldDownExecute()
        {
            // Fails when nothing is selected or the selection is the last row. IndexOf returns -1
            // for a selection missing from Fields, which would pass this test.
            return SelectedField != null && GetSelectedFieldIndex() < Fields.Count - 1;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool OnCanMoveFieldUpExecute()
        {
            return SelectedField != null && GetSelectedFieldIndex() > 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFieldPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsDirty = true;

            if (e.PropertyName == "IsSelected")
            {
                // Changing the selection while a Ctrl key is held copies the new IsSelected value
                // to all fields.
                if (Keyboard.IsKeyDown(System.Windows.Input.Key.LeftCtrl) || Keyboard.IsKeyDown(System.Windows.Input.Key.RightCtrl))
                {
                    SetAllFieldsSelected(((FieldProxy)sender).IsSelected);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFileFormatPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsDirty = true;
        }

        /// <summary>
        /// Skips fields flagged IsUsed, so a bulk deselect leaves fields that documents already use
        /// selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetAllFieldsSelected(bool selected)
        {
            foreach (var field in Fields)
            {
                if (!field.IsUsed)
                {
                    field.IsSelected = selected;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSearchExactCommand(string field)
        {
            var args = new SearchForItemEventArgs();
            // The command parameter carries the numeric search field; GetField falls back to Name
            // if it does not parse.
            args.Field = GetField(field);
            args.Value = GetFieldValue(args.Field);
            args.State = CardSearchState.New;
            // Exact commands search with Equal and approximate ones with Contains. State New
            // starts a search, while Next and Previous step through earlier results.
            args.SearchOperator = CardSearchOperator.Equal;
            SearchForItem(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSearchApproximateCommand(string field)
        {
            var args = new SearchForItemEventArgs();
            args.Field = GetField(field);
            args.Value = GetFieldValue(args.Field);
            args.State = CardSearchState.New;
            args.SearchOperator = CardSearchOperator.Contains;
            SearchForItem(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNextExactSearchResultCommand(string field)
        {
            var args = new SearchForItemEventArgs();
            args.Field = GetField(field);
            args.Value = GetFieldValue(args.Field);
            args.State = CardSearchState.Next;
            args.SearchOperator = CardSearchOperator.Equal;
            SearchForItem(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPreviousExactSearchResultCommand(string field)
        {
            var args = new SearchForItemEventArgs();
            args.Field = GetField(field);
            args.Value = GetFieldValue(args.Field);
            args.State = CardSearchState.Previous;
            args.SearchOperator = CardSearchOperator.Equal;
            SearchForItem(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnNextApproximateSearchResultCommand(string field)
        {
            var args = new SearchForItemEventArgs();
            args.Field = GetField(field);
            args.Value = GetFieldValue(args.Field);
            args.State = CardSearchState.Next;
            args.SearchOperator = CardSearchOperator.Contains;
            SearchForItem(args);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPreviousApproximateSearchResultCommand(string field)
        {
            var args = new SearchForItemEventArgs();
            args.Field = GetField(field);
            args.Value = GetFieldValue(args.Field);
            args.State = CardSearchState.Previous;
            args.SearchOperator = CardSearchOperator.Contains;
            SearchForItem(args);
        }

        /// <summary>
        /// Swaps order numbers with the next row and re-sorts. With orders 1, 2, 3 and the
        /// selection at index 1, the selection becomes 3 and its neighbour becomes 2, so after
        /// sorting the selection sits at index 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMoveFieldDownCommand()
        {
            int idx = GetSelectedFieldIndex();
            SelectedField.OrderInDocumentType += 1;
            Fields[idx + 1].OrderInDocumentType -= 1;

            // OrderFields replaces the collection, so the commands are refreshed and the new index
            // is reported after it, not before.
            OrderFields();

            MoveFieldUpCommand.RaiseCanExecuteChanged();
            MoveFieldDownCommand.RaiseCanExecuteChanged();

            SelectedIndexChanged(GetSelectedFieldIndex());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnMoveFieldUpCommand()
        {
            // Mirror of moving down: the selection takes order n-1 and the row above it takes n.
            // The can-execute check ensures idx - 1 is at least 0.
            int idx = GetSelectedFieldIndex();
            SelectedField.OrderInDocumentType -= 1;
            Fields[idx - 1].OrderInDocumentType += 1;
            OrderFields();
            MoveFieldUpCommand.RaiseCanExecuteChanged();
            MoveFieldDownCommand.RaiseCanExecuteChanged();

            SelectedIndexChanged(GetSelectedFieldIndex());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private CardSearchField GetField(string field)
        {
            int fld = -1;
            // A parsed integer is cast straight to the enum. Text that does not parse as an
            // integer falls back to searching by Name.
            if (int.TryParse(field, out fld))
            {
                try
                {
                    return (CardSearchField)fld;
                }
                catch (Exception)
                {
                }
            }

            return CardSearchField.Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDefaultFormats()
        {
            // Replaces whatever formats are present with fresh copies of every predefined format,
            // each wrapped in a proxy with a dirty handler.
            FileFormats = Mapper.Map(ArchivingUI.Common.Constant.PreDefindFileFormats, ff => new FileFormatProxy(Archiving.Utility.ObjectCopier.Copy(ff)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetFieldValue(CardSearchField field)
        {
            switch (field)
            {
                case CardSearchField.Name: return DocumentType.Name;
                case CardSearchField.LatinName:
                    return DocumentType.LatinName;
                default:
                    // Any search field other than Name and LatinName searches with an empty
                    // string.
                    return string.Empty;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetSelectedFieldIndex()
        {
            return Fields.IndexOf(SelectedField);
        }
        #endregion

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentTypeViewModel()
        {
            // The repository comes from the application container, and the field catalogue is read
            // once here, so fields added elsewhere later do not show up in this view model.
            DocumentTypesRepository = ContainerHelper.Container.Resolve<IDocumentTypesRepository>();
            allFields = DocumentTypesRepository.GetFields(false);
            SearchExactCommand = new DelegateCommand<string>(OnSearchExactCommand);
            SearchApproximateCommand = new DelegateCommand<string>(OnSearchApproximateCommand);
            NextExactSearchResultCommand = new DelegateCommand<string>(OnNextExactSearchResultCommand);
            PreviousExactSearchResultCommand = new DelegateCommand<string>(OnPreviousExactSearchResultCommand);
            NextApproximateSearchResultCommand = new DelegateCommand<string>(OnNextApproximateSearchResultCommand);
            PreviousApproximateSearchResultCommand = new DelegateCommand<string>(OnPreviousApproximateSearchResultCommand);
            // Only the move commands have can-execute predicates; SelectedField and the move
            // handlers refresh them through RaiseCanExecuteChanged.
            MoveFieldUpCommand = new DelegateCommand(OnMoveFieldUpCommand, OnCanMoveFieldUpExecute);
            MoveFieldDownCommand = new DelegateCommand(OnMoveFieldDownCommand, OnCanMoveFieldDownExecute);
            AddExtensionCommand = new DelegateCommand(OnAddExtensionCommand);
            DeleteExtensionCommand = new DelegateCommand<FileFormatProxy>(OnDeleteExtensionCommand);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsDirty = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadFields()
        {
            // The setter hooks every new proxy, then OrderFields re-sorts the collection by
            // OrderInDocumentType.
            Fields = GetListBoxFields();
            OrderFields();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObservableCollection<FieldProxy> GetListBoxFields()
        {
            // Catalogue proxies are first sorted by their global Order. LINQ OrderBy is stable, so
            // this order decides ties in the later sort by OrderInDocumentType.
            ObservableCollection<FieldProxy> fields = Mapper.Map(allFields, field => new FieldProxy(field));

            fields = new ObservableCollection<FieldProxy>(fields.OrderBy(fld => fld.Order).ToList());

            if (documentType != null && documentType.Fields != null)
            {
                foreach (var docTypefield in documentType.Fields)
                {
                    var fld = fields.FirstOrDefault(field => field.ID == docTypefield.FieldID);
                    if (fld != null)
                    {
                        fld.IsSelected = true;
                        fld.OrderInDocumentType = docTypefield.Order;
                        // Asks the repository per selected field whether existing documents of
                        // this type already use it; SetAllFieldsSelected relies on this flag.
                        fld.IsUsed = DocumentTypesRepository.IsDocumentTypeFieldUsedInDocument(documentType.ID, fld.ID);
                    }
                }

                // Fields outside the document type still have order 0 and get numbers after the
                // selected ones. With two selected fields and five in the catalogue, the other
                // three get 3, 4 and 5 in catalogue order.
                int orderCnt = documentType.Fields.Count;

                for (int i = 0; i < fields.Count; i++)
                {
                    if (fields[i].OrderInDocumentType == 0)
                    {
                        ++orderCnt;
                        fields[i].OrderInDocumentType = orderCnt;
                    }
                }
            }

            return fields;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OrderFields()
        {
            // Builds a new collection instead of sorting in place, so the Fields setter raises its
            // change notification and the bound list refreshes.
            Fields = new ObservableCollection<FieldProxy>(Fields.OrderBy(fld => fld.OrderInDocumentType).ToList());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSecurityLevel(SecurityLevel secLevel)
        {
            // Writes straight to the backing field, so DocumentType must already be set.
            documentType.Security = secLevel;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetItem(ICardObject item)
        {
            var proxy = item as DocumentTypeProxy;
            if (proxy != null)
            {
                // Deep-copies the model so that cancelling an edit leaves the card's original item
                // untouched. Any other item type, or null, clears the editor.
                var itemCopy = Archiving.Utility.ObjectCopier.Copy(proxy.DocumentType);
                DocumentType = new DocumentTypeProxy(itemCopy);
                return;
            }

            DocumentType = null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ICardObject GetItem()
        {
            return DocumentType;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Save()
        {
            if (DocumentType != null)
            {
                try
                {

                    // "Copy" Fields list to List<DocumentTypeField> - fields that will be updated
                    DocumentType.Fields = GetDocumentTypeFieldsList(Fields);
                    // Takes the model objects behind the proxies, so edits made through a proxy
                    // are the values that get saved.
                    DocumentType.FileFormats = FileFormats.Select(ff => ff.FileFormat).ToList();

                    switch (Mode)
                    {
                        case EntryMode.Edit:
                            // Updating parent's GUID value.
                            foreach (var field in DocumentType.Fields)
                            {
                                // Child rows get the parent's ID before update. Formats added in
                                // this session still have an empty ID and receive a new one, while
                                // existing formats keep theirs.
                                field.DocumentTypeID = DocumentType.ID;
                            }

                            foreach (var ff in DocumentType.FileFormats)
                            {
                                ff.DocumentTypeID = DocumentType.ID;

                                if (ff.ID == Guid.Empty)
                                {
                                    ff.ID = Guid.NewGuid();
                                }
                            }

                            DocumentTypesRepository.UpdateDocumentType(DocumentType.DocumentType);
                            break;
                        case EntryMode.Add:
                            // Only the Add path checks DocumentType.IsValid here. A new type gets
                            // a new ID, and all of its formats get new IDs.
                            if (!DocumentType.IsValid())
                            {
                                return false;
                            }
                            // Setting primary keys for document type and child entities
                            DocumentType.ID = Guid.NewGuid();
                            foreach (var field in DocumentType.Fields)
                            {
                                field.DocumentTypeID = DocumentType.ID;
                            }
                            foreach (var ff in DocumentType.FileFormats)
                            {
                                ff.ID = Guid.NewGuid();
                                ff.DocumentTypeID = DocumentType.ID;
                            }

                            DocumentTypesRepository.AddDocumentType(DocumentType.DocumentType);

                            Mode = EntryMode.Edit;

                            break;
                    }

                    IsDirty = false;

                    return true;
                }
                catch (Exception exp)
                {
                    // Unique-constraint violations go to the shared SQL handler; any other error
                    // is shown with the exception text. Both paths fall through to return false.
                    if (!SqlExceptionHandler.TryHandleUniqueConstraintException(exp, this))
                    {
                        ErrorMessageRequested(Localizer.GetString("ErrorOccuredWhileSavingToDB", null) + "\n" + exp.Message, null, "", "");
                    }
                }
            }

            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<DocumentTypeField> GetDocumentTypeFieldsList(ObservableCollection<FieldProxy> Fields)
        {
            List<DocumentTypeField> result = new List<DocumentTypeField>();
            // Only selected fields are kept, and they are renumbered from 1 without gaps. Selected
            // orders 2, 5 and 7 become Orders 1, 2 and 3 in the saved rows.
            List<FieldProxy> flds = Fields.Where(fld => fld.IsSelected).ToList();

            flds = flds.OrderBy(fld => fld.OrderInDocumentType).ToList();

            for (int i = 0; i < flds.Count; ++i)
            {
                DocumentTypeField docTypeFlds = new DocumentTypeField();
                docTypeFlds.FieldID = flds[i].ID;
                docTypeFlds.Order = i + 1;
                result.Add(docTypeFlds);
            }

            return result;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Delete()
        {
            if (DocumentType != null)
            {
                try
                {
                    DocumentTypesRepository.DeleteDocumentType(DocumentType.ID);
                    return true;
                }
                catch (Archiving.Exceptions.DocumentTypeIsUsedException e)
                {
                    // The exception message serves as a localization key; the names of the types
                    // that use this document type follow, one per line.
                    string message = Localizer.GetString(e.Message, null) + Environment.NewLine;

                    if (e.RelatedTypes != null)
                    {
                        List<string> relatedTypesNames = UIProvider.TypesRelatedNamesProvider.GetTypesRelatedNames(e.RelatedTypes);
                        for (int i = 0; i < relatedTypesNames.Count; ++i)
                        {
                            message += relatedTypesNames[i] + Environment.NewLine;
                        }
                    }

                    ErrorMessageRequested(message, null, "", "");
                    return false;
                }
                catch (Exception)
                {
                    ErrorMessageRequested(Localizer.GetString("ErrorOccuredWhileDeleting", null), null, "", "");
                    return false;
                }
            }

            return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CreateNew()
        {
            // Setting DocumentType leaves an empty format list for a new model, so the default
            // formats must be loaded afterwards or the setter would replace them.
            DocumentType = new DocumentTypeProxy(new C());
            LoadDefaultFormats();

            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public long GetMaxCardNumber()
        {
            // Passes straight through to the repository's highest card number.
            return DocumentTypesRepository.GetMaxNumber();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckAddSecurity()
        {
            // The add check uses the security level on the unsaved in-memory type, while the edit,
            // delete and view checks below read the stored level from the repository by ID.
            return SecurityProvider.GetPermission(Valvovo.Archiving.Common.Configuration.DocumentTypeCardType, 0, DocumentType.Security, Guid.Empty);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckEditSecurity()
        {
            return SecurityProvider.GetPermission(Valvovo.Archiving.Common.Configuration.DocumentTypeCardType, 2, DocumentTypesRepository.GetSecurityLevel(DocumentType.ID), Guid.Empty);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckDeleteSecurity()
        {
            return SecurityProvider.GetPermission(Valvovo.Archiving.Common.Configuration.DocumentTypeCardType, 3, DocumentTypesRepository.GetSecurityLevel(DocumentType.ID), Guid.Empty);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckViewSecurity()
        {
            return SecurityProvider.GetPermission(Valvovo.Archiving.Common.Configuration.DocumentTypeCardType, 1, DocumentTypesRepository.GetSecurityLevel(DocumentType.ID), Guid.Empty);
        }
        #endregion

    }
}
