using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Free;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using Valvovo.Archiving.Search.Structure.DocumentSource;
using Valvovo.Archiving.Search.Structure.DocumentType;
using Valvovo.Net.Localization;
using Valvovo.Archiving.General.IRepository;
using Valvovo.Archiving.DocumentTypePrint;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
    public class UiDocumentTypeSearchField : UiEqualDoesNotEqualOperatorsSearchField
    {
        readonly Archiving.Repository.IRepository.IDocumentTypesRepository repository;

        public UiDocumentTypeSearchField(SearchField searchField, Archiving.Repository.IRepository.IDocumentTypesRepository repository, Operator defaultSelectedOperator = Operator.Equal)
            : base(searchField, defaultSelectedOperator)
        {
            this.repository = repository;
        }

        public override RuleValueViewModelBase CreateRuleValueViewModel()
        {
            return new RuleDocumentTypeValueViewModel(this.repository);
        }
    }
}
