using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    /// <summary>
    /// Interaction logic for RuleEntityValueView.xaml
    /// </summary>
    public partial class RuleEntityValueView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RuleEntityValueView"/> class.
        /// </summary>
        public RuleEntityValueView()
        {
            // Builds the XAML-declared controls; setup touching them must come after this call.
            InitializeComponent();
        }
    }
}
