/*
 * Code-behind for the indexing fields list view that only initialises its XAML-defined components.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Administration.IndexingFields
{
    /// <summary>
    /// Interaction logic for IndexingFieldsListView.xaml
    /// </summary>
    public partial class IndexingFieldsListView : UserControl
    {
        public IndexingFieldsListView()
        {
            InitializeComponent();
        }
    }
}
