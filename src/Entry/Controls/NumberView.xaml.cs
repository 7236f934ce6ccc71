using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    /// <summary>
    /// Interaction logic for NumberView.xaml
    /// </summary>
    public partial class NumberView : UserControl
    {
        public NumberView()
        {
            // Builds the control tree from NumberView.xaml; named elements exist only afterwards.
            InitializeComponent();
        }
    }
}
