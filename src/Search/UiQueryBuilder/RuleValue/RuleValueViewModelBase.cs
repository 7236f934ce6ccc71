/*
 * Abstract base for rule value editors. Each subclass turns its own state into a string with
 * GetValue and reads it back with SetValue; DisplayText is a separate bindable string that neither
 * method touches.
 */
using System.Runtime.CompilerServices;

using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public abstract class RuleValueViewModelBase : BindableBase
    {
        public abstract string GetValue();

        public abstract void SetValue(string value);

        private string displayText;
        public string DisplayText
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return displayText; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetProperty(ref displayText, value, false, nameof(DisplayText)); }
        }
    }
}
