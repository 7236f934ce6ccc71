/*
 * Fills a drop-down from the repository's document types, keyed by each type's ID and labelled by
 * the proxy's ToString. The base constructor then selects the first ID.
 */
using System.Collections.Generic;
using System.Linq;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.ArchivingUI.ModelProxy;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleDocumentTypeValueViewModel : RuleComboBoxValueViewModel<System.Guid, string>
    {
        public RuleDocumentTypeValueViewModel(IDocumentTypesRepository repository)
            : base(repository.GetDocumentTypes(true).Select(documentType => new KeyValuePair<System.Guid, string>(documentType.ID, new DocumentTypeProxy(documentType).ToString())).ToList())
        {
        }
    }
}
