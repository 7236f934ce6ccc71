using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    /// <summary>
    /// Interaction logic for LabelView.xaml
    /// </summary>
    public partial class LabelView : UserControl
    {
        public LabelView()
        {
            // Builds the control tree from LabelView.xaml; named elements exist only afterwards.
            InitializeComponent();
        }
    }
}
