/*
 * Code-behind for the enum drop-down's WPF user control; it only loads the XAML layout.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public partial class RuleEnumComboBoxValueView : UserControl
    {
        public RuleEnumComboBoxValueView()
        {
            InitializeComponent();
        }
    }
}
