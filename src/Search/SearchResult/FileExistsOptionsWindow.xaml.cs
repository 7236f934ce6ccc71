/*
 * Code-behind for the file-exists dialog; its constructor only loads the XAML-defined content.
 */
using System.Runtime.CompilerServices;

namespace Valvovo.ArchivingUI.Search.SearchResult
{
    /// <summary>
    /// Interaction logic for FileExistsOptionsWindow.xaml
    /// </summary>
    public partial class FileExistsOptionsWindow
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileExistsOptionsWindow()
            : base()
        {
            InitializeComponent();
        }
    }
}
