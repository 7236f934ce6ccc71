/*
 * Code-behind for the document type combo user control; its constructor only loads the XAML layout
 * via InitializeComponent.
 */
using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Entry.DocumentType
{
    /// <summary>
    /// Interaction logic for DocumentTypesComboView.xaml
    /// </summary>
    public partial class DocumentTypesComboView : UserControl
    {
        public DocumentTypesComboView()
        {
            InitializeComponent();
        }
    }
}
