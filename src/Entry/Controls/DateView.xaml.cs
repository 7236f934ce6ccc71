using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Entry.Controls
{
    /// <summary>
    /// Interaction logic for DateView.xaml
    /// </summary>
    public partial class DateView : UserControl
    {
        public DateView()
        {
            // Builds the control tree from DateView.xaml; named elements exist only afterwards.
            InitializeComponent();
        }
    }
}
