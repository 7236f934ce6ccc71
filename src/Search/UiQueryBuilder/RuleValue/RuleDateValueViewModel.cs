/*
 * Keeps a nullable date for a date rule, starting at the current time. It converts the date to and
 * from the rule's string through the shared Converter helpers. A missing date is written as an
 * empty string.
 */
using System.Globalization;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleDateValueViewModel : RuleValueViewModelBase
    {
        private System.DateTime? selectedDate;

        public System.DateTime? SelectedDate
        {
            get { return selectedDate; }
            set { SetProperty(ref selectedDate, value); }
        }

        public RuleDateValueViewModel()
        {
            SelectedDate = System.DateTime.Now;
        }

        public override string GetValue()
        {
            return SelectedDate.HasValue ? Converter.ToStringDate(SelectedDate.Value) : string.Empty;
        }
        
        /// <summary>
        /// Fetched from the utility helper on every read and not cached.
        /// </summary>
        public CultureInfo Culture
        {
            get
            {
                return Utility.GetCultureForDate();
            }
        }

        public override void SetValue(string value)
        {
            // Empty text, or text that Converter.ToDate cannot turn into a date, leaves the date
            // cleared rather than keeping the old one.
            if (!string.IsNullOrEmpty(value))
            {
                System.DateTime? date = Converter.ToDate(value);

                if (date.HasValue)
                {
                    SelectedDate = date;
                    return;
                }
            }

            SelectedDate = null;
        }
    }
}
