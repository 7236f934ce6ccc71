/*
 * Code-behind for a WPF user control whose constructor only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public partial class RuleComboBoxValueView : UserControl
    {
        public RuleComboBoxValueView()
        {
            InitializeComponent();
        }
    }
}
