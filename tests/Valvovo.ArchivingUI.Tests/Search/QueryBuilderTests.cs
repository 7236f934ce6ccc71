/*
 * These tests drive the query builder view models the way the window would, with each one starting
 * a fresh SearchCatalogue archive. Rules are added by command and given operators, fields and
 * values, then turned into a QueryStructure that DocumentsRepository runs against the catalogue's
 * documents. A query saved through QueryRepository is read back into AddEditQueryViewModel to
 * check that its rules return and that edits set IsDirty. The last two tests cover the new-query
 * command, which resets the editor to Add mode, and the properties window, which will only save a
 * query that has a name.
 */
using System;
using System.Linq;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Search.UiQueryBuilder;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiQuery;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.Search
{
    /// <summary>
    /// SearchCatalogue sets a process-wide connection string, so test classes in the "Database"
    /// collection run one after another rather than in parallel.
    /// </summary>
    [Collection("Database")]
    public class QueryBuilderTests
    {
        [Fact]
        public void RulesMakeTheQueryThatFindsTheMatchingDocuments()
        {
            var catalogue = new SearchCatalogue();
            // Only this document both starts with "Contract" and carries INV-1: "Contract 2023"
            // fails the invoice rule and "Letter" fails the name rule.
            var wanted = catalogue.AddDocument("Contract 2024", "INV-1");
            catalogue.AddDocument("Contract 2023", "INV-2");
            catalogue.AddDocument("Letter", "INV-1");
            var rules = new RulesViewModel(catalogue.Sources, catalogue.Fields, catalogue.LogicalOperators, catalogue.Operators);

            rules.AddRuleCommand.Execute(null);
            // Rule 0 keeps the field a new rule starts on, and the lowercase "contract" is
            // expected to match "Contract 2024".
            rules.Rules[0].SelectedOperator = Operator.StartsWith;
            ((RuleTextValueViewModel)rules.Rules[0].SelectedValue).Text = "contract";
            rules.AddRuleCommand.Execute(null);
            // Only the second rule gets a logical operator, since the first has nothing before it
            // to join to.
            rules.Rules[1].SelectedLogicalOperator = LogicalOperator.And;
            rules.Rules[1].SelectedSearchField = catalogue.InvoiceSearchField;
            ((RuleTextValueViewModel)rules.Rules[1].SelectedValue).Text = "INV-1";

            var query = rules.GetQueryStructure();

            Assert.False(rules.Rules[0].IsLogicalOperatorsVisible);
            // Rule 1's operator is never set, so Equal here is the operator it ends up with after
            // its field changes to the invoice field.
            Assert.Equal(new[] { Operator.StartsWith, Operator.Equal }, query.Items.Select(item => item.Operator));
            Assert.Equal(catalogue.InvoiceSearchField.SearchField, query.Items[1].SearchField);
            // The source is the only entry that SearchCatalogue.Sources offers.
            Assert.Equal(ValvovoWindowTypes.ArchivingUI_Index, query.Items[1].SourceField);
            Assert.Equal(new[] { wanted.ID }, new DocumentsRepository().SearchDocuments(query, true).Select(document => document.ID));

            // With Or, all three match: "Contract 2024" on both rules, "Contract 2023" on its name
            // and "Letter" on INV-1.
            rules.Rules[1].SelectedLogicalOperator = LogicalOperator.Or;
            Assert.Equal(3, new DocumentsRepository().SearchDocuments(rules.GetQueryStructure(), true).Count);
        }

        [Fact]
        public void SavedQueryOpensWithItsRulesAndTracksLaterEdits()
        {
            var catalogue = new SearchCatalogue();
            var rules = new RulesViewModel(catalogue.Sources, catalogue.Fields, catalogue.LogicalOperators, catalogue.Operators);
            rules.AddRuleCommand.Execute(null);
            // The size field was built with Operator.Between, which shows up as the reopened
            // rule's operator.
            rules.Rules[0].SelectedSearchField = catalogue.SizeField;
            rules.Rules[0].SelectedValue.SetValue("3072");
            rules.AddRuleCommand.Execute(null);
            rules.Rules[1].SelectedLogicalOperator = LogicalOperator.Or;
            rules.Rules[1].SelectedSearchField = catalogue.InvoiceSearchField;
            rules.Rules[1].SelectedOperator = Operator.Contains;
            rules.Rules[1].SelectedValue.SetValue("INV");
            // AddQuery returns the stored query, whose ID is used below to fetch it back.
            var saved = new QueryRepository().AddQuery(rules.GetQueryStructure(), "Invoices");

            // The query is read back from the repository, so the rules are rebuilt from their
            // stored form and not from the objects built above.
            var editor = new AddEditQueryViewModel(catalogue.Sources, catalogue.Fields, catalogue.LogicalOperators, catalogue.Operators,
                new QueryRepository(), EntryMode.Edit, new WindowViewModelBase(), new QueryRepository().GetQueries().Single(query => query.ID == saved.ID));
            var opened = editor.RulesViewModel;

            Assert.Equal("Invoices", editor.Query.Name);
            // Loading a saved query must not count as an edit.
            Assert.False(opened.IsDirty);
            Assert.Equal(new[] { catalogue.SizeField, catalogue.InvoiceSearchField }, opened.Rules.Select(rule => rule.SelectedSearchField));
            Assert.Equal(new[] { Operator.Between, Operator.Contains }, opened.Rules.Select(rule => rule.SelectedOperator));
            Assert.Equal(LogicalOperator.Or, opened.Rules[1].SelectedLogicalOperator);
            // The stored "3072" is expected to come back as 3 in the size editor, a factor of
            // 1024.
            Assert.Equal(3, ((RuleDocumentSizeValueViewModel)opened.Rules[0].SelectedValue).Value);
            Assert.Equal("INV", ((RuleTextValueViewModel)opened.Rules[1].SelectedValue).Text);

            opened.Rules[1].SelectedSearchField = catalogue.NameField;
            Assert.True(opened.IsDirty);
            // IsDirty is reset so that the next assertion shows a text edit on its own sets it
            // again.
            opened.IsDirty = false;
            ((RuleTextValueViewModel)opened.Rules[1].SelectedValue).Text = "Contract";
            Assert.True(opened.IsDirty);
        }

        [Fact]
        public void NewQueryStartsEmptyInAddMode()
        {
            var catalogue = new SearchCatalogue();
            // The editor starts in Edit mode on a stored query, so the switch to Add below can be
            // seen.
            var saved = new QueryRepository().AddQuery(new QueryStructure(), "Empty");
            var editor = new AddEditQueryViewModel(catalogue.Sources, catalogue.Fields, catalogue.LogicalOperators, catalogue.Operators,
                new QueryRepository(), EntryMode.Edit, new WindowViewModelBase(), saved);
            bool requested = false;
            editor.NewQueryRequested += () => requested = true;

            editor.NewQueryCommand.Execute(null);

            Assert.True(requested);
            Assert.Equal(EntryMode.Add, editor.Mode);
            Assert.Equal(Guid.Empty, editor.Query.ID);
            Assert.Empty(editor.RulesViewModel.Rules);
            // A new, unsaved query has nothing stored to delete.
            Assert.False(editor.DeleteQueryCommand.CanExecute(null));
        }

        [Fact]
        public void QueryIsNamedOnlyWithANameGiven()
        {
            // a temporary archive for the save's used-name check; a used name's refusal shows an error message, which needs WPF
            new SearchCatalogue();
            var query = new Query();
            var properties = new QueryPropertiesWindowViewModel(query, new QueryRepository());
            bool closed = false;
            properties.Close = () => closed = true;

            // An empty name leaves the window open and ReturnMode at Cancel.
            properties.Query.Name = "";
            properties.SaveCommand.Execute(null);
            Assert.False(closed);
            Assert.Equal(ReturnMode.Cancel, properties.ReturnMode);

            properties.Query.Name = "Contracts";
            properties.SaveCommand.Execute(null);
            Assert.True(closed);
            Assert.Equal(ReturnMode.Ok, properties.ReturnMode);
            // The name reaches the Query object the window was given.
            Assert.Equal("Contracts", query.Name);
        }
    }
}
