/*
 * Auto-complete box that takes the application's RadAutoCompleteBox style rather than one keyed by
 * its own type.
 */
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.CustomControl
{
    public class RadCustomAutoCompleteBox : RadAutoCompleteBox
    {
        public RadCustomAutoCompleteBox()
        {
            SetResourceReference(StyleProperty, typeof(RadAutoCompleteBox));
        }
    }
}
