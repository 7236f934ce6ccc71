/*
 * Base for equal/not-equal search fields whose values are document source entities read through a
 * repository. Subclasses supply the entities through GetEntites. CreateRuleValueViewModel pairs
 * each entity's ID with its proxy display text and hands the list to an entity rule value view
 * model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.Net.Localization;
using Valvovo.ArchivingUI.ExceptionHandling;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity
{
	public abstract class UiDocumentSourceEntitySearchField : UiEqualDoesNotEqualOperatorsSearchField
	{
		protected readonly IDocumentSourceRepository DocumentSourceRepository;
		protected UiDocumentSourceEntitySearchField(SearchField searchField, IDocumentSourceRepository documentSourceRepository, Operator defaultSelectedOperator = Operator.Equal)
			: base(searchField, defaultSelectedOperator)
		{
			DocumentSourceRepository = documentSourceRepository;
		}
		public override RuleValueViewModelBase CreateRuleValueViewModel()
		{
			try
			{
				return new RuleEntityValueViewModel(GetEntites().Select(entity => new KeyValuePair<Guid, string>(entity.ID, new DocumentSourceEntityProxy(entity).ToString())).ToList());

			}
			catch (Exception exception)
			{
				// If the handler recognises the failure as a missing database object, null is
				// returned instead of a value editor, so callers must allow for null. Any other
				// exception is rethrown with its original stack trace.
				if (SqlExceptionHandler.TryHandleDatabaseObjectNotFoundException(exception))
					return null;

				throw;
			}
		}
		public abstract IEnumerable<DocumentSourceEntity> GetEntites();
	}
}
