/*
 * A search field for customers, matched as an Entity-typed structure search on the "Customer"
 * entity code from the source index. The display text is localized from the same key.
 */
using System.Collections.Generic;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity
{
    public class UiDocumentSourceCustomerSearchField : UiDocumentSourceEntitySearchField
    {
        public UiDocumentSourceCustomerSearchField(IDocumentSourceRepository documentSourceRepository)
            : base(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, "Customer") }) { DataType = DataType.Entity, SearchType = SearchType.Structure }, documentSourceRepository)
        {
            DisplayText = Localizer.GetString("Customer");
        }

        public override IEnumerable<DocumentSourceEntity> GetEntites()
        {
            // The entity choices are whatever customer list the repository returns.
            return DocumentSourceRepository.GetCustomers();
        }
    }
}
