/*
 * Code-behind for the text rule's WPF user control; it only loads the XAML layout.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    public partial class RuleTextValueView : UserControl
    {
        public RuleTextValueView()
        {
            InitializeComponent();
        }
    }
}
