/*
 * Code-behind for the combo value add/edit view; the constructor only builds the XAML-defined
 * content through InitializeComponent.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Administration.ComboValue
{
    /// <summary>
    /// Interaction logic for AddEditComboValueView.xaml
    /// </summary>
    public partial class AddEditComboValueView : UserControl
    {
        public AddEditComboValueView()
        {
            InitializeComponent();
        }
    }
}
