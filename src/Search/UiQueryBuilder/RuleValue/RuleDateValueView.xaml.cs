/*
 * Code-behind for the date rule's WPF user control; it only loads the XAML layout.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public partial class RuleDateValueView : UserControl
    {
        public RuleDateValueView()
        {
            InitializeComponent();
        }
    }
}
