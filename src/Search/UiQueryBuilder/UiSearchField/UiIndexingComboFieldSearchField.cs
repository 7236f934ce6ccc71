/*
 * Equality-only search field for combo-type indexing fields. The combo values and the null-item
 * flag given to the constructor are stored and passed unchanged to each new combo rule value view
 * model.
 */
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using System.Collections.Generic;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
	public class UiIndexingComboFieldSearchField : UiEqualDoesNotEqualOperatorsSearchField
	{
		private readonly List<ComboValue> comboValues;
		/// <summary>
		/// Goes straight to the view model and defaults to false when the constructor argument is
		/// omitted.
		/// </summary>
		private readonly bool acceptNullComboItem;

		public UiIndexingComboFieldSearchField(SearchField searchField, List<ComboValue> comboValues, bool acceptNullComboItem = false, Operator defaultSelectedOperator = Operator.Equal)
			: base(searchField, defaultSelectedOperator)
		{
			this.comboValues = comboValues;
			this.acceptNullComboItem = acceptNullComboItem;
		}

		public override RuleValueViewModelBase CreateRuleValueViewModel()
		{
			return new RuleIndexingComboFieldValueViewModel(comboValues, acceptNullComboItem);
		}
	}
}
