/*
 * Equality-only search field whose value is picked from a fixed list of integer keys and display
 * strings. The list is supplied at construction and handed to the source combo rule value view
 * model.
 */
using System;
using System.Collections.Generic;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using Valvovo.Archiving.Search.Structure;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
	public class UiSourceComboFieldSearchField :   UiEqualDoesNotEqualOperatorsSearchField
	{
		public UiSourceComboFieldSearchField(SearchField searchField,List<KeyValuePair<int,String>> items, Operator defaultSelectedOperator = Operator.Equal) : base(searchField, defaultSelectedOperator)
		{
			this.Items = items;
		}
		private List<KeyValuePair<int, string>> Items;

		public override RuleValueViewModelBase CreateRuleValueViewModel()
		{
			return new RuleSourceFieldComboFieldValueViewModel(Items);
		}
	}
}
