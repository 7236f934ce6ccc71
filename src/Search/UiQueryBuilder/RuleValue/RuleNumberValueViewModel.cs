/*
 * Holds a nullable number for a numeric rule, starting at 0. GetValue writes a missing number as
 * "0". SetValue parses with double.TryParse in the current culture and falls back to 0 when
 * parsing fails.
 */
namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleNumberValueViewModel : RuleValueViewModelBase
    {
        private double? value;

        public RuleNumberValueViewModel()
        {
            value = 0;
        }

        public double? Value
        {
            get { return value; }
            set { SetProperty(ref this.value, value); }
        }

        public override string GetValue()
        {
            return Value.HasValue ? Value.ToString() : "0";
        }

        public override void SetValue(string defaultValue)
        {
            double val;
            Value = double.TryParse(defaultValue, out val) ? val : 0;
        }
    }
}
