/*
 * Holds a label's text as its value, unchanged both ways, and turns off AutoDataTemplateCreation.
 */
namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class LabelViewModel : ControlViewModelBase
    {
        public LabelViewModel()
        {
            AutoDataTemplateCreation = false;
        }

        private string text;
        public string Text
        {
            get { return text; }
            set { SetProperty(ref text, value); }
        }

        public override string GetValue()
        {
            // Returns null until a text is set.
            return text;
        }

        public override void SetValue(string value)
        {
            Text = value;
        }
    }
}
