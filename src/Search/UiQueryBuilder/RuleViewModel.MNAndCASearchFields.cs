/*
 * Builds the search-field catalogue for two document-source kinds, MN and CA, by appending UI
 * field wrappers to searchFields, so the order of the Add calls is the order of the list. Each
 * wrapper holds a DocumentSourceFieldSearchField that points at one DocumentSourceFieldSource of
 * (source, kind, field): MN entries use "DocumentSource" and CA entries use "DocumentSourceFTS".
 * Every field is marked SearchType.Custom. Its DataType follows the UI kind: Entity for pick
 * lists, Text for free text, IntNumber for numbers and the unit combo, and Date for dates.
 * Pick-list options are fetched from the repository while the list is being filled.
 */
using System.Collections.Generic;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField;
using System.Windows;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity;
using Valvovo.Net.Localization;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public partial class RuleViewModel : BindableBase
    {
        /// <summary>
        /// Repository lookups run once per entry, so one call of this method calls GetStores and
        /// GetCostCenters twice each and GetAccounts(1, 0) four times, once for each From/To side.
        /// </summary>
        private void FillSourcesSearchFields_MN(IDocumentSourceRepository documentSourceRepository)
        {
            // In this method each Localizer key is the same string as the MN field name, so
            // renaming a field here also means renaming its resource key.
            searchFields.Add(   GetUiDocumentSource_X_SearchField_MN("Form"         , Localizer.GetString("Form")   , documentSourceRepository, documentSourceRepository.GetForms()    ));
            searchFields.Add(GetUiDocumentSource_X_SearchField_MN("Material", Localizer.GetString("Material"), documentSourceRepository, documentSourceRepository.GetMaterials()));
            searchFields.Add(GetUiTextSearchField_MN             ("Notes", Localizer.GetString("Notes")));
            // No helper builds number fields, so Value and Quantity are built inline. The inner
            // object initializer configures the search field, and the outer one sets the wrapper's
            // DisplayText.
            searchFields.Add(new UiNumberSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>(){new DocumentSourceFieldSource("DocumentSource", "MN", "Value")})
            {
                SearchType = Archiving.Search.Structure.SearchType.Custom,
                DataType = Archiving.Search.Structure.DataType.IntNumber
            })
            { DisplayText = Localizer.GetString("Value") });
            searchFields.Add(new UiNumberSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>() { new DocumentSourceFieldSource("DocumentSource", "MN", "Quantity") })
            {
                SearchType = Archiving.Search.Structure.SearchType.Custom,
                DataType = Archiving.Search.Structure.DataType.IntNumber
            })
            { DisplayText = Localizer.GetString("Quantity") });
            searchFields.Add(GetUiTextSearchField_MN("VAN", Localizer.GetString("VAN")));
            searchFields.Add(GetUiDocumentSource_X_SearchField_MN("Currency", Localizer.GetString("Currency"), documentSourceRepository, documentSourceRepository.GetCurrencies()));
            // The Unit combo offers the fixed keys 1 to 3 from GetUnits instead of repository
            // entities, so the stored value is an int and DataType is IntNumber rather than
            // Entity.
            searchFields.Add(new UiSourceComboFieldSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>() { new DocumentSourceFieldSource("DocumentSource", "MN", "Unit") })
                {
                SearchType = Archiving.Search.Structure.SearchType.Custom,
                DataType = Archiving.Search.Structure.DataType.IntNumber
                }
                ,GetUnits())    {   DisplayText = Localizer.GetString("Unit")});
            searchFields.Add(new UiDateSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>() { new DocumentSourceFieldSource("DocumentSource", "MN", "VADATE") })
            {
                SearchType = Archiving.Search.Structure.SearchType.Custom,
                DataType = Archiving.Search.Structure.DataType.Date
            })
            { DisplayText = Localizer.GetString("VADATE") });
            searchFields.Add(new UiDateSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>() { new DocumentSourceFieldSource("DocumentSource", "MN", "CUSDATE") })
            {
                SearchType = Archiving.Search.Structure.SearchType.Custom,
                DataType = Archiving.Search.Structure.DataType.Date
            })
            { DisplayText = Localizer.GetString("CUSDATE") });
            searchFields.Add(GetUiDocumentSource_X_SearchField_MN( "Store", Localizer.GetString("Store"), documentSourceRepository, documentSourceRepository.GetStores()  ));
            // Each From/To pair targets two separate MN fields that share the same option source;
            // the lower Store bound uses the bare "Store" field name.
            searchFields.Add(GetUiDocumentSource_X_SearchField_MN( "CostCenter.From"  , Localizer.GetString("CostCenter.From"  )   , documentSourceRepository, documentSourceRepository.GetCostCenters()));
            // All four debit and credit account fields take their options from GetAccounts(1, 0),
            // while the CA Account field passes (15, 2).
            searchFields.Add(GetUiDocumentSource_X_SearchField_MN( "DebitAccount.From"      , Localizer.GetString("DebitAccount.From"      )   , documentSourceRepository, documentSourceRepository.GetAccounts(1, 0)));
            searchFields.Add(GetUiDocumentSource_X_SearchField_MN( "CreditAccount.From"      , Localizer.GetString("CreditAccount.From"      )   , documentSourceRepository, documentSourceRepository.GetAccounts(1, 0)));
            searchFields.Add(new UiDateSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>() { new DocumentSourceFieldSource("DocumentSource", "MN", "ADATEFROM") })
            {
                SearchType = Archiving.Search.Structure.SearchType.Custom,
                DataType = Archiving.Search.Structure.DataType.Date
            })
            { DisplayText = Localizer.GetString("ADATEFROM") });
            searchFields.Add(GetUiDocumentSource_X_SearchField_MN("Store.To", Localizer.GetString("Store.To"), documentSourceRepository, documentSourceRepository.GetStores()  ));
            searchFields.Add(GetUiDocumentSource_X_SearchField_MN("CostCenter.To", Localizer.GetString("CostCenter.To"), documentSourceRepository, documentSourceRepository.GetCostCenters()));
            searchFields.Add(GetUiDocumentSource_X_SearchField_MN("DebitAccount.To", Localizer.GetString("DebitAccount.To"), documentSourceRepository, documentSourceRepository.GetAccounts(1, 0)));
            searchFields.Add(GetUiDocumentSource_X_SearchField_MN("CreditAccount.To", Localizer.GetString("CreditAccount.To"), documentSourceRepository, documentSourceRepository.GetAccounts(1, 0)));
        }

        /// <summary>
        /// Builds a new list on every call; the labels for units 1, 2 and 3 are resolved through
        /// Localizer at the moment of the call.
        /// </summary>
        private List<KeyValuePair<int, string>> GetUnits()
        {
            return new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int, string>(1, Localizer.GetString("SetItemPrice_Screen_Combo_Unit1")),
                new KeyValuePair<int, string>(2, Localizer.GetString("SetItemPrice_Screen_Combo_Unit2")),
                new KeyValuePair<int, string>(3, Localizer.GetString("SetItemPrice_Screen_Combo_Unit3"))
            };
        }

        /// <summary>
        /// Wraps one MN field as an entity pick list. The search targets ("DocumentSource", "MN",
        /// mnField) with DataType.Entity, and the wrapper receives the repository together with the
        /// already fetched Entities to offer as choices.
        /// </summary>
        private UiDocumentSource_X_SearchField GetUiDocumentSource_X_SearchField_MN(string mnField, string displayText, IDocumentSourceRepository documentSourceRepository, List<DocumentSourceEntity> Entities)
        {
            return new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>() { new DocumentSourceFieldSource("DocumentSource", "MN", mnField) })
            {
                SearchType = Archiving.Search.Structure.SearchType.Custom,
                DataType = Archiving.Search.Structure.DataType.Entity
            }, documentSourceRepository, Entities) { DisplayText = displayText };
        }
        /// <summary>
        /// Same pattern as the entity helper but for free-text MN fields: DataType.Text and no
        /// repository or entity list.
        /// </summary>
        private UiTextSearchField GetUiTextSearchField_MN(string mnField, string dislplayText)
        {
            return new UiTextSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>() { new DocumentSourceFieldSource("DocumentSource", "MN", mnField) })
            {
                SearchType = Archiving.Search.Structure.SearchType.Custom,
                DataType = Archiving.Search.Structure.DataType.Text
            }) { DisplayText = dislplayText };
        }

        /// <summary>
        /// Appends the CA fields, which target "DocumentSourceFTS". Here the display keys need not
        /// match the field names: "CurrencyAccount" is shown with the "Currency" label, and the
        /// date uses a screen text key.
        /// </summary>
        private void FillSourcesSearchFields_CA(IDocumentSourceRepository documentSourceRepository)
        {
            searchFields.Add(GetUiDocumentSource_X_SearchField_CA("Account"    , Localizer.GetString("Account")       , documentSourceRepository, documentSourceRepository.GetAccounts(15, 2)));
            searchFields.Add(GetUiDocumentSource_X_SearchField_CA("Customer.FullName"   , Localizer.GetString("Customer.FullName")      , documentSourceRepository, documentSourceRepository.GetCustomers()));
            searchFields.Add(GetUiDocumentSource_X_SearchField_CA("CostCenter" , Localizer.GetString("CostCenter")    , documentSourceRepository, documentSourceRepository.GetCostCenters()));
            searchFields.Add(GetUiDocumentSource_X_SearchField_CA("CurrencyAccount"   , Localizer.GetString("Currency")       , documentSourceRepository, documentSourceRepository.GetCurrencies()));
            // The CA date field is built inline because the CA helper only produces entity pick
            // lists.
            searchFields.Add(new UiDateSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>() { new DocumentSourceFieldSource("DocumentSourceFTS", "CA", "Date") })
            {
                SearchType = Archiving.Search.Structure.SearchType.Custom,
                DataType = Archiving.Search.Structure.DataType.Date
            })
            { DisplayText = Localizer.GetString("SearchRule_Screen_TextBlock_Date") });
        }

        /// <summary>
        /// Mirror of GetUiDocumentSource_X_SearchField_MN with source "DocumentSourceFTS" and kind
        /// "CA"; if the wrapper's constructor changes, both helpers must change together.
        /// </summary>
        private UiDocumentSource_X_SearchField GetUiDocumentSource_X_SearchField_CA(string caField, string displayText, IDocumentSourceRepository documentSourceRepository, List<DocumentSourceEntity> Entities)
        {
            return new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>() { new DocumentSourceFieldSource("DocumentSourceFTS", "CA", caField) })
            {
                SearchType = Archiving.Search.Structure.SearchType.Custom,
                DataType = Archiving.Search.Structure.DataType.Entity
            }, documentSourceRepository, Entities){ DisplayText = displayText };
        }
    }
}
