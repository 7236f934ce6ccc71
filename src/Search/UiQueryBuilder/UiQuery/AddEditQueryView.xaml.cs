/*
 * Code-behind for the AddEditQueryView control; its constructor only loads the XAML-defined layout
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.UiQuery
{
    /// <summary>
    /// Interaction logic for AddEditQueryView.xaml
    /// </summary>
    public partial class AddEditQueryView : UserControl
    {
        public AddEditQueryView()
        {
            InitializeComponent();
        }
    }
}
