/*
 * Builds the catalogue of fields a search rule can target and appends them to the shared
 * searchFields collection. FillSourcesSearchFields_Fm and FillSourcesSearchFields_MNPS each add a
 * fixed sequence of fields, and neither clears the collection, so calling one twice adds
 * duplicates. Every field wraps a DocumentSourceFieldSearchField. That object points at one
 * DocumentSourceFieldSource made of a source identifier, the "Main" part and a field identifier,
 * and is tagged with a DataType and SearchType.MainDcoument. The UI wrapper class sets the editor
 * kind, and DisplayText comes from Localizer when the fill runs, so labels follow the culture
 * active at that moment.
 */
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public partial class RuleViewModel : BindableBase
    {
        /// <summary>
        /// Appends 18 fields, all bound to source "F629944626" and part "Main", in the order
        /// written, so collection order matches this method. Each repository lookup passed to the
        /// picker helper runs here as an argument, so the choice lists are taken as they stand at
        /// fill time.
        /// </summary>
        private void FillSourcesSearchFields_Fm(IDocumentSourceRepository documentSourceRepository)
        {
            // Plain text fields go through GetUiTextSearchField_Fm, which adds only the field
            // identifier to the fixed source and part.
            this.searchFields.Add(GetUiTextSearchField_Fm("F629944294", Localizer.GetString("FileNo")));
            this.searchFields.Add(GetUiTextSearchField_Fm("F3633882", Localizer.GetString("FirstName")));
            this.searchFields.Add(GetUiTextSearchField_Fm("F3633900", Localizer.GetString("LastName")));
            this.searchFields.Add(GetUiTextSearchField_Fm("F30556900", Localizer.GetString("Email")));
            // GetForms() is evaluated before the helper runs, and the resulting list is handed to
            // the picker field as its entity set.
            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F3719153",
                    Localizer.GetString("Form"),
                    documentSourceRepository,
                    documentSourceRepository.GetForms()));

            this.searchFields.Add(GetUiTextSearchField_Fm("F3720484", Localizer.GetString("DeferredPayment")));

            // This picker draws its entities from GetCurrencies(), not from a payment-specific
            // lookup.
            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F3720487",
                    Localizer.GetString("PaymentType"),
                    documentSourceRepository,
                    documentSourceRepository.GetCurrencies()));

            // Built inline because the two helpers only produce String and Source fields. A date
            // field needs DataType.DateTime on the same source and part.
            this.searchFields.Add(new UiDateSearchField(
                    new DocumentSourceFieldSearchField(
                        new System.Collections.Generic.List<DocumentSourceFieldSource>() {
                            new DocumentSourceFieldSource("F629944626", "Main", "F629944629")
                        })
                    {
                        DataType = DataType.DateTime,
                        SearchType = SearchType.MainDcoument
                    })
            { DisplayText = Localizer.GetString("ReceiveDate") });



            // Numeric field: DataType.Int pairs with UiNumberSearchField, using the same inline
            // construction as the date field above.
            this.searchFields.Add(new UiNumberSearchField(
                    new DocumentSourceFieldSearchField(
                       new System.Collections.Generic.List<DocumentSourceFieldSource>() {
                            new DocumentSourceFieldSource("F629944626", "Main", "F629944634")
                       })
                    {
                        DataType = DataType.Int,
                        SearchType = SearchType.MainDcoument
                    })
            { DisplayText = Localizer.GetString("FinalCost") });


            // Store and DestinationStore each call GetStores() separately, so the repository is
            // queried twice and each picker holds its own list.
            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F629944646",
                    Localizer.GetString("Store"),
                    documentSourceRepository,
                    documentSourceRepository.GetStores()));

            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F629944653",
                    Localizer.GetString("DestinationStore"),
                    documentSourceRepository,
                    documentSourceRepository.GetStores()));

            // Like the store pair, the two cost center pickers issue separate GetCostCenters()
            // calls.
            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F3633998",
                    Localizer.GetString("SourceCostCenter"),
                    documentSourceRepository,
                    documentSourceRepository.GetCostCenters()));

            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F3634002",
                    Localizer.GetString("DestinationCostCenter"),
                    documentSourceRepository,
                    documentSourceRepository.GetCostCenters()));

            // The AccountType argument picks which accounts fill the picker. Credit is queried
            // here and at the two other Credit fields, and Debit at two fields, so there are five
            // account queries in all.
            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F3634050",
                    Localizer.GetString("OriginalTreeForRequest"),
                    documentSourceRepository,
                    documentSourceRepository.GetAccounts(AccountType.Credit)));

            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F3633890",
                    Localizer.GetString("TreeForAccountingCostCenterDebit"),
                    documentSourceRepository,
                    documentSourceRepository.GetAccounts(AccountType.Debit)));

            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F3634054",
                    Localizer.GetString("TreeForAccountingCostCenterCredit"),
                    documentSourceRepository,
                    documentSourceRepository.GetAccounts(AccountType.Credit)));

            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F3633898",
                    Localizer.GetString("TreeForAccountingDestinationStoreDebit"),
                    documentSourceRepository,
                    documentSourceRepository.GetAccounts(AccountType.Debit)));

            this.searchFields.Add(GetUiDocumentSource_X_SearchField_Fm(
                    "F3633902",
                    Localizer.GetString("TreeForAccountingDestinationStoreCredit"),
                    documentSourceRepository,
                    documentSourceRepository.GetAccounts(AccountType.Credit)));
        }


        /// <summary>
        /// Builds an entity-picker field. It targets fmField on the fixed source "F629944626" and
        /// part "Main", with DataType.Source, and passes the repository and the caller's Entities
        /// list through to the UI field unchanged. For example, fmField "F3719153" with GetForms()
        /// yields a source of ("F629944626", "Main", "F3719153").
        /// </summary>
        private UiDocumentSource_X_SearchField GetUiDocumentSource_X_SearchField_Fm(
        string fmField,
        string displayText,
        IDocumentSourceRepository documentSourceRepository,
        System.Collections.Generic.List<Valvovo.Archiving.DocumentSource.Model.DocumentSourceEntity> Entities)
        {
            return new UiDocumentSource_X_SearchField(
                    new DocumentSourceFieldSearchField(
                        new System.Collections.Generic.List<DocumentSourceFieldSource>() {
                            new DocumentSourceFieldSource("F629944626", "Main", fmField)
                        })
                    {
                        DataType = DataType.Source,
                        SearchType = SearchType.MainDcoument
                    },
                    documentSourceRepository,
                    Entities)
            { DisplayText = displayText };

        }

        /// <summary>
        /// Builds a free-text field with DataType.String on the fixed source "F629944626" and part
        /// "Main". Only the field identifier and label vary between calls.
        /// </summary>
        private UiTextSearchField GetUiTextSearchField_Fm(string fmField, string dislplayText)
        {
            return new UiTextSearchField(
                new DocumentSourceFieldSearchField(
                    new System.Collections.Generic.List<DocumentSourceFieldSource>() {
                        new DocumentSourceFieldSource("F629944626", "Main", fmField)
                    })
                {
                    DataType = DataType.String,
                    SearchType = SearchType.MainDcoument
                })
            { DisplayText = dislplayText };


        }

        /// <summary>
        /// Appends five fields in order, all bound to source "F630734209" and part "Main". They are
        /// written inline rather than through the Fm helpers, because those helpers fix the source
        /// identifier to "F629944626".
        /// </summary>
        private void FillSourcesSearchFields_MNPS(IDocumentSourceRepository documentSourceRepository)
        {
            this.searchFields.Add(new UiTextSearchField(
                new DocumentSourceFieldSearchField(
                    new System.Collections.Generic.List<DocumentSourceFieldSource>() {
                        new DocumentSourceFieldSource("F630734209","Main","F629944294")
                    })
                {
                    DataType = DataType.String,
                    SearchType = SearchType.MainDcoument
                })
            { DisplayText = Localizer.GetString("SubmitedRequestID") });

            // A combo field stores an integer (DataType.Int), and the user chooses it from the
            // key/label pairs returned by GetMNPSStates. Picking the second entry therefore
            // matches on value 1.
            this.searchFields.Add(new UiSourceComboFieldSearchField(
                    new DocumentSourceFieldSearchField(
                        new System.Collections.Generic.List<DocumentSourceFieldSource>() {
                            new DocumentSourceFieldSource("F630734209","Main","F629944634")
                        })
                    {
                        DataType = DataType.Int,
                        SearchType = SearchType.MainDcoument
                    },
                    GetMNPSStates())
            { DisplayText = Localizer.GetString("ProccessStatus") });

            // Two date fields follow, one for approval and one for certification. They differ only
            // in field identifier and label.
            this.searchFields.Add(new UiDateSearchField(
                    new DocumentSourceFieldSearchField(
                        new System.Collections.Generic.List<DocumentSourceFieldSource>() {
                            new DocumentSourceFieldSource("F630734209","Main","F630734180")
                        })
                    {
                        DataType = DataType.DateTime,
                        SearchType = SearchType.MainDcoument
                    })
            { DisplayText = Localizer.GetString("ApprovalDate") });

            this.searchFields.Add(new UiDateSearchField(
                    new DocumentSourceFieldSearchField(
                        new System.Collections.Generic.List<DocumentSourceFieldSource>() {
                            new DocumentSourceFieldSource("F630734209","Main","F630734207")
                        })
                    {
                        DataType = DataType.DateTime,
                        SearchType = SearchType.MainDcoument
                    })
            { DisplayText = Localizer.GetString("CertificationDate") });

            // Text field reusing the String pattern, with its own field identifier under the
            // "F630734209" source.
            this.searchFields.Add(new UiTextSearchField(
                new DocumentSourceFieldSearchField(
                    new System.Collections.Generic.List<DocumentSourceFieldSource>() {
                        new DocumentSourceFieldSource("F630734209","Main","F30556900")
                    })
                {
                    DataType = DataType.String,
                    SearchType = SearchType.MainDcoument
                })
            { DisplayText = Localizer.GetString("FileNo") });
        }


        /// <summary>
        /// Returns a new list on every call with keys 0, 1 and 2. Its labels are resolved through
        /// Localizer at call time, so each combo gets its own copy in the current culture.
        /// </summary>
        private System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>> GetMNPSStates()
        {
            return new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, string>>()
                {
                    new System.Collections.Generic.KeyValuePair<int, string>(0,Localizer.GetString("InitialProccess")),
                    new System.Collections.Generic.KeyValuePair<int, string>(1,Localizer.GetString("CertifiedProcess")),
                    new System.Collections.Generic.KeyValuePair<int, string>(2,Localizer.GetString("ConfirmProccess"))
                };
        }
    }
}
