/*
 * A combo box view type that adds nothing to EnumComboBoxView.
 */
namespace Valvovo.ArchivingUI.Entry.Controls
{
    public class DateComboBoxView : EnumComboBoxView
    {
    }
}
