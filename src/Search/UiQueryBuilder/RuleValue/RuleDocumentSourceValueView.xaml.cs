using System.Windows.Controls;

namespace Valvovo.ArchivingUI.Search.UiQueryBuilder.RuleValue
{
    /// <summary>
    /// Interaction logic for RuleDocumentSourceValueView.xaml
    /// </summary>
    public partial class RuleDocumentSourceValueView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RuleDocumentSourceValueView"/> class.
        /// </summary>
        public RuleDocumentSourceValueView()
        {
            // Loads the element tree declared in the XAML; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
