/*
 * View model for a date field holding a nullable date that starts at the current time. GetValue
 * writes it through a string extension, or returns an empty string when no date is set. SetValue
 * first tries to parse the string as a date. Failing that, it reads the string as a
 * FieldTypeDateOptions value and resolves it against the current month or the configured start and
 * end dates.
 */
using System;
using System.Globalization;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.ArchivingUI.Common;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.ValidationAttributes;
using Valvovo.ArchivingUI.Properties;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class DateViewModel : ControlViewModelBase
    {
        private DateTime? selectedDate;
        [FieldDateUnique(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "FieldMustBeUnique")]
        [FieldRequired(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "FieldIsRequired")]
        public DateTime? SelectedDate
        {
            get { return selectedDate; }
            set { SetProperty(ref selectedDate, value); }
        }

        public CultureInfo Culture
        {
            get { return Common.Utility.GetCultureForDate(); }
        }

        public DateViewModel()
        {
            // This assignment raises PropertyChanged before the factory sets FieldId.
            SelectedDate = DateTime.Now;
        }

        public override string GetValue()
        {
            if(SelectedDate ==null)
            {
                return string.Empty;
            }
            return SelectedDate.Value.ToStringDate();
        }

        public override void SetValue(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                DateTime? date = value.ToDate();
                if (date.HasValue)
                {
                    SelectedDate = date;
                    return;
                }
            }
            // Reached for null, empty or unparseable input, with Start passed as the fallback;
            // Start and any option without a case below clear the date.
            var enumValue = EnumHelper.ToEnum<Archiving.Model.Enumerations.FieldTypeDateOptions>(value, FieldTypeDateOptions.Start);
            DateTime currentDate = DateTime.Now;
            // start is midnight on the first of the current month.
            DateTime start = new DateTime(currentDate.Year, currentDate.Month, 1);
            // One month after the 1st minus one day gives the last day, e.g. the 30th in a 30-day
            // month.
            DateTime end = start.AddMonths(1).AddDays(-1);
            switch (enumValue)
            {
                case FieldTypeDateOptions.CustomStart:
                    SelectedDate = Configuration.StartDate;
                    break;

                case FieldTypeDateOptions.CustomEnd:
                    SelectedDate = Configuration.EndDate;
                    break;

                case FieldTypeDateOptions.Today:
                    // Unlike the month bounds, Today keeps the current time of day.
                    SelectedDate = currentDate;
                    break;

                case FieldTypeDateOptions.FirstMonthDate:
                    SelectedDate = start;
                    break;

                case FieldTypeDateOptions.LastMonthDate:
                    SelectedDate = end;
                    break;

                default:
                    SelectedDate = null;
                    break;
            }
        }
    }
}
