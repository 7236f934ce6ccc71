/*
 * Code-behind for the number rule's WPF user control; it only loads the XAML layout.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public partial class RuleNumberValueView : UserControl
    {
        public RuleNumberValueView()
        {
            InitializeComponent();
        }
    }
}
