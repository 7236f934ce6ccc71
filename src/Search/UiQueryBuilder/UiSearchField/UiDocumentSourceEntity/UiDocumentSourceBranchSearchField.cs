/*
 * A search field for branches, matched as an Entity-typed structure search on the "Branch" entity
 * code from the source index. The display text is localized from the same key.
 */
using System.Collections.Generic;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity
{
    public class UiDocumentSourceBranchSearchField : UiDocumentSourceEntitySearchField
    {
        public UiDocumentSourceBranchSearchField(IDocumentSourceRepository documentSourceRepository)
            : base(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, "Branch") }) { DataType = DataType.Entity, SearchType = SearchType.Structure }, documentSourceRepository)
        {
            DisplayText = Localizer.GetString("Branch");
        }

        public override IEnumerable<DocumentSourceEntity> GetEntites()
        {
            // The entity choices are whatever branch list the repository returns.
            return DocumentSourceRepository.GetBranches();
        }
    }
}
