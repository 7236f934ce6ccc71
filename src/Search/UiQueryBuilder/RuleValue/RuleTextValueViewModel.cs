/*
 * A free-text rule value. GetValue and SetValue pass the string through the Text property
 * unchanged, with no parsing or checks, so null and empty values round-trip as given.
 */
using System.Runtime.CompilerServices;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public class RuleTextValueViewModel : RuleValueViewModelBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string GetValue()
        {
            return Text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void SetValue(string value)
        {
            // The value goes through the property, so setting it also raises change notification
            // for Text.
            Text = value;
        }

        private string text;
        public string Text
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return text; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetProperty(ref text, value, false, nameof(Text)); }
        }
    }
}
