namespace Valvovo.ArchivingUI.Entry.Document
{
    /// <summary>
    /// Interaction logic for FileListView.xaml
    /// </summary>
    public partial class FileListView
    {
        /// <summary>
        /// This only loads the XAML markup. The view holds no logic of its own.
        /// </summary>
        public FileListView()
        {
            InitializeComponent();
        }
    }
}
