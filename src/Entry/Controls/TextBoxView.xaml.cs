using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    /// <summary>
    /// Interaction logic for TextBoxView.xaml
    /// </summary>
    public partial class TextBoxView : UserControl
    {
        /// <summary>
        /// The code-behind only loads the XAML. The view has no logic of its own.
        /// </summary>
        public TextBoxView()
        {
            InitializeComponent();
        }
    }
}
