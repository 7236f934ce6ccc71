/*
 * Limits document-type rules to equal and not-equal operators, and passes the stored
 * document-types repository to each value editor this field creates.
 */
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
    public class UiDocumentTypeSearchField : UiEqualDoesNotEqualOperatorsSearchField
    {
        readonly Archiving.Repository.IRepository.IDocumentTypesRepository repository;

        /// <summary>
        /// The repository is stored exactly as given and is used only later, when
        /// CreateRuleValueViewModel runs; defaultSelectedOperator defaults to Equal.
        /// </summary>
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
