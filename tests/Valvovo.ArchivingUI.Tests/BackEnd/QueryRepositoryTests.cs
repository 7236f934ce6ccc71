/*
 * Saves a two-rule query, reads it back and checks how rules, names and serialized definitions are
 * matched; a second test renames, redefines and deletes a query. Structure builds the same query
 * afresh on each call, so expected values can be rebuilt for comparison.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.Archiving.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.Utility;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.BackEnd
{
    [Collection("Database")]
    public class QueryRepositoryTests : IClassFixture<TestDatabase>
    {
        public QueryRepositoryTests(TestDatabase database)
        {
            // xUnit makes a new instance per test, and Use rewrites static settings, so each test
            // points the back end at this fixture's file again.
            database.Use();
        }

        private static QueryStructure Structure(string value)
        {
            var structure = new QueryStructure();
            structure.Items.Add(new QueryItem { SearchField = new DocumentIndexingFieldSearchField(Guid.Empty) { DataType = DataType.Text }, Operator = Operator.LIKE, Value = value });
            structure.Items.Add(new QueryItem
            {
                LogicalOperator = LogicalOperator.Or,
                SourceField = ValvovoWindowTypes.ArchivingUI_StoreIn,
                SearchField = new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource("DocumentSource", "MN", "Store") }) { DataType = DataType.Source, SearchType = SearchType.Custom },
                Value = "'a','b'"
            });
            return structure;
        }

        [Fact]
        public void SavedQuery_ReloadsItsRulesAndIsFoundByNameAndDefinition()
        {
            var repository = new QueryRepository();

            var query = repository.AddQuery(Structure("x"), "Stores");
            var reloaded = new QueryStructure(repository.GetQueries().Single(saved => saved.ID == query.ID));

            // The expected fields are new instances, so the search fields are compared by their
            // own equality, not by reference.
            Assert.Equal(Structure("x").Items.Select(item => item.SearchField), reloaded.Items.Select(item => item.SearchField));
            // Reloaded rules differ from what was saved: LIKE comes back as Contains, and the
            // source rule comes back with None and an Entity data type instead of Source.
            Assert.Equal(new[] { Operator.Contains, Operator.None }, reloaded.Items.Select(item => item.Operator));
            Assert.Equal(DataType.Entity, reloaded.Items[1].SearchField.DataType);
            // Names clash regardless of case, and the query whose ID is passed is skipped, so a
            // query does not clash with its own name.
            Assert.True(repository.IsUsedName(Guid.NewGuid(), "stores"));
            Assert.False(repository.IsUsedName(query.ID, "Stores"));
            // Matches on the serialized definition and returns the other query's name, or null
            // when only the query itself holds it.
            Assert.Equal("Stores", repository.IsUsedQuery(Guid.NewGuid(), XmlSerializationHelper.Serialize(Structure("x"))));
            Assert.Null(repository.IsUsedQuery(query.ID, query.XmlQuery));
        }

        [Fact]
        public void UpdatedQuery_StoresItsNewDefinition_AndDeletedQueryIsGone()
        {
            var repository = new QueryRepository();
            var query = repository.AddQuery(Structure("old"), "Old");

            query.Name = "New";
            repository.UpdateQuery(query, Structure("new"));
            Assert.Equal("new", new QueryStructure(repository.GetQueries().Single(saved => saved.ID == query.ID)).Items[0].Value);
            Assert.False(repository.IsUsedName(Guid.NewGuid(), "Old"));

            repository.DeleteQuery(query);
            Assert.DoesNotContain(repository.GetQueries(), saved => saved.ID == query.ID);
        }
    }
}
