/*
 * Fixed string names for bill data: the Bill source type, one global variable name, and the names
 * of a bill's values such as material, quantity, customer, currency and dates.
 */
namespace Valvovo.Archiving.DocumentSource.Repository.Interface
{
    /// <summary>
    /// The names under which the host stores the source values of its bills (source, entity, field).
    /// </summary>
    public static class DocumentSourceType
    {
        public const string Bill = "Bill";
    }

    public static class GlobalVariables
    {
        public const string BussinesArea = "BussinesArea";
    }

    /// <summary>
    /// Each constant's text equals its own identifier, so renaming a constant without touching its
    /// string keeps the stored name unchanged.
    /// </summary>
    public static class BillFieldConstant
    {
        public const string MaterialId = "MaterialId";
        public const string Qty = "Qty";
        public const string EntryDate = "EntryDate";
        public const string CustomerId = "CustomerId";
        public const string BusinessPersonId = "BusinessPersonId";
        public const string StoreId = "StoreId";
        public const string CostCenterId = "CostCenterId";
        public const string ExchangeRate = "ExchangeRate";
        public const string PaymentTerm = "PaymentTerm";
        public const string CurrencyId = "CurrencyId";
        public const string BranchId = "BranchId";
        public const string PayType = "PayType";
        public const string BillNo = "BillNo";
        public const string DueDate = "DueDate";
        public const string PreBillNo = "PreBillNo";
        public const string ReferenceId = "ReferenceId";
        public const string Description = "Description";
    }
}
