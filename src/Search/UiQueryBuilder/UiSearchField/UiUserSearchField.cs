/*
 * Equality-only search field for users. It loads the users from the document source repository and
 * shows each one, by ID and proxy display text, in a user rule value view model.
 */
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.ExceptionHandling;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using Valvovo.Net.Localization;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
	public class UiUserSearchField : UiEqualDoesNotEqualOperatorsSearchField
	{
		private readonly IDocumentSourceRepository repository;

		public UiUserSearchField(SearchField searchField, IDocumentSourceRepository repository, Operator defaultSelectedOperator = Operator.Equal)
			: base(searchField, defaultSelectedOperator)
		{
			this.repository = repository;
			// The display text is set once, at construction, from a localized resource string.
			DisplayText = Localizer.GetString("ArchivingResources.ArchivingUIStrings.documentSegment", null);
		}

		public override RuleValueViewModelBase CreateRuleValueViewModel()
		{
			try
			{
				return new RuleUserValueViewModel(repository.GetUsers().Select(entity => new KeyValuePair<Guid, string>(entity.ID, new DocumentSourceEntityProxy(entity).ToString())).ToList());
			}
			catch (Exception exception)
			{
				// A missing database object gives null instead of a value editor. Any other error
				// is rethrown.
				if (SqlExceptionHandler.TryHandleDatabaseObjectNotFoundException(exception))
					return null;

				throw;
			}
		}
	}
}
