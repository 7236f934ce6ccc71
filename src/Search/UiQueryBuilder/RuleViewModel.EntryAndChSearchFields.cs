/*
 * Builds the search fields offered for two kinds of document source, an entry set and a Ch set, by
 * appending UI search-field wrappers to the shared searchFields collection. Each wrapper holds a
 * DocumentSourceFieldSearchField with a single DocumentSourceFieldSource, made from
 * SearchField.SourceIndex, SearchField.SourceEntityCode and one field constant. The wrapper also
 * carries a data type, SearchType.Structure, Operator.And and a localized display text. Lookup
 * fields also receive the repository and an option list fetched from it at fill time, while the
 * direction combo takes a fixed list from GetChDir. Fields appear in searchFields in the order
 * they are added.
 */
using System.Collections.Generic;
using System.Text;

using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Net.Localization;

using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity;
using System.Runtime.CompilerServices;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public partial class RuleViewModel : BindableBase
    {
        #region Source fields

        /// <summary>
        /// NoInlining keeps the JIT from inlining this method into its caller. It adds six entry
        /// fields in a fixed order: account, currency, document date, local amount, reference and
        /// branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSourceSearchFields_Entry(IDocumentSourceRepository documentSourceRepository)
        {
            // Lookup fields filter on int ids. Account choices are requested with
            // AccountingEntityType.Account and DirectionSide.None, unlike the Ch account lookups,
            // which ask for Payable and Credit.
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.SourceAccountId) }) { DataType = DataType.Int, SearchType = SearchType.Structure }, documentSourceRepository, documentSourceRepository.GetAccounts(AccountingEntityType.Account, DirectionSide.None), Operator.And) { DisplayText = Localizer.GetString("B_account") });
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.SourceCurrencyId) }) { DataType = DataType.Int, SearchType = SearchType.Structure }, documentSourceRepository, documentSourceRepository.GetCurrencies(), Operator.And) { DisplayText = Localizer.GetString("Currency") });
            // The UI wrapper type matches the declared data type: UiDateSearchField with
            // DataType.Date here, UiNumberSearchField with Numeric and UiTextSearchField with Text
            // below.
            searchFields.Add(new UiDateSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.SourceDocumentDate) }) { DataType = DataType.Date, SearchType = SearchType.Structure }, Operator.And) { DisplayText = Localizer.GetString("Document date") });
            // The same SourceAmount field reappears in the Ch set, but there its label comes from
            // a different localization key.
            searchFields.Add(new UiNumberSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.SourceAmount) }) { DataType = DataType.Numeric, SearchType = SearchType.Structure }, Operator.And) { DisplayText = Localizer.GetString("Amount Local") });
            searchFields.Add(new UiTextSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.SourceReference) }) { DataType = DataType.Text, SearchType = SearchType.Structure }, Operator.And) { DisplayText = Localizer.GetString("Reference") });
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.SourceBranchId) }) { DataType = DataType.Int, SearchType = SearchType.Structure }, documentSourceRepository, documentSourceRepository.GetBranches(), Operator.And) { DisplayText = Localizer.GetString("B_Branch") });
        }

        /// <summary>
        /// Adds the Ch fields. Unlike the entry set, display texts use the SearchField constant
        /// itself as the localization key. Most text and lookup fields are created through the
        /// GetUiTextSearchField_Ch and GetUiDocumentSource_X_SearchField_Ch helpers rather than
        /// built inline.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSourceSearchFields_Ch(IDocumentSourceRepository documentSourceRepository)
        {
            // The label for Number still uses a literal key, unlike the constant-keyed labels that
            // follow.
            searchFields.Add(GetUiTextSearchField_Ch(SearchField.SourceNumber, Localizer.GetString("Number")));
            // Direction is a combo field with DataType.Numeric whose options come from GetChDir,
            // so the values offered are 1 and 2.
            searchFields.Add(new UiSourceComboFieldSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.DocumentDirection) }) { DataType = DataType.Numeric, SearchType = SearchType.Structure }, GetChDir(), Operator.And){ DisplayText = Localizer.GetString("Direction") });

            searchFields.Add(GetUiTextSearchField_Ch(SearchField.SourceReferenceNumber, Localizer.GetString(SearchField.SourceReferenceNumber)));

            // Created and due dates are built inline, following the same single-source pattern as
            // the entry date field.
            searchFields.Add(new UiDateSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.SourceCreatedDate) }) { DataType = DataType.Date, SearchType = SearchType.Structure }, Operator.And) { DisplayText = Localizer.GetString(SearchField.SourceCreatedDate) });
            searchFields.Add(new UiDateSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.SourceDueDate) }) { DataType = DataType.Date, SearchType = SearchType.Structure }, Operator.And) { DisplayText = Localizer.GetString(SearchField.SourceDueDate) });
            // The state combo takes its options from GetChStates. Like direction, it is declared
            // Numeric rather than Int.
            searchFields.Add(new UiSourceComboFieldSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.SourceStateTypeId) }) { DataType = DataType.Numeric, SearchType = SearchType.Structure }, GetChStates(), Operator.And) { DisplayText = Localizer.GetString(SearchField.SourceStateTypeId) });

            // Every lookup call below fetches its option list from the repository while the fields
            // are being filled. The seller lookup here and the buyer-account lookup two lines down
            // each make their own GetAccounts(Payable, Credit) call.
            searchFields.Add(GetUiDocumentSource_X_SearchField_Ch(SearchField.SourceSellerId, Localizer.GetString(SearchField.SourceSellerId), documentSourceRepository, documentSourceRepository.GetAccounts(AccountingEntityType.Payable, DirectionSide.Credit)));
            searchFields.Add(GetUiDocumentSource_X_SearchField_Ch(SearchField.SourceBuyerId, Localizer.GetString(SearchField.SourceBuyerId), documentSourceRepository, documentSourceRepository.GetCustomers()));
            searchFields.Add(GetUiDocumentSource_X_SearchField_Ch(SearchField.SourceSellerCostCenterId, Localizer.GetString(SearchField.SourceSellerCostCenterId), documentSourceRepository, documentSourceRepository.GetCostCenters()));
            searchFields.Add(GetUiDocumentSource_X_SearchField_Ch(SearchField.SourceBuyerAccountId, Localizer.GetString(SearchField.SourceBuyerAccountId), documentSourceRepository, documentSourceRepository.GetAccounts(AccountingEntityType.Payable, DirectionSide.Credit)));
            searchFields.Add(GetUiDocumentSource_X_SearchField_Ch(SearchField.SourceBuyerCostCenterId, Localizer.GetString(SearchField.SourceBuyerCostCenterId), documentSourceRepository, documentSourceRepository.GetCostCenters()));

            // The buyer account number is searched as text, while the buyer account's bank is a
            // repository lookup.
            searchFields.Add(GetUiTextSearchField_Ch(SearchField.SourceBuyerAccountNumber, Localizer.GetString(SearchField.SourceBuyerAccountNumber)));
            searchFields.Add(GetUiDocumentSource_X_SearchField_Ch(SearchField.SourceBuyerAccountBankId, Localizer.GetString(SearchField.SourceBuyerAccountBankId), documentSourceRepository, documentSourceRepository.GetBanks()));
            searchFields.Add(GetUiTextSearchField_Ch(SearchField.SourceBuyerAccountBankBranchName, Localizer.GetString(SearchField.SourceBuyerAccountBankBranchName)));
            searchFields.Add(GetUiTextSearchField_Ch(SearchField.SourceBuyerAccountOwnerTitle, Localizer.GetString(SearchField.SourceBuyerAccountOwnerTitle)));
            // Numeric and date fields in this set are still built inline, because these helpers
            // are only called for text and lookup fields.
            searchFields.Add(new UiNumberSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.SourceAmount) }) { DataType = DataType.Numeric, SearchType = SearchType.Structure }, Operator.And) { DisplayText = Localizer.GetString(SearchField.SourceAmount) });
            // The mediator transfer date is a date field on the same source index and entity code
            // as the other Ch fields.
            searchFields.Add(new UiDateSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource> { new DocumentSourceFieldSource(SearchField.SourceIndex, SearchField.SourceEntityCode, SearchField.MediatorTransferDatetime) }) { DataType = DataType.Date, SearchType = SearchType.Structure }, Operator.And) { DisplayText = Localizer.GetString(SearchField.MediatorTransferDatetime) });
            searchFields.Add(GetUiTextSearchField_Ch(SearchField.MediatorTransferNumber, Localizer.GetString(SearchField.MediatorTransferNumber)));
            searchFields.Add(GetUiTextSearchField_Ch(SearchField.MediatorTransferTrackingNumber, Localizer.GetString(SearchField.MediatorTransferTrackingNumber)));
            // Currency and branch repeat the entry lookups, but their labels use constant-based
            // keys, so they may show different text from "Currency" and "B_Branch".
            searchFields.Add(GetUiDocumentSource_X_SearchField_Ch(SearchField.SourceCurrencyId, Localizer.GetString(SearchField.SourceCurrencyId), documentSourceRepository, documentSourceRepository.GetCurrencies()));
            searchFields.Add(GetUiDocumentSource_X_SearchField_Ch(SearchField.SourceBranchId, Localizer.GetString(SearchField.SourceBranchId), documentSourceRepository, documentSourceRepository.GetBranches()));
        }

        /// <summary>
        /// Returns a new list on every call, so the labels are localized when the fields are
        /// filled. The int keys are the values the direction field searches on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<KeyValuePair<int, string>> GetChDir()
        {
            // Key 1 is labelled Incoming and key 2 Outgoing. Changing either key changes which
            // stored direction a selection matches.
            return new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1, Localizer.GetString("Incoming")),
                new KeyValuePair<int, string>(2, Localizer.GetString("Outgoing"))
            };
        }
        #endregion
    }
}
