namespace Valvovo.Archiving.Model.Enumerations
{
    public enum FieldTypeDateOptions
    {
        MutlipleInvalid = 0,
        Start = 1,
        CustomStart = 2,
        CustomEnd = 3,
        Today = 4,
        FirstMonthDate = 5,
        LastMonthDate = 6
    }
}
