/*
 * Builds the search-field descriptors that RuleViewModel offers for accounting-document,
 * letter-of-credit and customer data. Small factory methods each wrap one
 * DocumentSourceFieldSource in a DocumentSourceFieldSearchField and give it a data type and
 * SearchType.TRANSACTION. They then pass it to a UI field class together with Operator.LIKE and an
 * already localized display text. FillSourceSearchFields_Acc and FillSourceSearchFields_Cu call
 * these factories in a fixed order and append every result to the shared searchFields collection,
 * so the order of the Add calls is the order of the appended fields. Entity-backed fields receive
 * the repository plus an entity list that is fetched from it while the group is being filled.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Valvovo.Archiving.DocumentSource.Model;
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
        #region METHODS

        
        /// <summary>
        /// Creates a free-text field over the "AccountingDocument"/"Document" source; only the
        /// third source argument changes from field to field, and the caller supplies the label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiTextSearchField GetUiTextSearchField_O(string oField, string dislplayText)
        {
            return new UiTextSearchField(new DocumentSourceFieldSearchField(
                new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource("AccountingDocument", "Document" , oField)
                })
            {
                // The two initializers target different objects: the inner one on
                // DocumentSourceFieldSearchField carries the data and search types, and the outer
                // one on the UI field carries the label.
                DataType = DataType.STRING,
                SearchType = SearchType.TRANSACTION
            }, Operator.LIKE) { DisplayText = dislplayText };
        }

        /// <summary>
        /// Same source as the text variant above, but wrapped in UiDateSearchField with
        /// DataType.DATE, and it passes Operator.LIKE like the other factories.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiDateSearchField GetUiDateSearchField_O(string oField, string dislplayText)
        {
            return new UiDateSearchField(new DocumentSourceFieldSearchField(
                new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource("AccountingDocument", "Document" , oField)
                })
            {
                DataType = DataType.DATE,
                SearchType = SearchType.TRANSACTION
            }, Operator.LIKE) { DisplayText = dislplayText };
        }


        /// <summary>
        /// Appends the letter-of-credit group: three entity pickers, four text fields and two combo
        /// fields, all keyed to the "LetterOfCredit"/"accountingDocumentID" source. The entity
        /// lists are requested from the repository while this method runs, not when a field is
        /// later used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSourceSearchFields_Acc(IDocumentSourceRepository documentSourceRepository)
        {
            // GetAccounts receives the arguments (15, 2) as written, and its list goes to the
            // field together with the repository. The label key "TransactionID" differs from the
            // field name, unlike the four text fields below.
            searchFields.Add(GetUiDocumentSource_X_SearchField_Acc("accountingDocumentID", Localizer.GetString("TransactionID", null), documentSourceRepository, documentSourceRepository.GetAccounts(15, 2)));
            // Each of these four text fields uses its field name as its localization key, so
            // renaming a field also changes which resource string is looked up.
            searchFields.Add(GetUiTextSearchField_Acc("accountingDocDescription", Localizer.GetString("accountingDocDescription", null)));
            searchFields.Add(GetUiTextSearchField_Acc("accountingDocRemark", Localizer.GetString("accountingDocRemark", null)));
            searchFields.Add(GetUiTextSearchField_Acc("accountingDocDocRef", Localizer.GetString("accountingDocDocRef", null)));
            searchFields.Add(GetUiTextSearchField_Acc("letterOfCreditNumber", Localizer.GetString("letterOfCreditNumber", null)));

             // The combo for letterOfCreditID is built inline, since no helper here produces
             // DataType.SOURCE or takes a key/label list; its options come from GetAccountTypes.
             searchFields.Add(new UiSourceComboFieldSearchField(new DocumentSourceFieldSearchField(
                 new List<DocumentSourceFieldSource>
                 {
                    new DocumentSourceFieldSource("LetterOfCredit", "accountingDocumentID", "letterOfCreditID")
                 })
             {
                 DataType = DataType.SOURCE,
                 SearchType = SearchType.TRANSACTION
             }, GetAccountTypes(), Operator.LIKE) { DisplayText = Localizer.GetString("letterOfCreditID", null) });

            // Two more entity pickers use GetAccounts with the argument pairs (1, 1) and (2, 2);
            // each picker gets the list returned by its own call.
            searchFields.Add(GetUiDocumentSource_X_SearchField_Acc("workflowUserAccountId", Localizer.GetString("workflowUserAccountId", null), documentSourceRepository, documentSourceRepository.GetAccounts(1, 1)));
            searchFields.Add(GetUiDocumentSource_X_SearchField_Acc("accountingDocumentAccDepID", Localizer.GetString("accountingDocumentAccDepID", null), documentSourceRepository, documentSourceRepository.GetAccounts(2, 2)));

            // A second inline combo, for letterOfCreditDebitOrCredit, has the same shape as the
            // one above but is fed by GetAccDebitAndCredit; as the last Add, it ends this group.
            searchFields.Add(new UiSourceComboFieldSearchField(new DocumentSourceFieldSearchField(
                new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource("LetterOfCredit", "accountingDocumentID", "letterOfCreditDebitOrCredit")
                })
            {
                DataType = DataType.SOURCE,
                SearchType = SearchType.TRANSACTION
            }, GetAccDebitAndCredit(), Operator.LIKE) { DisplayText = Localizer.GetString("letterOfCreditDebitOrCredit", null) });
        }

        /// <summary>
        /// Builds a new list on every call, pairing the integer keys 1, 2, 4 and 8 with labels
        /// resolved through Localizer at that moment; nothing is cached between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<KeyValuePair<int, string>> GetAccountTypes()
        {
            List<KeyValuePair<int, string>> types = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1, Localizer.GetString("Invoice", null)),
                new KeyValuePair<int, string>(2, Localizer.GetString("LOC", null)),
                new KeyValuePair<int, string>(4, Localizer.GetString("DirectTransaction", null)),
                new KeyValuePair<int, string>(8, Localizer.GetString("ZoomDocument", null))
            };
            return types;
        }

        /// <summary>
        /// Keyed options for the debit/credit combo: 1 Debit, 2 Credit, 0 Undefined. The list keeps
        /// insertion order, so Undefined comes last even though its key is the smallest; reorder
        /// the initializer to change the order handed to the field.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<KeyValuePair<int, string>> GetAccDebitAndCredit()
        {
            List<KeyValuePair<int, string>> accDebitAndCredit = new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(1,Localizer.GetString("Debit", null)),
                  new KeyValuePair<int, string>(2,Localizer.GetString("Credit", null)),
                   new KeyValuePair<int, string>(0,Localizer.GetString("Undefined", null)),
                

            };
            return accDebitAndCredit;
        }

        /// <summary>
        /// Text field over the "LetterOfCredit"/"accountingDocumentID" source with DataType.STRING,
        /// used by FillSourceSearchFields_Acc; only acField varies between calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiTextSearchField GetUiTextSearchField_Acc(string acField, string dislplayText)
        {
            return new UiTextSearchField(new DocumentSourceFieldSearchField(
                new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource("LetterOfCredit", "accountingDocumentID" , acField)
                })
            {
                DataType = DataType.STRING,
                SearchType = SearchType.TRANSACTION
            }, Operator.LIKE) { DisplayText = dislplayText };
        }

        /// <summary>
        /// Entity variant over the same source: besides the wrapped descriptor it takes the
        /// repository and an entity list, and it sets DataType.ENTITY. Entities is passed through
        /// as given, so its contents and order are whatever the caller fetched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiDocumentSource_X_SearchField GetUiDocumentSource_X_SearchField_Acc(string acField, string displayText, IDocumentSourceRepository documentSourceRepository, List<DocumentSourceEntity> Entities)
        {
            return new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(
                new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource("LetterOfCredit", "accountingDocumentID" , acField)
                })
            {
                DataType = DataType.ENTITY,
                SearchType = SearchType.TRANSACTION
            }, documentSourceRepository, Entities, Operator.LIKE) { DisplayText = displayText };
        }

        /// <summary>
        /// Appends the customer group: three entity pickers (customer, accounting document, cost
        /// center) and twenty-two text fields, all using the "Customer"/"customerDefCustome"
        /// source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSourceSearchFields_Cu(IDocumentSourceRepository documentSourceRepository)
        {
            // The string "customerDefCustome" is both this picker's own field name and the fixed
            // second source argument in every _Cu factory.
            searchFields.Add(GetUiDocumentSource_X_SearchField_Cu("customerDefCustome", Localizer.GetString("Customer", null), documentSourceRepository, documentSourceRepository.GetCustomers()));

            // As in the letter-of-credit group, each text field's name doubles as its localization
            // key, so the resource is looked up under exactly that spelling.
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentHeaderText", Localizer.GetString("accountingDocumentHeaderText", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumenBookingText", Localizer.GetString("accountingDocumenBookingText", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentLatestPaymentId", Localizer.GetString("accountingDocumentLatestPaymentId", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentHeaderDescr", Localizer.GetString("accountingDocumentHeaderDescr", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentHeaderRf", Localizer.GetString("accountingDocumentHeaderRf", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentPayRef", Localizer.GetString("accountingDocumentPayRef", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentInvoiceDocId", Localizer.GetString("accountingDocumentInvoiceDocId", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentCustomerName", Localizer.GetString("accountingDocumentCustomerName", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentCustomerCode", Localizer.GetString("accountingDocumentCustomerCode", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentCustomerCcode", Localizer.GetString("accountingDocumentCustomerCcode", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentCustomerShortName", Localizer.GetString("accountingDocumentCustomerShortName", null)));
            searchFields.Add(GetUiTextSearchField_Cu("customerName1", Localizer.GetString("customerName1", null)));
            searchFields.Add(GetUiTextSearchField_Cu("customerName2", Localizer.GetString("customerName2", null)));
            searchFields.Add(GetUiTextSearchField_Cu("customerKunnr", Localizer.GetString("customerKunnr", null)));
            searchFields.Add(GetUiTextSearchField_Cu("customerStreet", Localizer.GetString("customerStreet", null)));
            searchFields.Add(GetUiTextSearchField_Cu("customerAdditionalField1", Localizer.GetString("customerAdditionalField1", null)));
            searchFields.Add(GetUiTextSearchField_Cu("customerAdditionalField2", Localizer.GetString("customerAdditionalField2", null)));
            searchFields.Add(GetUiTextSearchField_Cu("customerAdditionalField3", Localizer.GetString("customerAdditionalField3", null)));

            // This picker calls GetAccounts(15, 2) with the same arguments as the TransactionID
            // picker in FillSourceSearchFields_Acc, but it fetches its own list with a separate
            // call.
            searchFields.Add(GetUiDocumentSource_X_SearchField_Cu("accountingDocAccDoc", Localizer.GetString("accountingDocAccDoc", null), documentSourceRepository, documentSourceRepository.GetAccounts(15, 2)));

            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentInvoiceDocRef", Localizer.GetString("accountingDocumentInvoiceDocRef", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentInvoiceRefNumber", Localizer.GetString("accountingDocumentInvoiceRefNumber", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentInvoiceBuyerName", Localizer.GetString("accountingDocumentInvoiceBuyerName", null)));
            searchFields.Add(GetUiTextSearchField_Cu("accountingDocumentInvoiceSellerName", Localizer.GetString("accountingDocumentInvoiceSellerName", null)));

            // The cost-center picker is appended last, after the invoice text fields, and takes
            // its list from GetCostCenters.
            searchFields.Add(GetUiDocumentSource_X_SearchField_Cu("accountingDocumentCostCenterID", Localizer.GetString("accountingDocumentCostCenterID", null), documentSourceRepository, documentSourceRepository.GetCostCenters()));
        }

        /// <summary>
        /// Text field for the "Customer"/"customerDefCustome" source with DataType.STRING; only
        /// coField varies between the customer text fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiTextSearchField GetUiTextSearchField_Cu(string coField, string dislplayText)
        {
            return new UiTextSearchField(new DocumentSourceFieldSearchField(
                new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource("Customer", "customerDefCustome" , coField)
                })
            {
                DataType = DataType.STRING,
                SearchType = SearchType.TRANSACTION
            }, Operator.LIKE) { DisplayText = dislplayText };
        }

        /// <summary>
        /// Entity variant for the customer source, with DataType.ENTITY; like the _Acc entity
        /// factory, it takes the repository and an entity list from the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiDocumentSource_X_SearchField GetUiDocumentSource_X_SearchField_Cu(string cuField, string displayText, IDocumentSourceRepository documentSourceRepository, List<DocumentSourceEntity> Entities)
        {
            return new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(
                new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource("Customer", "customerDefCustome" , cuField)
                })
            {
                DataType = DataType.ENTITY,
                SearchType = SearchType.TRANSACTION
            }, documentSourceRepository, Entities, Operator.LIKE) { DisplayText = displayText };
        }

        #endregion METHODS
    }
}
