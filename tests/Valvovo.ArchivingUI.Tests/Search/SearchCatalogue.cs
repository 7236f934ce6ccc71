/*
 * Sets up a throwaway archive for the query builder tests, together with the lists the rules view
 * models take. The constructor points the process-wide connection string at a new database file in
 * the temp folder. It then stores one text indexing field and one document type there and builds
 * the sources, operators and three UI search fields. Repository calls made after construction,
 * including those inside the tests, go to that new database. So a catalogue must be created before
 * any repository is used, and each new catalogue moves every later call to a fresh, empty store.
 * AddDocument files a document under the catalogue's type, with an invoice value in its indexing
 * field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField;

namespace Valvovo.ArchivingUI.Tests.Search
{
    /// <summary>
    /// A temporary archive with one text indexing field, and the lists the query builder window hands to its rules.
    /// </summary>
    internal class SearchCatalogue
    {
        public SearchCatalogue()
        {
            // The GUID in the file name gives every catalogue its own database.
            Valvovo.Archiving.Common.Configuration.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "search-" + Guid.NewGuid() + ".db");

            // The ID is set before saving, so that InvoiceSearchField and AddDocument can refer to
            // this field.
            InvoiceField = new Field { ID = Guid.NewGuid(), Name = "Invoice", LatinName = "Invoice", Type = FieldType.Text };
            new FieldsRepository().AddField(InvoiceField);
            DocumentType = new DocumentType { Name = "Contracts", LatinName = "Contracts" };
            new DocumentTypesRepository().AddDocumentType(DocumentType);

            // With a single source, every rule's SourceField comes out as ArchivingUI_Index.
            Sources = new ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> { new KeyValuePair<ValvovoWindowTypes, string>(ValvovoWindowTypes.ArchivingUI_Index, "Index") };
            // Every enum value is listed with its description, so each search field filters its
            // own operators out of the full set.
            LogicalOperators = new ObservableCollection<KeyValuePair<LogicalOperator, string>>(EnumHelper.GetAllValuesAndDescriptions<LogicalOperator>().AsEnumKeyValue<LogicalOperator>());
            Operators = new ObservableCollection<KeyValuePair<Operator, string>>(EnumHelper.GetAllValuesAndDescriptions<Operator>().AsEnumKeyValue<Operator>());

            NameField = new UiTextSearchField(new DocumentPropertySearchField(DocumentProperty.DocumentName.ToString()) { DataType = DataType.String }) { DisplayText = "Name" };
            InvoiceSearchField = new UiTextSearchField(new DocumentIndexingFieldSearchField(InvoiceField.ID) { DataType = DataType.String }) { DisplayText = "Invoice" };
            // Operator.Between goes to the size field, and a reopened size rule shows it.
            SizeField = new UiDocumentSizeSearchField(new DocumentPropertySearchField(DocumentProperty.DocumentSizeKB.ToString()) { DataType = DataType.Numeric }, Operator.Between);
            // This order is the order in which the rules offer the fields.
            Fields = new ObservableCollection<UiSearchField> { NameField, InvoiceSearchField, SizeField };
        }

        public Field InvoiceField { get; private set; }

        public DocumentType DocumentType { get; private set; }

        public ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> Sources { get; private set; }

        public ObservableCollection<KeyValuePair<LogicalOperator, string>> LogicalOperators { get; private set; }

        public ObservableCollection<KeyValuePair<Operator, string>> Operators { get; private set; }

        public UiSearchField NameField { get; private set; }

        public UiSearchField InvoiceSearchField { get; private set; }

        public UiSearchField SizeField { get; private set; }

        public ObservableCollection<UiSearchField> Fields { get; private set; }

        public Document AddDocument(string name, string invoice)
        {
            var document = new Document { Name = name, DocumentTypeID = DocumentType.ID, CreationDate = DateTime.Now };
            // The value is keyed by InvoiceField.ID, which is the field InvoiceSearchField
            // searches.
            document.FieldsValues.Add(new DocumentFieldValue { FieldID = InvoiceField.ID, Value = invoice });
            new DocumentsRepository().AddDocument(document);
            return document;
        }
    }
}
