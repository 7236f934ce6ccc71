namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public static class BillFieldConstant
    {
        public const string MaterialId = "MaterialId";
        public const string Qty = "Qty";
        public const string EntryDate = "buDate";
        public const string CustomerId = "buCust";
        public const string BusinessPersonId = "buSales";
        public const string StoreId = "buStore";
        public const string CostCenterId = "buCost";
        public const string ExchangeRate = "ExchangeRate";
        public const string PaymentTerm = "PaymentTerm";
        public const string CurrencyId = "buCurrency";
        public const string BranchId = "buBranch";
        public const string PayType = "buPayType";
        public const string BillNo = "buNumber";
        public const string DueDate = "DueDate";
        public const string PreBillNo = "PreBillNo";
        public const string ReferenceId = "ReferenceId";
        public const string Description = "buNotes";
    }
}
