/*
 * Combo box with the RadComboBox style whose key-down override skips the base handling and reports
 * every key as handled.
 */
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.CustomControl
{
    public class RadCustomComboBox : RadComboBox
    {
        public RadCustomComboBox()
        {
            SetResourceReference(StyleProperty, typeof(RadComboBox));
        }

        protected override bool HandleKeyDown(Key systemKey, int platformKeyCode)
        {
            return true;
        }
    }
}
