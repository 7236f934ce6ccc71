/*
 * Code-behind for a query rule view; the constructor only calls InitializeComponent.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public partial class RuleView : UserControl
    {
        public RuleView()
        {
            InitializeComponent();
        }
    }
}
