/*
 * Lets a rule compare dates using the numeric operator set inherited from
 * UiNumericOperatorsSearchField, starting on Equal unless the caller passes another operator.
 */
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
    public class UiDateSearchField : UiNumericOperatorsSearchField
    {
        public UiDateSearchField(SearchField searchField, Operator defaultSelectedOperator = Operator.Equal)
            : base(searchField, defaultSelectedOperator)
        {
        }

        /// <summary>
        /// Returns a fresh date editor on each call, so no value instance is shared between calls.
        /// </summary>
        public override RuleValueViewModelBase CreateRuleValueViewModel()
        {
            return new RuleDateValueViewModel();
        }
    }
}
