/*
 * Defines the document-source search field for the UI query builder, bound to the configured
 * type-GUID indexing field with source data type and document search type. It offers only the None
 * operator, lists report sources from the repository, and turns them into a rule value view model
 * that also receives the cards info provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using Valvovo.ArchivingUI.Provider;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity
{
    public class UiDocumentSourceSearchField : UiDocumentSourceEntitySearchField
    {
        private readonly ICardsInfoProvider carsInfoProvider;

        public UiDocumentSourceSearchField(IDocumentSourceRepository documentSourceRepository, ICardsInfoProvider carsInfoProvider)
            : base(new DocumentIndexingFieldSearchField(Archiving.Common.Configuration.GetTypeGuidFieldGuid()) { DataType = DataType.Source, SearchType = SearchType.Document }, documentSourceRepository, Operator.None)
        {
            this.carsInfoProvider = carsInfoProvider;
            DisplayText = Localizer.GetString("DocumentSource");
        }

        public override System.Collections.ObjectModel.ObservableCollection<KeyValuePair<Operator, string>> SelectOperators
            (System.Collections.ObjectModel.ObservableCollection<KeyValuePair<Operator, string>> operators)
        {
            // Filters the caller's operator list down to the None entry; if that entry is absent,
            // the returned collection is empty.
            return new System.Collections.ObjectModel.ObservableCollection<KeyValuePair<Operator, String>>((from pair in operators where pair.Key == Operator.None select pair).ToList());
        }

        public override IEnumerable<DocumentSourceEntity> GetEntites()
        {
            return DocumentSourceRepository.GetReportSources();
        }

        public override RuleValueViewModelBase CreateRuleValueViewModel()
        {
            // Each source becomes its ID paired with its proxy's ToString text; ToList runs the
            // repository query once, when the view model is created.
            return new RuleDocumentSourceValueViewModel(GetEntites().Select(entity => new KeyValuePair<Guid, string>
                 (entity.ID, new DocumentSourceEntityProxy(entity).ToString())).ToList(),carsInfoProvider);
        }
    }
}
