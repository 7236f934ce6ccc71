/*
 * Options for a date field: no selection, a start, a custom start or end, today, or the first or
 * last day of the month.
 */
using System.ComponentModel;

namespace Valvovo.Archiving.Model.Enumerations
{
    public enum FieldTypeDateOptions
    {
        [Description("NoSelection")]
        MutlipleInvalid = 0,
        Start = 1,
        [Description("BeginningDate")]
        CustomStart = 2,
        [Description("ClosingDate")]
        CustomEnd = 3,
        [Description("TodayDate")]
        Today = 4,
        [Description("MonthBeginning")]
        FirstMonthDate = 5,
        [Description("MonthClosing")]
        LastMonthDate = 6
    }
}
