namespace Valvovo.ArchivingUI.Entry.Document
{
    /// <summary>
    /// Interaction logic for DocumentTypeFieldsView.xaml
    /// </summary>
    public partial class DocumentTypeFieldsView
    {
        /// <summary>
        /// This only loads the XAML markup. The view holds no logic of its own.
        /// </summary>
        public DocumentTypeFieldsView()
        {
            InitializeComponent();
        }
    }
}
