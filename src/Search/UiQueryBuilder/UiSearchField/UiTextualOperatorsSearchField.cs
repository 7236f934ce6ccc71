/*
 * Base for text search fields. It adds no filtering, so the full operator list passes through
 * unchanged.
 */
using Valvovo.Archiving.Search.Structure;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
	public abstract class UiTextualOperatorsSearchField : UiSearchField
	{
		protected UiTextualOperatorsSearchField(SearchField searchField, Operator defaultSelectedOperator = Operator.Equal)
			: base(searchField, defaultSelectedOperator)
		{ }
	}
}
