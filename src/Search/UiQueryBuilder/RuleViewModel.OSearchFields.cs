/*
 * Fills the rule editor's list of searchable fields. FillSourceSearchFields_O appends, in a fixed
 * order, one UI field per column of the "chCommissionFull" source joined on "ID". Each field gets
 * a data type (combo, integer, date or text), a localized label and Operator.And. Combo fields get
 * their choices from the repository while the list is filled, and the trend field uses a fixed
 * three-entry list instead. GetChStates and the _Ch helpers build the same kind of objects, but
 * the _Ch helpers point at the "chOriginDocuments"/"chOriginDocument" source.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity;
using System.Runtime.CompilerServices;
using Valvovo.ArchivingUI.Common;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public partial class RuleViewModel : BindableBase
    {
        /// <summary>
        /// Collection that FillSourceSearchFields_O adds to. It must already be created before that
        /// method runs, and the order of the Add calls becomes the order of the items, which
        /// bindings to this collection show as is.
        /// </summary>
        private ObservableCollection<UiSearchField.UiSearchField> searchFields;

        /// <summary>
        /// NoInlining stops the JIT from inlining this helper into its callers, so it stays a
        /// separate frame. The same attribute is on every method here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<KeyValuePair<int, string>> GetChStates()
        {
            // Maps each integer state key to its localized label, keys 0 to 14 in order. The int
            // is the value a matching field compares, and the string is only for display. A new
            // list is built on each call, so labels follow the localizer's state at that moment.
            return new List<KeyValuePair<int, string>>()
                                    {
                                        new KeyValuePair<int, string>(0,Localizer.GetString("COMMISSIONSTATUS_TEXT_INVOICE")),
                                        new KeyValuePair<int, string>(1,Localizer.GetString("COMMISSIONSTATUS_TEXT_CONFIRMED")),
                                        new KeyValuePair<int, string>(2,Localizer.GetString("COMMISSIONSTATUS_TEXT_READY_FOR_PRINTING")),
                                        new KeyValuePair<int, string>(3,Localizer.GetString("COMMISSIONSTATUS_TEXT_PRINTED")),
                                        new KeyValuePair<int, string>(4,Localizer.GetString("COMMISSIONSTATUS_TEXT_PRESENTED")),
                                        new KeyValuePair<int, string>(5,Localizer.GetString("COMMISSIONSTATUS_TEXT_SENT_BY_FAX")),
                                        new KeyValuePair<int, string>(6,Localizer.GetString("COMMISSIONSTATUS_TEXT_DEPARTED")),
                                        new KeyValuePair<int, string>(7,Localizer.GetString("COMMISSIONSTATUS_TEXT_FINANCED")),
                                        new KeyValuePair<int, string>(8,Localizer.GetString("COMMISSIONSTATUS_TEXT_RECEIVED")),
                                        new KeyValuePair<int, string>(9,Localizer.GetString("COMMISSIONSTATUS_TEXT_MONEY_RECEIVED")),
                                        new KeyValuePair<int, string>(10,Localizer.GetString("COMMISSIONSTATUS_TEXT_ACCEPTED")),
                                        new KeyValuePair<int, string>(11,Localizer.GetString("COMMISSIONSTATUS_TEXT_CLOSED")),
                                        new KeyValuePair<int, string>(12,Localizer.GetString("COMMISSIONSTATUS_TEXT_LEGAL_POSITION")),
                                        new KeyValuePair<int, string>(13,Localizer.GetString("COMMISSIONSTATUS_TEXT_PRE_PRODUCTION")),
                                        new KeyValuePair<int, string>(14,Localizer.GetString("COMMISSIONSTATUS_TEXT_ANNOUNCED")),
            };
        }

        /// <summary>
        /// Builds one combo field on the given column of the "chOriginDocuments" source, joined
        /// through "chOriginDocument". The choices are the caller's Entities list, passed in
        /// together with the repository. BASE_VALUE and And match the commission fields built
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiDocumentSource_X_SearchField GetUiDocumentSource_X_SearchField_Ch(string chField, string displayText, IDocumentSourceRepository documentSourceRepository, List<DocumentSourceEntity> Entities)
        {
            return new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource("chOriginDocuments", "chOriginDocument", chField) }) { DataType = DataType.TYPE_COMBO, SearchType = SearchType.BASE_VALUE }, documentSourceRepository, Entities, Operator.And) { DisplayText = displayText };
        }

        /// <summary>
        /// Text counterpart of the combo helper above, for the same source and join. It takes no
        /// repository because a free-text field has no list of choices.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiTextSearchField GetUiTextSearchField_Ch(string chField, string dislplayText)
        {
            return new UiTextSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource("chOriginDocuments", "chOriginDocument", chField) }) { DataType = DataType.TYPE_TEXT, SearchType = SearchType.BASE_VALUE }, Operator.And) { DisplayText = dislplayText };
        }

        /// <summary>
        /// Queries the repository once for each combo field while the list is filled, so the
        /// choices are a snapshot and don't change until the method runs again. Each call adds to
        /// searchFields and never clears it, so calling it twice puts every field in the list
        /// twice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSourceSearchFields_O(IDocumentSourceRepository documentSourceRepository)
        {
            // Material combo built inline on the "intID" column. Its choices come from
            // GetMaterials.
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource("chCommissionFull", "ID", "intID") }) { DataType = DataType.TYPE_COMBO, SearchType = SearchType.BASE_VALUE }, documentSourceRepository, documentSourceRepository.GetMaterials(), Operator.And) { DisplayText = Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_MATERIAL") });
            // Integer field on "chPos". It is a UiNumberSearchField with TYPE_INTEGER, so the
            // input is handled as a whole number, not text.
            searchFields.Add(new UiNumberSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource("chCommissionFull", "ID", "chPos") }) { DataType = DataType.TYPE_INTEGER, SearchType = SearchType.BASE_VALUE }, Operator.And) { DisplayText = Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_POS") });
            searchFields.Add(GetUiDateSearchField_O("chDate", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_DATE")));
            searchFields.Add(GetUiDocumentSource_X_SearchField_O("chReceiver", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_RECEIVER"), documentSourceRepository, documentSourceRepository.GetCustomers()));
            // Account combo. The two arguments to GetAccounts are passed to the repository exactly
            // as written here.
            searchFields.Add(GetUiDocumentSource_X_SearchField_O("chAccount", Localizer.GetString("SEARCHFIELD_DISPLAT_TEXT_ACCOUNT_TO"), documentSourceRepository, documentSourceRepository.GetAccounts(1, 0)));
            searchFields.Add(GetUiDocumentSource_X_SearchField_O("chStore", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_STORE"), documentSourceRepository, documentSourceRepository.GetStores()));
            searchFields.Add(GetUiDocumentSource_X_SearchField_O("chCostCenter", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_COST_CENTER"), documentSourceRepository, documentSourceRepository.GetCostCenters()));
            // Built the same way as the position field above. "chOncost" here and "chDiscount" on
            // the next line are both typed as integers.
            searchFields.Add(new UiNumberSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource("chCommissionFull", "ID", "chOncost") }) { DataType = DataType.TYPE_INTEGER, SearchType = SearchType.BASE_VALUE }, Operator.And) { DisplayText = Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_ONCOST") });
            searchFields.Add(new UiNumberSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource("chCommissionFull", "ID", "chDiscount") }) { DataType = DataType.TYPE_INTEGER, SearchType = SearchType.BASE_VALUE }, Operator.And) { DisplayText = Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_RABATT") });
            searchFields.Add(GetUiDocumentSource_X_SearchField_O("chCurrencyCompany", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_CURRENCY"), documentSourceRepository, documentSourceRepository.GetCurrencies()));
            searchFields.Add(GetUiDocumentSource_X_SearchField_O("chBranchCompany", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_BRANCH"), documentSourceRepository, documentSourceRepository.GetBranches()));
            // The trend combo uses a fixed list instead of repository data: key 0 is incoming, 1
            // is outgoing, 2 is internal. With TYPE_INTEGER, picking "outgoing" makes the rule
            // compare "chTrend" with the integer 1.
            searchFields.Add(new UiSourceComboFieldSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource("chCommissionFull", "ID", "chTrend") }) { DataType = DataType.TYPE_INTEGER, SearchType = SearchType.BASE_VALUE }, new List<KeyValuePair<int, string>>() { new KeyValuePair<int, string>(0, Localizer.GetString("SEARCHFIELD_DATA_SOURCE_STATIC_TEXT_INCOMING")), new KeyValuePair<int, string>(1, Localizer.GetString("SEARCHFIELD_DATA_SOURCE_STATIC_TEXT_OUTGOING")), new KeyValuePair<int, string>(2, Localizer.GetString("SEARCHFIELD_DATA_SOURCE_STATIC_TEXT_INTERNAL")) }, Operator.And) { DisplayText = Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_TREND") });
            // The "to" date is added before the "from" date, so it comes first in the collection.
            searchFields.Add(GetUiDateSearchField_O("daDateTo", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_DATE_TO")));
            searchFields.Add(GetUiDateSearchField_O("daDateFrom", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_DATE_FROM")));
            searchFields.Add(GetUiDateSearchField_O("daPrinted", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_CH_DATE_PRINTED")));
            searchFields.Add(GetUiDateSearchField_O("daPresented", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_DATE_PRESENTED")));
            searchFields.Add(GetUiDateSearchField_O("daSentByFax", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_DATE_SEND_BY_FAX")));
            searchFields.Add(GetUiDateSearchField_O("daDeparted", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_DATE_DEPARTED")));
            searchFields.Add(GetUiDateSearchField_O("daReceived", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_DATE_RECEIVED")));
            searchFields.Add(GetUiDateSearchField_O("daMoneyReceived", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_MONEY_RECEIVED")));
            searchFields.Add(GetUiTextSearchField_O("chCommissionNumber", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_COMMISION_NUMBER")));
            searchFields.Add(GetUiTextSearchField_O("chJobNumber", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_JOB_NUMBER")));
            searchFields.Add(GetUiTextSearchField_O("chJobCustomerCommisionNumber", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_CUSTOMER_TAXNUMBER")));
            searchFields.Add(GetUiTextSearchField_O("chVisibleReferenceText", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_REFERENCE_NUMBER")));
            searchFields.Add(GetUiTextSearchField_O("chReference", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_REFERENCE_TEXT")));
            searchFields.Add(GetUiDocumentSource_X_SearchField_O("chBank", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_BANK"), documentSourceRepository, documentSourceRepository.GetBanks()));
            // The bank appears twice: above as a combo on "chBank" backed by GetBanks, and here as
            // free text on the separate column "chBank2".
            searchFields.Add(GetUiTextSearchField_O("chBank2", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_BANK_TEXT")));         
            searchFields.Add(GetUiTextSearchField_O("chRequester", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_REQUESTER")));
            searchFields.Add(GetUiTextSearchField_O("chRequestor", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_REQUESTOR")));
            searchFields.Add(GetUiTextSearchField_O("chOrderer", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_ORDERER")));
            searchFields.Add(GetUiTextSearchField_O("chEMailCustomer", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_EMAIL_CUSTOMER")));
            searchFields.Add(GetUiTextSearchField_O("chEmploye", Localizer.GetString("SEARCHFIELD_DISPLAY_TEXT_EMPLOYE")));
        }

        /// <summary>
        /// Builds a combo on a "chCommissionFull" column joined on "ID". FillSourceSearchFields_O
        /// uses it for receiver, account, store, cost center, currency, branch and bank, passing
        /// each one's repository list as Entities.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiDocumentSource_X_SearchField GetUiDocumentSource_X_SearchField_O(string oField, string displayText, IDocumentSourceRepository documentSourceRepository, List<DocumentSourceEntity> Entities)
        {
            return new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource("chCommissionFull", "ID", oField) }) { DataType = DataType.TYPE_COMBO, SearchType = SearchType.BASE_VALUE }, documentSourceRepository, Entities, Operator.And) { DisplayText = displayText };
        }
    }
}
