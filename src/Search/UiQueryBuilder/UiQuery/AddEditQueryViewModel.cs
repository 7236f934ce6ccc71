/*
 * Backs a screen for adding or editing a saved search query: it holds the query being edited
 * (wrapped in a QueryProxy) and a RulesViewModel that builds its rules, and exposes commands for
 * save, new, delete, close and search. Saving validates the rules, warns when another query
 * already has the same serialized structure, and lets the user set properties in a dialog before
 * writing through IQueryRepository. Each outcome is reported to the owner through an event. Mode
 * decides whether a save adds or updates and whether delete is enabled.
 */
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ExceptionHandling;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField;
using Valvovo.ArchivingUI.Search.SearchResult;
using Valvovo.Net.Localization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiQuery
{
    public class AddEditQueryViewModel : BindableBase
    {

        #region Fields

        private readonly ObservableCollection<KeyValuePair<LogicalOperator, string>> logicalOperators;
        private readonly ObservableCollection<KeyValuePair<Operator, string>> operators;
        private readonly IQueryRepository queryRepository;
        private readonly ObservableCollection<UiSearchField.UiSearchField> searchFields;
        private ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> searchSources;
        private EntryMode mode;
        private QueryProxy queryProxy;
        private RulesViewModel rulesViewModel;
        private WindowViewModelBase parentWindowViewModel;

        #endregion

        #region Constructor

        public AddEditQueryViewModel(ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> searchSources, ObservableCollection<UiSearchField.UiSearchField> searchFields, ObservableCollection<KeyValuePair<LogicalOperator, string>> logicalOperators, ObservableCollection<KeyValuePair<Operator, string>> operators, IQueryRepository queryRepository, EntryMode mode, WindowViewModelBase parentWindowViewModel, Query query = null)
        {
            // Edit mode needs an existing query to load; Add mode ignores the argument and starts
            // from an empty one.
            if(mode == EntryMode.Edit && query == null)
            {
                throw new ArgumentNullException("query");
            }

            if(parentWindowViewModel == null)
            {
                throw new ArgumentNullException("parentWindowViewModel");
            }
            
            // The commands must exist before Mode is assigned, because the Mode setter calls
            // DeleteQueryCommand.RaiseCanExecuteChanged and would fail on a null command.
            SaveQueryCommand = new DelegateCommand(OnSave);
            NewQueryCommand = new DelegateCommand(OnNew);
            DeleteQueryCommand = new DelegateCommand(OnDelete, CanDelete);
            CloseCommand = new DelegateCommand(OnClose);
            SearchDocumentsCommand = new DelegateCommand(OnSearchDocuments);
            
            Mode = mode;
            this.parentWindowViewModel = parentWindowViewModel;
            this.searchSources = searchSources;
            this.searchFields = searchFields;
            this.logicalOperators = logicalOperators;
            this.operators = operators;
            this.queryRepository = queryRepository;

            if(mode == EntryMode.Add)
            {   
                Query = new QueryProxy(new Query());
                RulesViewModel = new RulesViewModel(searchSources, searchFields, logicalOperators, operators);
            }
            else
            {
                Query = new QueryProxy(query);
                // The existing query's stored structure is turned into a QueryStructure so the
                // rules editor opens with its current rules.
                QueryStructure queryStructure = new QueryStructure(query);
                RulesViewModel = new RulesViewModel(searchSources, searchFields, logicalOperators, operators, queryStructure);
            }
        }

        #endregion

        #region Properties

        public EntryMode Mode
        {
            get => this.mode;
            // CanDelete depends on Mode, so every change asks the delete command to re-evaluate;
            // switching to Add disables delete.
            set
            {
                this.SetProperty(ref this.mode, value);
                DeleteQueryCommand.RaiseCanExecuteChanged();
            }
        }

        public QueryProxy Query
        {
            get => this.queryProxy;
            set => this.SetProperty(ref this.queryProxy, value);
        }

        public RulesViewModel RulesViewModel
        {
            get => this.rulesViewModel;
            set => this.SetProperty(ref this.rulesViewModel, value);
        }

        #region Editing

        public DelegateCommand SaveQueryCommand { get; set; }
        public DelegateCommand NewQueryCommand { get; set; }
        public DelegateCommand DeleteQueryCommand { get; set; }
        public DelegateCommand CloseCommand { get; set; }
        public DelegateCommand SearchDocumentsCommand { get; set; }

        #endregion
        #endregion

        #region Events

        /// <summary>
        /// Each event starts with an empty handler, so raising it with no subscribers does nothing.
        /// </summary>
        public event Action<Query> QueryAdded = delegate { };
        public event Action<Query> QueryUpdated = delegate { };
        public event Action<Guid> QueryDeleted = delegate { };
        public event Action NewQueryRequested = delegate { };
        public event Action CloseRequested = delegate { };

        #endregion

        #region Editing methods

        private bool CanDelete() => this.Mode == EntryMode.Edit;

        private void OnSearchDocuments()
        {
            // The search runs on the rules as they stand in the editor, including unsaved changes.
            // The results dialog is owned by the parent window.
            WindowManager.ShowDialog(new SearchResultWindowViewModel(RulesViewModel.GetQueryStructure()), parentWindowViewModel);
        }

        private void OnClose()
        {
            this.CloseRequested?.Invoke();
        }

        /// <summary>
        /// The delete runs only when the confirmation callback reports true. A repository failure
        /// shows an error and is then rethrown.
        /// </summary>
        private void OnDelete() => CheckDeleteRequested((checkDeleteResult) =>
        {
            if (checkDeleteResult == true)
            {
                try
                {

                    queryRepository.DeleteQuery(Query.Query);
                    this.QueryDeleted?.Invoke(Query.Query.ID);
                }
                catch (Exception)
                {
                    ErrorMessageRequested($"{Localizer.GetString("ErrorOccuredWhileDeleting")}");
                    throw;
                }
            }
        });

        private void OnNew()
        {
            // Unsaved rule changes need the user's confirmation first; the reset goes ahead unless
            // the callback reports false.
            if (this.RulesViewModel.IsDirty)
            {
                this.CheckNavigateRequested(canNavigate =>
                {
                    if (canNavigate != false)
                    {
                        // Here goes the same code as if we didn't need to warn the user about unsaved changes. We call it this.New();
                        this.New();
                    }
                });
            }
            else
            {
                this.New();
            }
        }

        /// <summary>
        /// A new, empty query replaces the current one, and Mode goes back to Add, which also
        /// disables delete.
        /// </summary>
        private void New()
        {
            this.Query = new QueryProxy(new Query());
            this.RulesViewModel = new RulesViewModel(this.searchSources, this.searchFields, this.logicalOperators, this.operators);
            this.Mode = EntryMode.Add;
            this.NewQueryRequested?.Invoke();
        }

        private void OnSave()
        {
            // A query with no rules is rejected before anything is serialized or saved.
            if (!this.RulesViewModel.Rules.Any())
            {
                this.ErrorMessageRequested(Localizer.GetString("RulesCanNotBeEmpty", null), null, "", "");
                return;
            }
            
            QueryStructure queryStructure = this.RulesViewModel.GetQueryStructure();

            string xml = XmlSerializationHelper.Serialize(queryStructure);

            // The serialized rules are compared with the stored queries. A non-null result lists
            // the names of queries that already use the same structure, and the user must answer
            // Yes to save anyway.
            string conflictingQueryNames = this.queryRepository.IsUsedQuery(this.Query.ID, xml);

            if (conflictingQueryNames != null)
            {
                this.WarningYesNoMessageRequested(string.Format(Localizer.GetString("QueryExistDoUWantContinue", (string)null), (object)conflictingQueryNames), delegate (MessageBoxResult result)
                {
                    if (result != MessageBoxResult.Yes)
                    {
                        return;
                    }
                    // The callback keeps the structure that was built before the prompt, so rule
                    // edits made while the prompt is open are not included.
                    this.SaveQuery(queryStructure);
                }, "", "");
                return;
            }

            SaveQuery(queryStructure);
        }

        private void SaveQuery(QueryStructure queryStructure)
        {
            // The properties dialog edits a copy, so cancelling leaves the bound query unchanged;
            // only the name is copied back afterwards.
            Query modalQuery = (Valvovo.Archiving.Model.Query)ObjectCopier.Copy(this.Query.Query);
            QueryPropertiesWindowViewModel vm1 = new QueryPropertiesWindowViewModel(modalQuery, queryRepository);
            WindowManager.ShowDialog(vm1, IntPtr.Zero);
            if (vm1.ReturnMode == ReturnMode.Cancel)
            {
                return;
            }
            this.Query.Name = modalQuery.Name;

            try
            {
                switch (this.Mode)
                {
                    case EntryMode.Add:
                        // In Add mode the repository returns the stored query, and it replaces the
                        // proxy so later saves use its identity. Mode itself stays Add.
                        var query = this.queryRepository.AddQuery(queryStructure, Query.Name);
                        this.Query = new QueryProxy(query);
                        this.RulesViewModel.IsDirty = false;
                        this.QueryAdded?.Invoke(this.Query.Query);
                        break;
                    case EntryMode.Edit:
                        this.queryRepository.UpdateQuery(this.Query.Query, queryStructure);
                        // Clearing IsDirty stops OnNew from asking about changes that were just
                        // saved.
                        this.RulesViewModel.IsDirty = false;
                        this.QueryUpdated?.Invoke(this.Query.Query);
                        break;
                }
            }
            catch (Exception ex)
            {
                // A unique-constraint failure is handled by the handler; any other failure gets a
                // generic save error. No exception leaves this method, unlike in OnDelete.
                if (SqlExceptionHandler.TryHandleUniqueConstraintException(ex, this))
                {
                    // do nothing
                }
                else
                {
                    this.ErrorMessageRequested($"{Localizer.GetString("ErrorOccuredWhileSavingToDB")}");
                }
            }
        }

        #endregion

    }
}
