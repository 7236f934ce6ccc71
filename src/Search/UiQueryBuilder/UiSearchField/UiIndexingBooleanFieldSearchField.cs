/*
 * Equality-only search field for boolean indexing fields: the user picks Equal or DoesNotEqual and
 * enters the value through a yes/no rule value view model.
 */
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
	public class UiIndexingBooleanFieldSearchField : UiEqualDoesNotEqualOperatorsSearchField
	{
		public UiIndexingBooleanFieldSearchField(SearchField searchField, Operator defaultSelectedOperator = Operator.Equal)
			: base(searchField, defaultSelectedOperator)
		{ }

		public override RuleValueViewModelBase CreateRuleValueViewModel()
		{
			return new RuleYesNoValueViewModel();
		}
	}
}
