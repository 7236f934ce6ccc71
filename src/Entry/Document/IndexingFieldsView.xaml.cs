/*
 * Code-behind for a user control; its constructor only loads the XAML layout through
 * InitializeComponent.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Entry.Document
{
    /// <summary>
    /// Interaction logic for IndexingFieldsView.xaml
    /// </summary>
    public partial class IndexingFieldsView : UserControl
    {
        public IndexingFieldsView()
        {
            InitializeComponent();
      
        }
    }
}
