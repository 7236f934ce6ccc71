/*
 * Edits an ordered list of query rules and converts between that list and a QueryStructure, while
 * tracking unsaved edits in IsDirty. Both constructors run Initialize, which stores the option
 * lists every new rule receives, creates Rules and wires the add and delete commands. The second
 * constructor then rebuilds rules from an existing QueryStructure and clears IsDirty afterwards.
 * AddRule attaches handlers to each rule and its value object, so adding or removing rules,
 * changing selections or editing values all set IsDirty. GetQueryStructure turns the rules back
 * into query items in list order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField;
using Valvovo.ArchivingUI.Search.UiQueryBuilder;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public class RulesViewModel: BindableBase
    {

        /// <summary>
        /// Set by collection changes and rule edits. Cleared only by Initialize and after loading a
        /// query.
        /// </summary>
        private bool isDirty;
        public bool IsDirty
        {
            get { return isDirty; }
            set { SetProperty(ref isDirty, value, false); }
        }

        private ObservableCollection<KeyValuePair<LogicalOperator, string>> logicalOperators;
        private ObservableCollection<KeyValuePair<Operator, string>> operators;
        private ObservableCollection<RuleViewModel> rules;

        public ObservableCollection<RuleViewModel> Rules
        {
            get { return rules;  }
            set { SetProperty(ref rules, value); }
        }


        private ObservableCollection<UiSearchField.UiSearchField> searchFields;
        private ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> searchSources;

        #region Commands

        public DelegateCommand AddRuleCommand { get; private set; }

        public DelegateCommand<RuleViewModel> DeleteRuleCommand { get; private set; }

       

        #endregion



        public RulesViewModel(
            ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> searchSources, 
            ObservableCollection<UiSearchField.UiSearchField> searchFields,
            ObservableCollection<KeyValuePair<LogicalOperator, string>> logicalOperators,
            ObservableCollection<KeyValuePair<Operator, string>> operators)
        {
            Initialize(searchSources, searchFields, logicalOperators, operators);


       
        }

        public RulesViewModel(
            ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> searchSources,
            ObservableCollection<UiSearchField.UiSearchField> searchFields,
            ObservableCollection<KeyValuePair<LogicalOperator, string>> logicalOperators,
            ObservableCollection<KeyValuePair<Operator, string>> operators,
            QueryStructure queryStructure)
        {
            Initialize(searchSources, searchFields, logicalOperators, operators);
            FillRulesFromQueryStructure(queryStructure);
        }


        /// <summary>
        /// Builds one QueryItem per rule in the order of Rules. It reads
        /// SelectedSearchField.SearchField and SelectedValue.GetValue() without null checks, so
        /// each rule needs a selected field and a value.
        /// </summary>
        public QueryStructure GetQueryStructure()
        {
            var queryStructure = new QueryStructure();

            foreach (var rule in Rules)
            {
                queryStructure.Items.Add(new QueryItem
                {
                    LogicalOperator = rule.SelectedLogicalOperator, 
                    SourceField = rule.SelectedSearchSource,
                    SearchField = rule.SelectedSearchField.SearchField,
                    Operator = rule.SelectedOperator,
                    Value = rule.SelectedValue.GetValue()
                });
            }

            return queryStructure;
        }

        private void FillRulesFromQueryStructure(QueryStructure query)
        {

            foreach (var currentQueryItem in query.Items)
            {
                // Each property is set before AddRule subscribes to the rule, so these assignments
                // do not reach RulePropertyChanged.
                var rule = new RuleViewModel(searchSources, searchFields, logicalOperators, operators);
                rule.SelectedSearchSource =
                    searchSources.FirstOrDefault(ss => ss.Key == currentQueryItem.SourceField).Key;
                // Matches against the new rule's own SearchFields using IsEqual. If no field
                // matches, FirstOrDefault leaves the selection null.
                rule.SelectedSearchField =
                    rule.SearchFields.FirstOrDefault(searchField => searchField.IsEqual(currentQueryItem.SearchField));
                rule.SelectedOperator = currentQueryItem.Operator;
                rule.SelectedLogicalOperator = currentQueryItem.LogicalOperator;
                rule.SelectedValue.SetValue(currentQueryItem.Value);

                AddRule(rule);
            }

            // AddRule raises CollectionChanged, which sets IsDirty to true. Resetting it here
            // makes a freshly loaded query count as unchanged.
            IsDirty = false;
        }


        private void Initialize(
            ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> searchSources,
            ObservableCollection<UiSearchField.UiSearchField> searchFields,
            ObservableCollection<KeyValuePair<LogicalOperator, string>> logicalOperators,
            ObservableCollection<KeyValuePair<Operator, string>> operators)
        {
            this.searchSources = searchSources;
            this.searchFields = searchFields;
            this.logicalOperators = logicalOperators;
            this.operators = operators;
            this.Rules = new ObservableCollection<RuleViewModel>();

            // The handler is attached to this collection instance only, so any later collection
            // assigned through the Rules setter has no handler.
            this.Rules.CollectionChanged += OnRulesCollectionChanged;

            this.AddRuleCommand = new DelegateCommand(OnAddRule);
            this.DeleteRuleCommand = new DelegateCommand<RuleViewModel>(OnDeleteRule);



            IsDirty = false;
        }


        private void OnRulesCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
           IsDirty = true;

            // The first rule has no earlier rule to be combined with, so its logical-operator
            // selector is hidden after every add or remove. A rule that becomes first after a
            // deletion is hidden here too.
            var firstRule = Rules.FirstOrDefault();
            if (firstRule != null)
            {
                firstRule.IsLogicalOperatorsVisible = false;
            }
        }

        private void OnDeleteRule(RuleViewModel rule)
        {
            // A null command parameter is ignored rather than passed to Remove.
            if (rule == null)
            {
                return;
            }

            Rules.Remove(rule);
        }

        private void OnAddRule()
        {
            AddRule(new RuleViewModel(searchSources, searchFields, logicalOperators, operators));
        }

        private void AddRule(RuleViewModel rule)
        {
            rule.PropertyChanged += RulePropertyChanged;
            // Subscribing to the value object means edits inside the value also mark the list
            // dirty, not just swapping the whole value.
            if (rule.SelectedValue != null)
                rule.SelectedValue.PropertyChanged += RulePropertyValueChanged;

            Rules.Add(rule);
        }
        
        private void RulePropertyChanged(object sender, PropertyChangedEventArgs args)
        {
            var rule = (RuleViewModel)sender;
            // Re-subscribing before the IsDirty early return keeps a replacement value object
            // watched even when the list is already dirty. Skipping this step would leave the
            // value unwatched once the list became clean again.
            if (args.PropertyName == nameof(RuleViewModel.SelectedValue) && rule.SelectedValue != null)
                rule.SelectedValue.PropertyChanged += RulePropertyValueChanged;

            // Once the list is dirty, nothing else here needs to run.
            if (IsDirty)
            {
                return;
            }

            // Only these five selection properties count as edits. Other properties, such as
            // IsLogicalOperatorsVisible set by OnRulesCollectionChanged, leave IsDirty unchanged.
            if (args.PropertyName == nameof(RuleViewModel.SelectedSearchField) ||
                args.PropertyName == nameof(RuleViewModel.SelectedSearchSource) ||
                args.PropertyName == nameof(RuleViewModel.SelectedOperator) ||
                args.PropertyName == nameof(RuleViewModel.SelectedLogicalOperator) ||
                args.PropertyName == nameof(RuleViewModel.SelectedValue))
            {
                IsDirty = true;
            }
        }


        /// <summary>
        /// Any property change on a rule's value object counts as an edit, whatever its name.
        /// </summary>
        private void RulePropertyValueChanged(object sender, PropertyChangedEventArgs args)
        {
            IsDirty = true;
        }

       

    }
}
