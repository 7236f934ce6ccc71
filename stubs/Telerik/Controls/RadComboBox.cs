// Stand-in for Telerik UI for WPF (not served by NuGet): RadComboBox is a WPF ComboBox with a template for the
// selected item and an overridable key handling.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public class RadComboBox : ComboBox
    {
        static RadComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadComboBox), new FrameworkPropertyMetadata(typeof(ComboBox)));
        }

        public DataTemplate SelectionBoxTemplate { get; set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            var selectionBox = GetTemplateChild("contentPresenter") as ContentPresenter;
            if (SelectionBoxTemplate != null && selectionBox != null)
            {
                selectionBox.ContentTemplate = SelectionBoxTemplate;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (HandleKeyDown(e.Key, KeyInterop.VirtualKeyFromKey(e.Key)))
            {
                e.Handled = true;
                return;
            }

            base.OnKeyDown(e);
        }

        protected virtual bool HandleKeyDown(Key systemKey, int platformKeyCode)
        {
            return false;
        }
    }
}
