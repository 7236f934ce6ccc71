/*
 * Base for numeric search fields, which remove the text-only operators from the list the UI
 * offers.
 */
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
	public abstract class UiNumericOperatorsSearchField : UiSearchField
	{
		protected UiNumericOperatorsSearchField(SearchField searchField, Operator defaultSelectedOperator = Operator.Equal)
			: base(searchField, defaultSelectedOperator)
		{ }

		public override ObservableCollection<KeyValuePair<Operator, string>> SelectOperators(ObservableCollection<KeyValuePair<Operator, string>> operators)
		{
			// Removes StartsWith and Contains and keeps every other operator in its original
			// order. The result is a new collection, so the input is not changed.
			return new ObservableCollection<KeyValuePair<Operator, string>>(operators.Where(pair => pair.Key != Operator.StartsWith && pair.Key != Operator.Contains).ToList());
		}
	}
}
