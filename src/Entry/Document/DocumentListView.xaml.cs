/*
 * Code-behind for a WPF user control whose constructor only loads the layout defined in its XAML
 * markup through InitializeComponent.
 */
namespace Valvovo.ArchivingUI.Entry.Document
{
    using System.Runtime.CompilerServices;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for DocumentListView.xaml
    /// </summary>
    public partial class DocumentListView : UserControl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentListView()
        {
            this.InitializeComponent();
        }
    }
}
