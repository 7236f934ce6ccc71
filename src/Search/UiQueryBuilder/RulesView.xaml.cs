/*
 * Code-behind for a WPF user control whose only work is loading its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public partial class RulesView : UserControl
    {
        public RulesView()
        {
            InitializeComponent();
        }

    }
}
