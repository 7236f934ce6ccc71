/*
 * Code-behind for the combo value list view; the constructor only builds the XAML-defined content
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Administration.ComboValue
{
    /// <summary>
    /// Interaction logic for ComboValueListView.xaml
    /// </summary>
    public partial class ComboValueListView : UserControl
    {
        public ComboValueListView()
        {
            InitializeComponent();
        }
    }
}
