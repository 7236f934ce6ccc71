/*
 * Builds the state behind a query-builder window: saved queries from the query repository, lists
 * of search sources, logical operators and comparison operators, and a catalogue of search fields
 * built from document properties, indexing fields and document-source entities. The constructor
 * fills these lists once and hands them to an AddEditQueryViewModel, which edits a single query in
 * add or edit mode. Choosing a query id swaps in a new edit-mode child. The child's added,
 * updated, deleted, new-query and close events flow back here to keep Queries and SelectedQueryId
 * in step. If the child's rules are dirty, a selection change first goes through
 * CheckNavigateRequested and can be rolled back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiQuery;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField;
using Valvovo.Net.Localization;
using System.Collections.ObjectModel;
using Valvovo.ArchivingUI.Provider;
using Unity;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public class QueryBuilderWindowViewModel : WindowViewModelBase
    {
        #region Data Members

        /// <summary>
        /// Every LogicalOperator value paired with its text from EnumHelper; the same instance is
        /// passed to every child view model this class creates.
        /// </summary>
        private readonly ObservableCollection<KeyValuePair<LogicalOperator, string>> logicalOperators;

        /// <summary>
        /// Every search Operator value paired with its text, built the same way and shared with
        /// every child in the same way.
        /// </summary>
        private readonly ObservableCollection<KeyValuePair<Archiving.Search.Structure.Operator, string>> operators;
        /// <summary>
        /// Resolved once in the constructor; supplies the initial Queries list and is passed to
        /// every child view model.
        /// </summary>
        private readonly IQueryRepository queryRepository;
        /// <summary>
        /// Created only in AddDocumentPropertiesSearchFields; the other Add methods append to it,
        /// so that method must run first.
        /// </summary>
        private ObservableCollection<UiSearchField.UiSearchField> searchFields;
        /// <summary>
        /// Fixed, localized list of window types a query can target; filled once by
        /// FillSearchSources.
        /// </summary>
        private ObservableCollection<KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>> searchSources;

        #endregion

        #region Ctor

        /// <summary>
        /// Resolves the repositories and fills every shared list, then creates the first child,
        /// which needs all of those lists.
        /// </summary>
        public QueryBuilderWindowViewModel()
        {
            // let the repository to fill card infos and cache it for other binding to use                                      
            var documentTypesRepository = ContainerHelper.Container.Resolve<IDocumentTypesRepository>();

            // let the repository to fill card infos and cache it for other binding to use                                      
            var fieldsRepository = ContainerHelper.Container.Resolve<IFieldsRepository>();

            // let the repository to fill card infos and cache it for other binding to use                                      
            var documentSourceRepository = ContainerHelper.Container.Resolve<IDocumentSourceRepository>();

            // Kept in a field, unlike the other repositories, because each child view model
            // created later also needs it.
            queryRepository = ContainerHelper.Container.Resolve<IQueryRepository>();

            // Each saved query is keyed by its ID, and that key is what SelectedQueryId is matched
            // against.
            Queries = new ObservableCollection<KeyValuePair<Guid, Query>>(queryRepository.GetQueries().Select(query => new KeyValuePair<Guid, Query>(query.ID, query)));
            // Guid.Empty stands for "no saved query selected", which is the add-new state.
            selectedQueryId = Guid.Empty;

            FillSearchSources();

            logicalOperators = new ObservableCollection<KeyValuePair<LogicalOperator, string>>(
                EnumHelper.GetAllValuesAndDescriptions<LogicalOperator>().AsEnumKeyValue<LogicalOperator>());

            operators = new ObservableCollection<KeyValuePair<Archiving.Search.Structure.Operator, string>>(
                EnumHelper.GetAllValuesAndDescriptions<Archiving.Search.Structure.Operator>().AsEnumKeyValue<Archiving.Search.Structure.Operator>());

            // Order matters: this call creates searchFields, so the next two calls would throw on
            // a null collection if run before it. The order also fixes the order of fields in the
            // list: document properties, then indexing fields, then document-source entities.
            AddDocumentPropertiesSearchFields(documentSourceRepository, documentTypesRepository);
            AddIndexingFields(fieldsRepository);
            AddDocumentSourceEntity(documentSourceRepository);

            // Runs last because the add-mode child takes all the lists built above.
            CreateNewQueryViewModel();
        }

        /// <summary>
        /// Adds fourteen sources in display order, each pairing a window type with a label resolved
        /// through Localizer when the list is filled.
        /// </summary>
        private void FillSearchSources()
        {
            searchSources = new ObservableCollection<KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>>();
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.OutputOutbox, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.InputInbox, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_INBOX_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.OutputQuarantine, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_QUARANTINE_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.OutputWatch, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_WATCH_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.OutputWorkspace, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_WORKSPACE_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.OutputTask, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_TASK_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.DocumentsPool, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_POOL_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.OutputPrintQueue, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_PRINT_QUEUE_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.OutputArchive, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_ARCHIVE_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.ArchivingUI_Index, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_INDEXING_WINDOW_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.ArchivingUI_StoreOut, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_STORE_OUT_WINDOW_LBL)));            
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.ArchivingUI_StoreIn, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_STORE_IN_WINDOW_LBL)));
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.SmartArchive, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SMART_ARCHIVE_WINDOW_LBL)));
            // The last entry, ArchivingUI_Custom, uses the label for an arbitrary search window
            // rather than a specific one.
            searchSources.Add(new KeyValuePair<Archiving.Search.Structure.ValvovoWindowTypes, string>(ValvovoWindowTypes.ArchivingUI_Custom, Localizer.GetString(
                Constants.LanguageResources.QUERY_BUILDER_VALVOVO_SEARCH_ARBITRARY_LBL)));
        }

        #endregion

        #region Properties

        /// <summary>
        /// The child that edits the current query; it is replaced on every selection, delete or
        /// new-query flow.
        /// </summary>
        public UiQuery.AddEditQueryViewModel AddEditQueryViewModel
        {
            get
            {
                return addEditQueryViewModel;
            }
            set
            {
                SetProperty(ref addEditQueryViewModel, value);

                // Subscribes this window to the newly assigned child's events, so every child
                // assigned through this setter reports back here.
                OnAddEditQueryViewModelChanged();
            }
        }

        /// <summary>
        /// Bound list of saved queries; the child's events add, replace or remove entries in it.
        /// </summary>
        public ObservableCollection<KeyValuePair<Guid, Query>> Queries
        {
            get
            {
                return queries;
            }
            set
            {
                SetProperty(ref queries, value);
            }
        }

        /// <summary>
        /// Drives which query the child edits; Guid.Empty keeps the current child instead of
        /// loading a saved query.
        /// </summary>
        public Guid SelectedQueryId
        {
            get
            {
                return selectedQueryId;
            }
            set
            {
                var origValue = selectedQueryId;

                // When the same id is set again, PropertyChanged is still raised so a bound
                // selector re-reads the value, but the query is not reloaded.
                if (value == selectedQueryId)
                {
                    OnPropertyChanged("SelectedQueryId");
                    return;
                }

                // The new id is stored before the dirty check, so the getter already returns it
                // while the navigation callback runs.
                SetProperty(ref selectedQueryId, value);

                // Unsaved rule changes send the switch through CheckNavigateRequested, and the
                // callback decides whether to continue.
                if (IsDirty())
                {
                    CheckNavigateRequested(canNavigate =>
                    {
                        if (!canNavigate)
                        {
                            // The rollback is queued at ContextIdle so the bound control finishes
                            // its own update before being reset. It writes the field directly,
                            // which skips this setter and so avoids a second dirty check.
                            var appDispatcher = System.Windows.Application.Current.Dispatcher;
                            appDispatcher.BeginInvoke(new Action(() =>
                            {
                                selectedQueryId = origValue;
                                OnPropertyChanged("SelectedQueryId");
                            }), System.Windows.Threading.DispatcherPriority.ContextIdle, null);

                            return;
                        }

                        // Navigation was allowed, so the child is rebuilt for the new id, and then
                        // bindings are notified.
                        OnSelectedQueryChanged();
                        OnPropertyChanged("SelectedQueryId");
                        
                    });
                    return;
                }

                // Clean state: load the selected query at once and notify bindings.
                OnSelectedQueryChanged();
                OnPropertyChanged("SelectedQueryId");
            }
        }

        #endregion

        /// <summary>
        /// Reflects only the current child's rules. The constructor always assigns a child, so
        /// AddEditQueryViewModel is set before this can be called.
        /// </summary>
        public override bool IsDirty()
        {
            return AddEditQueryViewModel.RulesViewModel.IsDirty;
        }

        #region Add New Search Fields Methods

        /// <summary>
        /// Seven document-source fields are always added. The branch field is added only when the
        /// repository reports branches as enabled.
        /// </summary>
        private void AddDocumentSourceEntity(IDocumentSourceRepository documentSourceRepository)
        {
            searchFields.Add(new UiDocumentSourceSearchField(documentSourceRepository, UIProvider.CardsInfoProvider));
            searchFields.Add(new UiDocumentSourceMaterialSearchField(documentSourceRepository));
            searchFields.Add(new UiDocumentSourceGroupSearchField(documentSourceRepository));
            searchFields.Add(new UiDocumentSourceStoreSearchField(documentSourceRepository));
            searchFields.Add(new UiDocumentSourceCostCenterSearchField(documentSourceRepository));
            searchFields.Add(new UiDocumentSourceCustomerSearchField(documentSourceRepository));
            searchFields.Add(new UiDocumentSourceAccountSearchField(documentSourceRepository));

            if (documentSourceRepository.IsBranchesEnabled())
                searchFields.Add(new UiDocumentSourceBranchSearchField(documentSourceRepository));
        }

        /// <summary>
        /// Adds the search fields of Indexing Fields
        /// </summary>
        private void AddIndexingFields(IFieldsRepository fieldsRepo)
        {
            // Each field is mapped by its Type to a matching UI field with Equal as the starting
            // operator. A type not listed in the switch adds nothing.
            foreach (var indexingField in  fieldsRepo.GetFields(false))
            {
                // The proxy supplies the ID, the display text through ToString and the IsRequired
                // flag used below.
                var fieldToSearch = new FieldProxy(indexingField);

                switch (indexingField.Type)
                {
                    case FieldType.TextContent:
                        searchFields.Add(
                            new UiTextSearchField(new DocumentIndexingFieldSearchField(fieldToSearch.ID)
                            {
                                DataType = DataType.String,                                
                            }, Archiving.Search.Structure.Operator.Equal) { DisplayText = fieldToSearch.ToString() });
                        break;
                    case FieldType.NumericContent:
                        searchFields.Add(
                            new UiNumberSearchField(new DocumentIndexingFieldSearchField(fieldToSearch.ID)
                            {                                 
                                DataType = DataType.Numeric,                                
                            }, Archiving.Search.Structure.Operator.Equal) { DisplayText = fieldToSearch.ToString() });
                        break;
                    case FieldType.DateContent:
                        searchFields.Add(new UiDateSearchField(new DocumentIndexingFieldSearchField(fieldToSearch.ID)
                        {                            
                            DataType = DataType.Date,                            
                        }, Archiving.Search.Structure.Operator.Equal) { DisplayText = fieldToSearch.ToString() });
                        break;
                    case FieldType.Combo:
                        // Combo fields also receive a copy of their ComboValues and the negation
                        // of IsRequired, so a required field passes false.
                        searchFields.Add(new UiIndexingComboFieldSearchField(new DocumentIndexingFieldSearchField(fieldToSearch.ID)
                        {                            
                            DataType = DataType.IndexingCombo,                            
                        }, indexingField.ComboValues.ToList(), !fieldToSearch.IsRequired, Archiving.Search.Structure.Operator.Equal) { DisplayText = fieldToSearch.ToString() });
                        break;
                    case FieldType.Boolean:
                        searchFields.Add(new UiIndexingBooleanFieldSearchField(new DocumentIndexingFieldSearchField(fieldToSearch.ID)
                        {                            
                            DataType = DataType.Boolean,                            
                        }, Archiving.Search.Structure.Operator.Equal) { DisplayText = fieldToSearch.ToString() });
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the Document Properties Search Fields
        /// </summary>
        private void AddDocumentPropertiesSearchFields(IDocumentSourceRepository documentSourceRepository, IDocumentTypesRepository documentTypesRepository)
        {
            // Create Date
            searchFields = new ObservableCollection<UiSearchField.UiSearchField>();
            // Creation date starts with Between, unlike most fields here, which start with Equal.
            searchFields.Add(new UiDateSearchField(new DocumentPropertySearchField(DocumentProperty.CreateDate.ToString()) 
            { DataType = DataType.Date}, Archiving.Search.Structure.Operator.Between)
            { DisplayText = Localizer.GetString(Constants.LanguageResources.QUERY_BUILDER_DOCUMENT_CREATE_DATE_LBL) });

            // Subject
            searchFields.Add(new UiTextSearchField(new DocumentPropertySearchField(DocumentProperty.DocumentName.ToString())
            { DataType = DataType.String }, Archiving.Search.Structure.Operator.Equal)
            { DisplayText = Localizer.GetString(Constants.LanguageResources.QUERY_BUILDER_DOCUMENT_SUBJECT_LBL) });

            // Filename
            searchFields.Add(new UiTextSearchField(new DocumentPropertySearchField("DocumentFileName")
            { DataType = DataType.String }, Archiving.Search.Structure.Operator.Equal)
            { DisplayText = Localizer.GetString(Constants.LanguageResources.QUERY_BUILDER_DOCUMENT_FILE_NAME_LBL) });

            // Created By
            searchFields.Add(new UiUserSearchField(new DocumentPropertySearchField("DocumentCreatedBy")
            { DataType = DataType.IndexingCombo }, documentSourceRepository, Archiving.Search.Structure.Operator.Equal));

            // Document Size
            searchFields.Add(new UiDocumentSizeSearchField(new DocumentPropertySearchField(DocumentProperty.DocumentSizeKB.ToString()) 
            { DataType = DataType.Numeric, SearchType = SearchType.Document }, Archiving.Search.Structure.Operator.Between)
            { DisplayText = Localizer.GetString(Constants.LanguageResources.QUERY_BUILDER_DOCUMENT_CONTENT_SIZE_KB_LBL) });

            // Document type
            searchFields.Add(new UiDocumentTypeSearchField(new DocumentPropertySearchField("idDocumentType")
            { DataType = DataType.IndexingCombo }, 
                documentTypesRepository, Archiving.Search.Structure.Operator.Equal)
            { DisplayText = Localizer.GetString(Constants.LanguageResources.QUERY_BUILDER_DOCUMENT_TYPE_LBL) });
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates a fresh add-mode child and clears the selection. If the selection is already
        /// empty, the setter only re-raises PropertyChanged. Otherwise OnSelectedQueryChanged
        /// returns early for Guid.Empty, so the new add-mode child stays in place.
        /// </summary>
        private void CreateNewQueryViewModel()
        {
            // The window passes itself as the last argument, next to the shared lists and the
            // repository.
            AddEditQueryViewModel = new UiQuery.AddEditQueryViewModel(searchSources, searchFields, logicalOperators, operators, queryRepository, EntryMode.Add, this);
            SelectedQueryId = Guid.Empty;
        }

        /// <summary>
        /// Attaches this window's handlers to the child currently stored in addEditQueryViewModel.
        /// </summary>
        private void OnAddEditQueryViewModelChanged()
        {
            // subscribe for close request
            addEditQueryViewModel.CloseRequested += () => 
            { 
                // A close request from the child closes the whole window.
                Close(); 
            };

            // subscribe for new query added event
            addEditQueryViewModel.QueryAdded += query =>
            {
                // The new query is appended and then selected. That selection goes through the
                // setter and, when the rules are clean, replaces the child with an edit-mode one
                // for the saved query.
                Queries.Add(new KeyValuePair<Guid, Query>(query.ID, query));

                SelectedQueryId = query.ID;
            };

            // subscribe for query updated
            addEditQueryViewModel.QueryUpdated += query =>
            {
                // A missing ID makes FirstOrDefault return the default pair, which IndexOf does
                // not find, so the handler exits on -1.
                var index = queries.IndexOf(queries.FirstOrDefault(pair => pair.Key == query.ID));
                if (index == -1) return;

                // Removing and inserting at the same index keeps the entry in the same place in
                // the list. Replacing the whole pair makes the bound list see the change.
                queries.RemoveAt(index);
                queries.Insert(index, new KeyValuePair<Guid, Query>(query.ID, query));

                // When this ID is already selected, the setter only raises PropertyChanged and
                // does not reload the query.
                SelectedQueryId = query.ID;
            };

            // subscribe for query deleted
            addEditQueryViewModel.QueryDeleted += queryId =>
            {
                // Remove does nothing when no pair matches, because the default pair is not in the
                // list.
                queries.Remove(queries.FirstOrDefault(pair => pair.Key == queryId));

                // After a delete, editing falls back to a new add-mode child with an empty
                // selection.
                CreateNewQueryViewModel();
            };

            // subscribe for new query requested
            addEditQueryViewModel.NewQueryRequested += () =>
            {
                // Clearing the selection goes through the setter, including its dirty check.
                SelectedQueryId = Guid.Empty;
            };
        }

        /// <summary>
        /// Builds an edit-mode child for the selected saved query.
        /// </summary>
        private void OnSelectedQueryChanged()
        {
            // An empty id keeps whatever child is current, which is how the add-mode child
            // survives CreateNewQueryViewModel.
            if (SelectedQueryId == Guid.Empty) return;

            var updatedQuery = Queries.FirstOrDefault(query => query.Key == SelectedQueryId); ;

            // An id with no match in Queries gives the default pair, and in that case the current
            // child is left unchanged.
            if (!updatedQuery.Equals(default(KeyValuePair<Guid, Query>)))
                AddEditQueryViewModel = new UiQuery.AddEditQueryViewModel(searchSources, searchFields, logicalOperators, operators, queryRepository, 
                    EntryMode.Edit, this, updatedQuery.Value);
        }

        #endregion

        #region Data Members

        /// <summary>
        /// Backing field for AddEditQueryViewModel, read directly by the event wiring in
        /// OnAddEditQueryViewModelChanged.
        /// </summary>
        private UiQuery.AddEditQueryViewModel addEditQueryViewModel;

        /// <summary>
        /// Backing field for Queries; the event handlers change this collection directly.
        /// </summary>
        private ObservableCollection<KeyValuePair<Guid, Query>> queries;

        /// <summary>
        /// Backing field for SelectedQueryId, written directly by the dispatcher rollback so that
        /// the setter's logic is skipped.
        /// </summary>
        private Guid selectedQueryId;

        #endregion
    }
}
