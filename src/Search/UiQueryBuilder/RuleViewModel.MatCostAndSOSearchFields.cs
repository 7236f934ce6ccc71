/*
 * Builds the query-builder search fields for three data-load sources (material, cost-center and
 * special-offer) by appending field view-models to the shared searchFields collection. Each Fill
 * method adds its fields in a fixed order through small factory helpers. Each helper wraps a
 * DocumentSourceFieldSearchField bound to one source column with an equal-match search type, then
 * places it inside a text field, a repository-backed picker or a fixed combo list. Pickers need
 * the IDocumentSourceRepository passed to the Fill method and an entity list fetched from it,
 * while text fields need no repository. None of the methods clears searchFields, so the caller
 * decides what it already holds.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using System.Runtime.CompilerServices;
using Valvovo.Archiving.DocumentSource.Model;
using Valvovo.Archiving.DocumentSource.Repository;
using Valvovo.Archiving.Search;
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
        /// Appends the material-source fields, and the order of the Add calls is the order they
        /// take in searchFields. Every method here carries NoInlining, which stops the JIT from
        /// inlining it. Most fields go through GetUiTextSearchField_Mat, and three are built inline
        /// because their wrapper, type or source differs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSourceSearchFields_Mat(IDocumentSourceRepository documentSourceRepository)
        {
                            // This dedicated material picker takes only the repository, unlike the
                            // other pickers here, which also receive an entity list.
                            searchFields.Add(new UiDocumentSourceMaterialSearchField(documentSourceRepository));
                searchFields.Add(GetUiTextSearchField_Mat("Associate_ID", Localizer.GetString("Associate_ID", null)));
                searchFields.Add(GetUiTextSearchField_Mat("Material_Code", Localizer.GetString("Material_Code", null)));
                searchFields.Add(GetUiTextSearchField_Mat("Material_Description", Localizer.GetString("Material_Description", null)));
                // Company_Code is a picker rather than free text, and its choices come from
                // GetGroups(), which is called each time this method runs.
                searchFields.Add(new UiDocumentSource_X_SearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource(Constants.DataLoad_Material_Source_Name, "Company", "Company_Code"),

                })
                {
                    // Int64 here, whereas the fields built by GetUiTextSearchField_Mat are String.
                    DataType = DataType.Int64,
                    SearchType = SearchType.Equal
                },
                  documentSourceRepository, documentSourceRepository.GetGroups())
                { DisplayText = Localizer.GetString("Company_Code", null) });
                searchFields.Add(GetUiTextSearchField_Mat("Barcode", Localizer.GetString("Barcode", null)));
                // Document_Title reads from the DocumentInfo_Source source and DocumentInfo
                // entity, not the material source, so it cannot go through
                // GetUiTextSearchField_Mat, which fixes the material source and the Company
                // entity.
                searchFields.Add(new UiTextSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource("DocumentInfo_Source", "DocumentInfo", "Document_Title"),

                })
                {
                    DataType = DataType.String,
                    SearchType = SearchType.Equal
                })
                { DisplayText = Localizer.GetString("Document_Title", null) });
                searchFields.Add(GetUiTextSearchField_Mat("Bank_Name", Localizer.GetString("Bank_Name", null)));
                searchFields.Add(GetUiTextSearchField_Mat("Cheque_No", Localizer.GetString("Cheque_No", null)));
                searchFields.Add(GetUiTextSearchField_Mat("Cheque_Value", Localizer.GetString("Cheque_Value", null)));
                searchFields.Add(GetUiTextSearchField_Mat("DueDate", Localizer.GetString("DueDate", null)));
                searchFields.Add(GetUiTextSearchField_Mat("Amount", Localizer.GetString("Amount", null)));
                searchFields.Add(GetUiTextSearchField_Mat("Buyer", Localizer.GetString("Buyer", null)));
                searchFields.Add(GetUiTextSearchField_Mat("NationalId", Localizer.GetString("NationalId", null)));
                searchFields.Add(GetUiTextSearchField_Mat("PId", Localizer.GetString("PId", null)));

        }

        /// <summary>
        /// Wraps one material-source column as an equal-match String text field. The entity is
        /// always Company, and the display text is used as given, so callers localize it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiTextSearchField GetUiTextSearchField_Mat(string mtField, string dislplayText)
        {
            // The search field accepts a list of sources, but this helper always gives it exactly
            // one.
            var searchField =
                new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>
                {
                            new DocumentSourceFieldSource(Constants.DataLoad_Material_Source_Name, "Company", mtField)
                })
                {
                    DataType = DataType.String,
                    SearchType = SearchType.Equal
                };
            return new UiTextSearchField(searchField) { DisplayText = dislplayText };
        }
        /// <summary>
        /// Appends the cost-center fields. The first and last entries are Int64 pickers over
        /// GetCostCenters(), and that list is fetched separately for each of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSourceSearchFields_Cost(IDocumentSourceRepository documentSourceRepository)
        {

                // The picker binds the CostCenterId column but takes its label from the
                // misDataField1 resource key, so column name and label key differ here.
                searchFields.Add(GetUiDocumentSource_X_SearchField_Cost("CostCenterId", Localizer.GetString("misDataField1", null), documentSourceRepository, documentSourceRepository.GetCostCenters()));

                searchFields.Add(GetUiTextSearchField_Cost("misDataField2", Localizer.GetString("misDataField2", null)));

                searchFields.Add(GetUiTextSearchField_Cost("misDataField3", Localizer.GetString("misDataField3", null)));
                searchFields.Add(GetUiTextSearchField_Cost("misDataField4", Localizer.GetString("misDataField4", null)));
                searchFields.Add(GetUiTextSearchField_Cost("misDataField5", Localizer.GetString("misDataField5", null)));

                // CostCenterType is a combo with the fixed list from GetCostCenterTypes instead of
                // a repository lookup.
                searchFields.Add(new UiSourceComboFieldSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>
                {
                        new DocumentSourceFieldSource(Constants.DataLoad_Cost_Source_Name, "CostCenterId", "CostCenterType"),

                })
                {
                    // Int32 matches the integer keys of the list that GetCostCenterTypes returns.
                    DataType = DataType.Int32,
                    SearchType = SearchType.Equal
                },
                GetCostCenterTypes())
                { DisplayText = Localizer.GetString("CostCenterType", null) });
                searchFields.Add(GetUiDocumentSource_X_SearchField_Cost("misDataField6", Localizer.GetString("misDataField6", null), documentSourceRepository, documentSourceRepository.GetCostCenters()));
        }

        /// <summary>
        /// Returns a new list on every call, pairing keys 0, 1 and 2 with localized labels. Because
        /// labels are localized at call time, a language change only reaches lists built
        /// afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<KeyValuePair<int, string>> GetCostCenterTypes()
        {
            return new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int, string>(0, Localizer.GetString("CC_Cost", null)),
                new KeyValuePair<int, string>(1, Localizer.GetString("CC_Income", null)),
                new KeyValuePair<int, string>(2, Localizer.GetString("CC_ProfitLoss", null)),
            };
        }

        /// <summary>
        /// Builds an Int64 equal-match picker over the cost source's CostCenterId entity. The
        /// caller supplies both the repository and the entity list, so this helper does no lookups
        /// itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiDocumentSource_X_SearchField GetUiDocumentSource_X_SearchField_Cost(string coField, string displayText,IDocumentSourceRepository documentSourceRepository,List<DocumentSourceEntity> Entities)
        {
            var searchField1 =
                new DocumentSourceFieldSearchField(
                    new List<DocumentSourceFieldSource>
                    {
                        new DocumentSourceFieldSource(Constants.DataLoad_Cost_Source_Name, "CostCenterId", coField )
                    })
                {
                    DataType = DataType.Int64,
                    SearchType = SearchType.Equal
                };
            return new UiDocumentSource_X_SearchField(searchField1, documentSourceRepository,
                Entities) { DisplayText = displayText };
        }
        /// <summary>
        /// String counterpart of the cost picker helper, with the same source and entity but no
        /// repository or entity list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiTextSearchField GetUiTextSearchField_Cost(string coField, string dislplayText)
        {
            var searchField =
                new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource(Constants.DataLoad_Cost_Source_Name, "CostCenterId", coField)
                })
                {
                    DataType = DataType.String,
                    SearchType = SearchType.Equal
                };
            return new UiTextSearchField(searchField) { DisplayText = dislplayText };
        }



        /// <summary>
        /// Appends the special-offer fields. Every one of them, including the inline combo, reads
        /// from the special-offer source's Company entity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillSourcesSearchFields_SO(IDocumentSourceRepository documentSourceRepository)
        {

                // misDataField1 serves both as the column name and as the resource key for its
                // label.
                searchFields.Add(GetUiTextSearchField_SO("misDataField1", Localizer.GetString("misDataField1", null)));

                searchFields.Add(GetUiTextSearchField_SO("Associate_ID", Localizer.GetString("Associate_ID", null)));
                searchFields.Add(GetUiTextSearchField_SO("SO_Code", Localizer.GetString("SO_Code", null)));
                // Supervisor draws its choices from the cost-center list, through the same
                // GetCostCenters() call the cost fields use.
                searchFields.Add(GetUiDocumentSource_X_SearchField_SO("Supervisor", Localizer.GetString("Supervisor", null), documentSourceRepository, documentSourceRepository.GetCostCenters()));
                searchFields.Add(GetUiTextSearchField_SO("SO_Description", Localizer.GetString("SO_Description", null)));
                searchFields.Add(GetUiTextSearchField_SO("TerritoryCode", Localizer.GetString("TerritoryCode", null)));

                // TerritoryDesc takes its choices from GetAccounts(15, 2), while ItemCode and
                // ItemDescription below use GetAccounts(1, 0).
                searchFields.Add(GetUiDocumentSource_X_SearchField_SO("TerritoryDesc", Localizer.GetString("TerritoryDesc", null)
, documentSourceRepository, documentSourceRepository.GetAccounts(15, 2)));

                // The SOType combo is bound to the Identity column and lists the five entries from
                // GetSpecialOfferTypes.
                searchFields.Add(new UiSourceComboFieldSearchField(new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource(Constants.DataLoad_SpecialOffer_Source_Name, "Company", "Identity"),
                    
                }) {
                    // Int32 matches the integer keys 0 to 4 of the special-offer type list.
                    DataType = DataType.Int32,
                    SearchType = SearchType.Equal
                }, GetSpecialOfferTypes())
                {DisplayText = Localizer.GetString("SOType", null)}
                );

                searchFields.Add(GetUiDocumentSource_X_SearchField_SO("ItemCode", Localizer.GetString("ItemCode", null), documentSourceRepository, documentSourceRepository.GetAccounts(1, 0)));

                // GetAccounts(1, 0) is called again here rather than reusing the list fetched for
                // ItemCode.
                searchFields.Add(GetUiDocumentSource_X_SearchField_SO("ItemDescription", Localizer.GetString("ItemDescription", null), documentSourceRepository, documentSourceRepository.GetAccounts(1, 0)));
        }

        /// <summary>
        /// Returns a new list with keys 0 to 4. Several labels reuse the resource keys of other
        /// fields, such as ItemCode, TerritoryCode and TerritoryDesc, so editing one of those
        /// resources changes both the combo entry and that field's label.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<KeyValuePair<int, string>> GetSpecialOfferTypes()
        {
            return new List<KeyValuePair<int, string>>()
            {
                new KeyValuePair<int, string>(0, Localizer.GetString("Company", null)),
                new KeyValuePair<int, string>(1, Localizer.GetString("ProductGroup", null)),
                new KeyValuePair<int, string>(2, Localizer.GetString("ItemCode", null)),
                new KeyValuePair<int, string>(3, Localizer.GetString("TerritoryCode", null)),
                new KeyValuePair<int, string>(4, Localizer.GetString("TerritoryDesc", null)),
            };
        }

        /// <summary>
        /// Same shape as the cost picker helper, but bound to the special-offer source's Company
        /// entity. The field is Int64 whichever column is passed, including description columns
        /// such as TerritoryDesc.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiDocumentSource_X_SearchField GetUiDocumentSource_X_SearchField_SO(string soField,string displayText, IDocumentSourceRepository documentSourceRepository, List<DocumentSourceEntity> Entities)
        {
            var searchField =
                new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>
                {
                        new DocumentSourceFieldSource(Constants.DataLoad_SpecialOffer_Source_Name, "Company", soField)
                })
                {
                    DataType = DataType.Int64,
                    SearchType = SearchType.Equal
                };
            return new UiDocumentSource_X_SearchField(searchField, documentSourceRepository,
                Entities) { DisplayText = displayText };
        }

        /// <summary>
        /// String text-field builder for special-offer columns. Unlike the picker helper, it needs
        /// no repository or entity list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private UiTextSearchField GetUiTextSearchField_SO(string soField, string dislplayText)
        {
            var searchField =
                new DocumentSourceFieldSearchField(new List<DocumentSourceFieldSource>
                {
                    new DocumentSourceFieldSource(Constants.DataLoad_SpecialOffer_Source_Name, "Company", soField)
                })
                {
                    DataType = DataType.String,
                    SearchType = SearchType.Equal
                };
            return new UiTextSearchField(searchField) { DisplayText = dislplayText };
        }

    }
}
