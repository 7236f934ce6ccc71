/*
 * View model for a number field holding a nullable double with unique and required validation,
 * converted to and from strings using current-culture formatting.
 */
using Valvovo.ArchivingUI.ValidationAttributes;
using Valvovo.ArchivingUI.Properties;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class NumberViewModel : ControlViewModelBase
    {
        private double? value = null;
        [FieldUnique(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "FieldMustBeUnique")]
        [FieldRequired(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "FieldIsRequired")]
        public double? Value
        {
            get { return value; }
            set { SetProperty(ref this.value, value); }
        }

        public override string GetValue()
        {
            if (!Value.HasValue)
            {
                // A missing value is written as "0", so an empty field is stored the same as zero.
                return 0.ToString();
            }
            return Value.ToString();
        }

        public override void SetValue(string defaultValue)
        {
            double result;
            // Unparseable input, including null or empty, becomes 0 rather than null, e.g. "abc"
            // gives 0.
            Value = double.TryParse(defaultValue, out result) ? result : (double?)0;
        }
    }
}
