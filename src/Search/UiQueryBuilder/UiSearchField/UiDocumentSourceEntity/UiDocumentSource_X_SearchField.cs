/*
 * A document-source search field whose selectable entities are supplied by the caller rather than
 * queried, while the search field, repository and default operator are passed to the base class.
 */
using System.Collections.Generic;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Search.Structure;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity
{
    public class UiDocumentSource_X_SearchField : UiDocumentSourceEntitySearchField
    {
        private IEnumerable<DocumentSourceEntity> Entites;

        public UiDocumentSource_X_SearchField(SearchField searchField, IDocumentSourceRepository documentSourceRepository, IEnumerable<DocumentSourceEntity> entites,
            Operator defaultSelectedOperator = Operator.None)
            : base(searchField, documentSourceRepository, defaultSelectedOperator)
        {
            Entites = entites;
        }
        public override IEnumerable<DocumentSourceEntity> GetEntites()
        {
            // Returns the constructor's sequence as is, so a null or lazy sequence reaches callers
            // unchanged.
            return Entites;
        }

    }
}
