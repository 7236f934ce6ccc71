using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace Valvovo.ArchivingUI.Card {
    /// <summary>
    /// NavigatorView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NavigatorView {
        /// <summary>
        /// Initializes a new instance of the <see cref="NavigatorView" /> class.
        /// </summary>
        public NavigatorView() {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the PreviewTextInput event of the txtNumber control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="TextCompositionEventArgs"/> instance containing the event data.</param>
        [SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private void txtNumber_PreviewTextInput(object sender, TextCompositionEventArgs e) {
            long result = -1;

            // Input that does not parse as a long, such as a letter or a lone minus sign, is
            // marked handled so it never reaches the text box.
            if (!long.TryParse(e.Text, out result)) {
                e.Handled = true;
            }
        }
    }
}
