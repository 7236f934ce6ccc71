/*
 * Plain numeric search field: it offers every operator except StartsWith and Contains and enters
 * values through a number rule value view model.
 */
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
	public class UiNumberSearchField : UiNumericOperatorsSearchField
	{
		public UiNumberSearchField(SearchField searchField, Operator defaultSelectedOperator = Operator.Equal)
			: base(searchField, defaultSelectedOperator)
		{ }

		public override RuleValueViewModelBase CreateRuleValueViewModel()
		{
			return new RuleNumberValueViewModel();
		}
	}
}
