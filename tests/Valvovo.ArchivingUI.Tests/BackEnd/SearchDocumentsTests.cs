/*
 * Runs DocumentsRepository.SearchDocuments over three seeded documents and checks which IDs each
 * rule set returns. The Archive fixture seeds once per class. Each test builds rules with Rule and
 * Indexing and searches with Search, covering name, indexing-field, date, entity-list,
 * document-type and host source-value rules joined by And or Or.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.Archiving.Common;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Valvovo.Archiving.Search.Structure;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.BackEnd
{
    [Collection("Database")]
    public class SearchDocumentsTests : IClassFixture<SearchDocumentsTests.Archive>
    {
        private readonly Archive archive;

        public SearchDocumentsTests(Archive archive)
        {
            this.archive = archive;
            archive.Use();
        }

        /// <summary>
        /// Use comes first so the seeding writes to this fixture's file; all three documents share
        /// one type with a City text field and an Amount number field.
        /// </summary>
        public class Archive : TestDatabase
        {
            public Archive()
            {
                Use();
                City = AddField("City", FieldType.Text);
                Amount = AddField("Amount", FieldType.Number);
                var documentType = AddDocumentType("Invoice", City, Amount);
                // Rome: 10 January, 150; Paris: 20 February, 40; Oslo: 5 March, 990. Only Oslo's
                // name does not start with Invoice.
                Rome = AddDocument(documentType, "Invoice Rome", new DateTime(2024, 1, 10), Guid.NewGuid(), Value(City, "Rome"), Value(Amount, "150"));
                Paris = AddDocument(documentType, "Invoice Paris", new DateTime(2024, 2, 20), Guid.NewGuid(), Value(City, "Paris"), Value(Amount, "40"));
                Oslo = AddDocument(documentType, "Memo Oslo", new DateTime(2024, 3, 5), Guid.NewGuid(), Value(City, "Oslo"), Value(Amount, "990"));
                var romeItem = Rome.FieldsValues.Single(value => value.FieldID == Configuration.GetItemIdFieldGuid()).Value;
                // The row is keyed by Rome's item-id value, so only Rome carries this exchange
                // rate.
                Execute("INSERT INTO SourceValues (ItemID, Source, Entity, Field, Value) VALUES (@p0, 'Bill', 'BussinesArea', 'ExchangeRate', '2.5')", romeItem);
            }

            public Field City { get; }

            public Field Amount { get; }

            public Document Rome { get; }

            public Document Paris { get; }

            public Document Oslo { get; }

            private static KeyValuePair<Field, string> Value(Field field, string value)
            {
                return new KeyValuePair<Field, string>(field, value);
            }
        }

        private List<Guid> Search(params QueryItem[] items)
        {
            var query = new QueryStructure();
            query.Items.AddRange(items);
            // Assert.Equal compares sequences in order, so each expectation also fixes the order
            // of the results.
            return new DocumentsRepository().SearchDocuments(query, true).Select(document => document.ID).ToList();
        }

        private static QueryItem Rule(LogicalOperator logicalOperator, SearchField field, Operator comparison, string value)
        {
            return new QueryItem { LogicalOperator = logicalOperator, SearchField = field, Operator = comparison, Value = value };
        }

        private SearchField Indexing(Field field, DataType dataType)
        {
            return new DocumentIndexingFieldSearchField(field.ID) { DataType = dataType };
        }

        [Fact]
        public void TwoRules_AreJoinedByTheSecondRulesLogicalOperator()
        {
            var name = new DocumentPropertySearchField(DocumentProperty.DocumentName.ToString()) { DataType = DataType.String };

            // Starts with invoice, regardless of case, leaves Rome and Paris; only Rome's 150 lies
            // within 100;1000.
            Assert.Equal(new[] { archive.Rome.ID },
                Search(Rule(LogicalOperator.And, name, Operator.StartsWith, "invoice"), Rule(LogicalOperator.And, Indexing(archive.Amount, DataType.Numeric), Operator.Between, "100;1000")));
            // With Or the rules unite: both invoices match by name, and Oslo joins through City
            // equal to oslo despite the difference in case.
            Assert.Equal(new[] { archive.Rome.ID, archive.Paris.ID, archive.Oslo.ID },
                Search(Rule(LogicalOperator.And, name, Operator.LIKE, "Invoice"), Rule(LogicalOperator.Or, Indexing(archive.City, DataType.TYPE_TEXT), Operator.Equal, "oslo")));
            // Oslo fails the name rule and Rome fails the DoesNotEqual rule, leaving Paris.
            Assert.Equal(new[] { archive.Paris.ID },
                Search(Rule(LogicalOperator.And, name, Operator.Contains, "invoice"), Rule(LogicalOperator.And, Indexing(archive.City, DataType.String), Operator.DoesNotEqual, "Rome")));
        }

        [Fact]
        public void DatesEntityListsAndHostSourceValues_AreCompared()
        {
            var createDate = new DocumentPropertySearchField(DocumentProperty.CreateDate.ToString()) { DataType = DataType.Date };
            var documentType = new DocumentPropertySearchField("idDocumentType") { DataType = DataType.IndexingCombo };
            var exchangeRate = new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource("Bill", "BussinesArea", "ExchangeRate") }) { DataType = DataType.Number };

            // Rome's 10 January falls before the range; Paris and Oslo fall inside it.
            Assert.Equal(new[] { archive.Paris.ID, archive.Oslo.ID }, Search(Rule(LogicalOperator.And, createDate, Operator.Between, "2024/02/01;2024/03/31")));
            // Operator None with a quoted, comma-separated list matches City against any listed
            // value; the type rule holds for all three documents, which share one type.
            Assert.Equal(new[] { archive.Rome.ID, archive.Oslo.ID },
                Search(Rule(LogicalOperator.And, Indexing(archive.City, DataType.ENTITY), Operator.None, "'Rome','Oslo'"), Rule(LogicalOperator.And, documentType, Operator.Equal, archive.Rome.DocumentTypeID.ToString())));
            Assert.Equal(new[] { archive.Rome.ID }, Search(Rule(LogicalOperator.And, exchangeRate, Operator.Equal, "2.5")));
        }
    }
}
