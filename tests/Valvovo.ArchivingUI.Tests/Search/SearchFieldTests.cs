/*
 * Checks the query builder's search fields and value editors without any database. Each UI search
 * field filters the shared full operator list down to the operators it offers. A rule over a
 * document-source entity field is expected to offer only Equal and DoesNotEqual, to start on
 * Equal, and to use an entity value editor. Every value editor should give back through GetValue
 * the exact string given to SetValue, and SetValue should raise one PropertyChanged for the bound
 * property. The helpers Offered and RoundTrip hold the repeated calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Provider;
using Valvovo.ArchivingUI.Search.UiQueryBuilder;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.Search
{
    /// <summary>
    /// No catalogue is created here, so this class needs no database collection.
    /// </summary>
    public class SearchFieldTests
    {
        /// <summary>
        /// This holds every Operator value with its description, and each field under test picks
        /// its operators from it.
        /// </summary>
        private static readonly ObservableCollection<KeyValuePair<Operator, string>> operators =
            new ObservableCollection<KeyValuePair<Operator, string>>(EnumHelper.GetAllValuesAndDescriptions<Operator>().AsEnumKeyValue<Operator>());

        private static readonly SearchField field = new DocumentPropertySearchField("DocumentName");

        [Fact]
        public void EachFieldOffersItsOperatorsAndTheRuleStartsOnAnOfferedOne()
        {
            // A field with no entities and null for its second argument is enough to build a rule
            // over it.
            var entity = new UiDocumentSource_X_SearchField(field, null, new List<DocumentSourceEntity>());
            var rule = new RuleViewModel(
                new ObservableCollection<KeyValuePair<ValvovoWindowTypes, string>> { new KeyValuePair<ValvovoWindowTypes, string>(ValvovoWindowTypes.ArchivingUI_Custom, "") },
                new ObservableCollection<UiSearchField> { entity },
                new ObservableCollection<KeyValuePair<LogicalOperator, string>>(),
                operators);

            // A text field offers the whole list unchanged and in its order.
            Assert.Equal(operators.Select(pair => pair.Key), Offered(new UiTextSearchField(field)));
            Assert.Equal(new[] { Operator.None, Operator.Equal, Operator.DoesNotEqual, Operator.Between }, Offered(new UiNumberSearchField(field)));
            // A document-source field offers only None.
            Assert.Equal(new[] { Operator.None }, Offered(new UiDocumentSourceSearchField(null, null)));
            Assert.Equal(new[] { Operator.Equal, Operator.DoesNotEqual }, rule.SearchOperators.Select(pair => pair.Key));
            // The rule starts on Equal, the first of its two offered operators.
            Assert.Equal(Operator.Equal, rule.SelectedOperator);
            Assert.IsType<RuleEntityValueViewModel>(rule.SelectedValue);
        }

        [Fact]
        public void ValueEditorsGiveBackTheValueTheyWereSet()
        {
            var first = Guid.NewGuid();
            var second = Guid.NewGuid();
            var items = new List<KeyValuePair<Guid, string>> { new KeyValuePair<Guid, string>(first, "A"), new KeyValuePair<Guid, string>(second, "B") };

            // These strings show each editor's format: text and numbers as typed, size in its
            // stored form, yes/no as "False", dates as year/month/day (here a leap day), users as
            // one GUID, entities as quoted GUIDs joined by commas, and document sources as a GUID
            // between tildes.
            Assert.Equal("any text", RoundTrip(new RuleTextValueViewModel(), "any text"));
            Assert.Equal("12.5", RoundTrip(new RuleNumberValueViewModel(), "12.5"));
            Assert.Equal("2048", RoundTrip(new RuleDocumentSizeValueViewModel(), "2048"));
            Assert.Equal("False", RoundTrip(new RuleYesNoValueViewModel(), "False"));
            Assert.Equal("2024/02/29", RoundTrip(new RuleDateValueViewModel(), "2024/02/29"));
            Assert.Equal(second.ToString(), RoundTrip(new RuleUserValueViewModel(items), second.ToString()));
            Assert.Equal($"'{first}','{second}'", RoundTrip(new RuleEntityValueViewModel(items), $"'{first}','{second}'"));
            // The document-source editor also takes a card info provider, which CardsInfo below
            // supplies.
            Assert.Equal($"~{second}~", RoundTrip(new RuleDocumentSourceValueViewModel(items, new CardsInfo()), $"~{second}~"));
        }

        [Fact]
        public void ValueEditorsTellTheirViewWhenAValueIsSet()
        {
            var number = new RuleNumberValueViewModel();
            var combo = new RuleUserValueViewModel(new List<KeyValuePair<Guid, string>> { new KeyValuePair<Guid, string>(Guid.NewGuid(), "A") });
            var changed = new List<string>();
            number.PropertyChanged += (sender, args) => changed.Add(args.PropertyName);
            combo.PropertyChanged += (sender, args) => changed.Add(args.PropertyName);

            number.SetValue("7");
            // Guid.Empty is not among the combo's items, yet a notification is still expected.
            combo.SetValue(Guid.Empty.ToString());

            // The exact list means each SetValue raises one notification, in call order: Value for
            // the number editor and SelectedValue for the combo.
            Assert.Equal(new[] { nameof(RuleNumberValueViewModel.Value), nameof(RuleUserValueViewModel.SelectedValue) }, changed);
        }

        /// <summary>
        /// Only the keys are returned, so the comparisons ignore the descriptions.
        /// </summary>
        private static IEnumerable<Operator> Offered(UiSearchField searchField)
        {
            return searchField.SelectOperators(operators).Select(pair => pair.Key);
        }

        /// <summary>
        /// Both calls go to the same editor, so the result shows what that editor kept from the
        /// string.
        /// </summary>
        private static string RoundTrip(RuleValueViewModelBase editor, string value)
        {
            editor.SetValue(value);
            return editor.GetValue();
        }

        /// <summary>
        /// Returns two fixed card types, with new GUIDs on each call.
        /// </summary>
        private class CardsInfo : ICardsInfoProvider
        {
            public List<CardsInfoItem> GetCardsInfo()
            {
                return new List<CardsInfoItem>
                {
                    new CardsInfoItem { CardName = "E-mail", CardTypeGuid = Guid.NewGuid() },
                    new CardsInfoItem { CardName = "Account", CardTypeGuid = Guid.NewGuid() }
                };
            }
        }
    }
}
