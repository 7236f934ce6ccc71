/*
 * Holds the selections that make up one query rule: search source, field, operator, value and
 * logical connector. Setting a source rebuilds the field list from the shared document fields plus
 * source-specific ones and then selects the first field. Selecting a field narrows the operator
 * list, picks a default operator and creates a new value view model. Changes are announced through
 * BindableBase's SetProperty and OnPropertyChanged.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Unity;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public partial class RuleViewModel : BindableBase
    {
        #region Data Members

        /// <summary>
        /// The base field list passed in; FillSearchFields copies it into a new collection on each
        /// rebuild, so appended source fields never reach this instance.
        /// </summary>
        private readonly ObservableCollection<UiSearchField.UiSearchField> documentSearchFields;
        /// <summary>
        /// The full operator list; each selected field narrows it through SelectOperators.
        /// </summary>
        private readonly ObservableCollection<KeyValuePair<Operator, string>> operators;
        private ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> searchSources;
        private ObservableCollection<KeyValuePair<LogicalOperator, string>> logicalOperators;
        private ObservableCollection<KeyValuePair<Operator, string>> searchOperators;
        private LogicalOperator selectedLogicalOperator;
        private ValvovoWindowTypes selectedSearchSource;
        private UiSearchField.UiSearchField selectedSearchField;
        private Operator selectedOperator;
        private RuleValueViewModelBase selectedValue;
        private bool isLogicalOperatorsVisible;

        #endregion

        #region Ctor

        public RuleViewModel(
            ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> searchSources,
            ObservableCollection<UiSearchField.UiSearchField> searchFields,
            ObservableCollection<KeyValuePair<LogicalOperator, string>> logicalOperators,
            ObservableCollection<KeyValuePair<Operator, string>> operators)
        {
            documentSearchFields = searchFields;
            this.operators = operators;
            SearchSources = searchSources;
            LogicalOperators = logicalOperators;
            IsLogicalOperatorsVisible = true;
            // FirstOrDefault on a collection of KeyValuePair structs yields a default pair when
            // the collection is empty, so the key is then the enum's default value.
            SelectedLogicalOperator = logicalOperators.FirstOrDefault().Key;

            // Sets the backing field and then calls FillSearchFields directly. Going through the
            // setter, a first key equal to the enum default would hit the Equals guard and return
            // without building any fields.
            selectedSearchSource = searchSources.FirstOrDefault().Key;
            FillSearchFields();
        }

        #endregion

        #region Properties

        public ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> SearchSources
        {
            get { return searchSources; }
            set { SetProperty(ref searchSources, value); }
        }

        /// <summary>
        /// Read-only because FillSearchFields replaces the whole collection, and it raises this
        /// property's change notification itself.
        /// </summary>
        public ObservableCollection<UiSearchField.UiSearchField> SearchFields
        {
            get { return searchFields; }
        }

        public ObservableCollection<KeyValuePair<LogicalOperator, string>> LogicalOperators
        {
            get { return logicalOperators; }
            set { SetProperty(ref logicalOperators, value); }
        }

        public ObservableCollection<KeyValuePair<Operator, string>> SearchOperators
        {
            get { return searchOperators; }
            set { SetProperty(ref searchOperators, value); }
        }

        public bool IsLogicalOperatorsVisible
        {
            get { return isLogicalOperatorsVisible; }
            set { SetProperty(ref isLogicalOperatorsVisible, value); }
        }

        public LogicalOperator SelectedLogicalOperator
        {
            get { return selectedLogicalOperator; }
            set { SetProperty(ref selectedLogicalOperator, value); }
        }

        public ValvovoWindowTypes SelectedSearchSource
        {
            get { return selectedSearchSource; }
            set
            {
                // Reassigning the same source returns here, so the field list is not rebuilt and
                // the selected field is not reset.
                if (Equals(selectedSearchSource, value))
                    return;

                SetProperty(ref selectedSearchSource, value);
                // Runs after the new value is stored, because FillSearchFields switches on
                // selectedSearchSource.
                FillSearchFields();
            }
        }

        public UiSearchField.UiSearchField SelectedSearchField
        {
            get { return selectedSearchField; }
            set
            {
                // Assigning the same field object returns here, so the operator and value already
                // chosen stay as they are.
                if (selectedSearchField == value)
                    return;

                SetProperty(ref selectedSearchField, value);
                OnSelectedSearchFieldChanged();
            }
        }

        public Operator SelectedOperator
        {
            get { return selectedOperator; }
            set { SetProperty(ref selectedOperator, value); }
        }

        public RuleValueViewModelBase SelectedValue
        {
            get { return selectedValue; }
            set { SetProperty(ref selectedValue, value); }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Fills the fields of the selected search source: the document fields and the fields of the source's own part
        /// </summary>
        private void FillSearchFields()
        {
            // Starts from a fresh copy of the document fields, so source fields appended below
            // don't pile up when the source changes several times.
            searchFields = new ObservableCollection<UiSearchField.UiSearchField>(documentSearchFields);

            // Sources not listed here get only the document fields.
            switch (selectedSearchSource)
            {
                case ValvovoWindowTypes.OutputOutbox:
                case ValvovoWindowTypes.InputInbox:
                case ValvovoWindowTypes.OutputQuarantine:
                case ValvovoWindowTypes.OutputWatch:
                case ValvovoWindowTypes.OutputWorkspace:
                case ValvovoWindowTypes.OutputTask:
                case ValvovoWindowTypes.OutputPrintQueue:
                case ValvovoWindowTypes.OutputArchive:
                    // The repository is resolved from the Unity container on every rebuild and
                    // passed into the fill method.
                    FillSourceSearchFields_O(ContainerHelper.Container.Resolve<IDocumentSourceRepository>());
                    break;
                case ValvovoWindowTypes.ArchivingUI_StoreOut:
                case ValvovoWindowTypes.ArchivingUI_StoreIn:
                    FillSourceSearchFields_Bill(ContainerHelper.Container.Resolve<IDocumentSourceRepository>());
                    break;
            }

            // The field holds a new collection instance, so without this notification nothing
            // bound to SearchFields would be told about it.
            OnPropertyChanged(nameof(SearchFields));
            // Picks the first document field when any exist. An empty list yields null, which
            // makes OnSelectedSearchFieldChanged clear SelectedValue.
            SelectedSearchField = searchFields.FirstOrDefault();
        }

        private void OnSelectedSearchFieldChanged()
        {
            // With no field selected, only the value is cleared; SearchOperators and
            // SelectedOperator keep their previous contents.
            if (selectedSearchField == null)
            {
                SelectedValue = null;
                return;
            }

            SearchOperators = selectedSearchField.SelectOperators(operators);
            // If the field's default is LIKE and its narrowed list contains LIKE, LIKE is chosen.
            // Otherwise the first listed operator is chosen, or the Operator default when the list
            // is empty.
            SelectedOperator = SearchOperators.Any(pair => pair.Key == selectedSearchField.DefaultSelectedOperator)
                ? selectedSearchField.DefaultSelectedOperator
                : SearchOperators.FirstOrDefault().Key;
            // A new value view model is created on every field change, so any value entered for
            // the previous field is dropped.
            SelectedValue = selectedSearchField.CreateRuleValueViewModel();
        }

        #endregion
    }
}
