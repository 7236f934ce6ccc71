/*
 * Number rule whose shown value is the rule string divided by 1024: SetValue turns "2048" into 2
 * and GetValue multiplies back to "2048". Unparsable text and a missing value both become 0.
 */
namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleDocumentSizeValueViewModel : RuleNumberValueViewModel
    {
        public override string GetValue()
        {
            return Value.HasValue ? ToByte(Value.Value).ToString() : "0";
        }

        public override void SetValue(string defaultValue)
        {
            double val;
            Value = double.TryParse(defaultValue, out val) ? ToKiloByte(val) : 0;
        }

        private double ToByte(double value)
        {
            return value * 1024;
        }

        private double ToKiloByte(double value)
        {
            return value / 1024;
        }
    }
}
