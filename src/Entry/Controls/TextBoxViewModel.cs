/*
 * Control view model that holds one text value, exposed as Text with required and unique
 * validation attributes and through the base's string GetValue/SetValue accessors.
 */
using Valvovo.ArchivingUI.Properties;
using Valvovo.ArchivingUI.ValidationAttributes;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class TextBoxViewModel : ControlViewModelBase
    {

        private string text;

        [FieldRequired(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "FieldIsRequired")]
        [FieldUnique(ErrorMessageResourceType = typeof(Resources), ErrorMessageResourceName = "FieldMustBeUnique")]

        public string Text
        {
            get { return this.text; }
            set { SetProperty(ref this.text, value); }
        }

        public override string GetValue()
        {
            return this.text;
        }

        public override void SetValue(string value)
        {
            // Goes through the Text setter so SetProperty runs; GetValue reads the field directly.
            this.Text = value;
        }
    }
}
