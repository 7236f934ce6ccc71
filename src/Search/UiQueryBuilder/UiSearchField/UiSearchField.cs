/*
 * Root of the search field hierarchy: it wraps a non-null SearchField together with a default
 * operator and optional display text. Subclasses choose which operators apply by overriding
 * SelectOperators and which value editor to build by implementing CreateRuleValueViewModel.
 */
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using Valvovo.Archiving.Search.Structure;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField
{
	/// <summary>
	/// Abstract class that represents a type of search field over the archives
	/// </summary>
	public abstract class UiSearchField
	{
		public abstract RuleValueViewModelBase CreateRuleValueViewModel();

		public Operator DefaultSelectedOperator { get; private set; }

		public SearchField SearchField { get; private set; }

		/// <exception cref="System.ArgumentNullException"></exception>
		protected UiSearchField(SearchField searchField, Operator defaultSelectedOperator = Operator.Equal)
		{
			// A null field is rejected here, so IsEqual and every other member can rely on
			// SearchField being set.
			if (null == searchField)
				throw new ArgumentNullException(@"searchField");

			DefaultSelectedOperator = defaultSelectedOperator;
			SearchField = searchField;
		}
		private string _displayText;
		public string DisplayText
		{
			get
			{
				return _displayText;
			}
			set
			{
				_displayText = value;
			}
		}

		/// <summary>
		/// By default every operator is kept and the same collection instance is returned.
		/// Subclasses override this to filter the list.
		/// </summary>
		public virtual ObservableCollection<KeyValuePair<Operator, string>> SelectOperators(ObservableCollection<KeyValuePair<Operator, string>> operators)
		{
			return operators;
		}

		/// <summary>
		/// Delegates to SearchField.Equals, so the match is exactly as strict as that type's
		/// Equals.
		/// </summary>
		public bool IsEqual(SearchField searchField)
		{
			return SearchField.Equals(searchField);
		}
	}
}
