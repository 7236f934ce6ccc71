/*
 * Builds the searchable fields offered for Bill documents and appends them, in a fixed order, to
 * the view model's shared searchFields collection. Each entry wraps a
 * DocumentSourceFieldSearchField that points at exactly one Bill column in
 * GlobalVariables.BussinesArea, always with SearchType.In and Operator.UnKnown. The wrapper type
 * follows the column's kind. Guid columns get a lookup field fed by a list from the repository,
 * numeric columns a number field, EntryDate a date field, PayType a combo over a fixed list, and
 * five further columns a text field built by a shared helper.
 */
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.DocumentSource.Repository.Interface;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField;
using Valvovo.ArchivingUI.Search.UiQueryBuilder.UiSearchField.UiDocumentSourceEntity;
using Valvovo.Net.Localization;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Text;
using System.Windows;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public partial class RuleViewModel : BindableBase
    {
        /// <summary>
        /// Appends to searchFields without clearing it, so calling this twice adds every Bill field
        /// twice. The repository is passed to each lookup field and is also queried here for that
        /// field's choices, so the lists are read when this method runs, not when a field is first
        /// used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSourceSearchFields_Bill(IDocumentSourceRepository documentSourceRepository)
        {
            // Material lookup: the Guid stored in the Bill's MaterialId column is matched against
            // the entries returned by GetMaterials. Unlike the other fields, its label comes from
            // a literal resource key rather than the column constant.
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.MaterialId)
                })
            {
                // Guid plus SearchType.In on a lookup field means the rule compares the column
                // against identifiers picked from the supplied list, not against typed text.
                DataType = DataType.Guid,
                SearchType = SearchType.In,
            },
                                                                   documentSourceRepository,
                                                                   documentSourceRepository.GetMaterials(), Operator.UnKnown
                                                                   )
            { DisplayText = Localizer.GetString("KeyBillFieldMaterialId") }
            );
            // Quantity is searched as a number, so the rule's values are numeric; its label is
            // looked up using the column constant as the resource key.
            searchFields.Add(new UiNumberSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.Qty)
                })
            {
                // DataType.Number is what sets this apart from the text fields further down, which
                // use DataType.String.
                DataType = DataType.Number,
                SearchType = SearchType.In,
            }, Operator.UnKnown
            )
            { DisplayText = Localizer.GetString(BillFieldConstant.Qty) }
            );
            // EntryDate is the only Bill column given a date field; its underlying DataType is
            // DateTime.
            searchFields.Add(new UiDateSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.EntryDate)
                })
            {
                // DateTime here must agree with the UiDateSearchField wrapper, because both
                // describe the same column.
                DataType = DataType.DateTime,
                SearchType = SearchType.In,
            }, Operator.UnKnown
            )
            { DisplayText = Localizer.GetString(BillFieldConstant.EntryDate) }
            );
            // Customer lookup, with choices taken from GetCustomers at fill time.
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.CustomerId)
                })
            {
                // Same Guid/In pairing as the other lookups; only the column and the source list
                // differ.
                DataType = DataType.Guid,
                SearchType = SearchType.In,
            },
                                                                   documentSourceRepository,
                                                                   documentSourceRepository.GetCustomers(), Operator.UnKnown
                                                                   )
            { DisplayText = Localizer.GetString(BillFieldConstant.CustomerId) }
           );
            // The business person column is filled from GetAccounts, called with the arguments 1
            // and 0 exactly as written.
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.BusinessPersonId)
                })
            {
                // The column stores a Guid, so the accounts list must carry Guid identifiers for a
                // match to succeed.
                DataType = DataType.Guid,
                SearchType = SearchType.In,
            },
                                                                   documentSourceRepository,
                                                                   documentSourceRepository.GetAccounts(1, 0),
                                                                   Operator.UnKnown)
            { DisplayText = Localizer.GetString(BillFieldConstant.BusinessPersonId) }
           );

            // Store lookup, filled from GetStores.
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.StoreId)
                })
            {
                // Guid/In, matching the other lookup fields.
                DataType = DataType.Guid,
                SearchType = SearchType.In,
            },
                                                                   documentSourceRepository,
                                                                   documentSourceRepository.GetStores(), Operator.UnKnown
                                                                   )
            { DisplayText = Localizer.GetString(BillFieldConstant.StoreId) }
          );

            // Cost center lookup, filled from GetCostCenters.
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.CostCenterId)
                })
            {
                // Guid/In, matching the other lookup fields.
                DataType = DataType.Guid,
                SearchType = SearchType.In,
            },
                                                                   documentSourceRepository,
                                                                   documentSourceRepository.GetCostCenters(), Operator.UnKnown
                                                                   )
            { DisplayText = Localizer.GetString(BillFieldConstant.CostCenterId) }
         );
            // Exchange rate is searched as a number, like quantity.
            searchFields.Add(new UiNumberSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.ExchangeRate)
                })
            {
                // Number type, so the entered values are compared numerically.
                DataType = DataType.Number,
                SearchType = SearchType.In,
            }, Operator.UnKnown
            )
            { DisplayText = Localizer.GetString(BillFieldConstant.ExchangeRate) }
            );
            // Payment term is treated as a number field rather than a lookup.
            searchFields.Add(new UiNumberSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.PaymentTerm)
                })
            {
                // Number type, so the entered values are compared numerically.
                DataType = DataType.Number,
                SearchType = SearchType.In,
            }, Operator.UnKnown
            )
            { DisplayText = Localizer.GetString(BillFieldConstant.PaymentTerm) }
            );
            // Currency lookup, filled from GetCurrencies.
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.CurrencyId)
                })
            {
                // Guid/In, matching the other lookup fields.
                DataType = DataType.Guid,
                SearchType = SearchType.In,
            },
                                                                   documentSourceRepository,
                                                                   documentSourceRepository.GetCurrencies(), Operator.UnKnown
                                                                   )
            { DisplayText = Localizer.GetString(BillFieldConstant.CurrencyId) }
          );
            // Branch lookup, filled from GetBranches.
            searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.BranchId)
                })
            {
                // Guid/In, matching the other lookup fields.
                DataType = DataType.Guid,
                SearchType = SearchType.In,
            },
                                                                   documentSourceRepository,
                                                                   documentSourceRepository.GetBranches(), Operator.UnKnown
                                                                   )
            { DisplayText = Localizer.GetString(BillFieldConstant.BranchId) }
          );
            // PayType uses a combo over the fixed list from GetPayTypes instead of a repository
            // list, so its choices never depend on stored data.
            searchFields.Add(new UiSourceComboFieldSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
                {
                    new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, BillFieldConstant.PayType)
                })
            {
                // Number type matches the integer keys of the GetPayTypes pairs; for example, the
                // cash entry is stored as key 0.
                DataType = DataType.Number,
                SearchType = SearchType.In,
            }, GetPayTypes(), Operator.UnKnown
            )
            { DisplayText = Localizer.GetString(BillFieldConstant.PayType) }
            );


            // The remaining columns share one construction path, differing only in column name and
            // label, so each goes through GetUiTextSearchField_Bu.
            searchFields.Add(GetUiTextSearchField_Bu(BillFieldConstant.BillNo, Localizer.GetString(BillFieldConstant.BillNo)));
            // Like the other helper-built fields, DueDate is added as a String text field, not
            // through UiDateSearchField.
            searchFields.Add(GetUiTextSearchField_Bu(BillFieldConstant.DueDate, Localizer.GetString(BillFieldConstant.DueDate)));
            searchFields.Add(GetUiTextSearchField_Bu(BillFieldConstant.PreBillNo, Localizer.GetString(BillFieldConstant.PreBillNo)));
            searchFields.Add(GetUiTextSearchField_Bu(BillFieldConstant.ReferenceId, Localizer.GetString(BillFieldConstant.ReferenceId)));
            searchFields.Add(GetUiTextSearchField_Bu(BillFieldConstant.Description, Localizer.GetString(BillFieldConstant.Description)));
            
        }

        /// <summary>
        /// Builds one Bill text field for the given column name; dislplayText is used as given, so
        /// callers must pass an already localized label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiTextSearchField GetUiTextSearchField_Bu(string buField, string dislplayText)
        {
            // A single-source list ties the field to one Bill column in the current business area.
            var field = new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>()
            {
                new DocumentSourceFieldSource(DocumentSourceType.Bill,GlobalVariables.BussinesArea, buField)
            })
            {
                // String type with SearchType.In, the same search type used by every other Bill
                // field here.
                DataType = DataType.String,
                SearchType = SearchType.In,
            };

            // Operator.UnKnown, as on every other Bill field built in this file.
            return new UiTextSearchField(
                field, Operator.UnKnown)
            { DisplayText = dislplayText };
        }

        /// <summary>
        /// Returns a new list on each call, so the labels are resolved through Localizer at the
        /// moment the fields are built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<KeyValuePair<int, string>> GetPayTypes()
        {
            // Three pairs keyed 0, 1 and 2 for cash, check and bank account; these keys are the
            // values the PayType column is searched with.
            return new List<KeyValuePair<int, string>>
            {
                new KeyValuePair<int, string>(0, Localizer.GetString("KeyCash")),
                new KeyValuePair<int, string>(1, Localizer.GetString("KeyCheck")),
                new KeyValuePair<int, string>(2, Localizer.GetString("KeyBankAccount")),
            };
        }
    }
}
