/*
 * Code-behind for the view that shows a card's security level; it only builds the XAML layout.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Valvovo.ArchivingUI.Card
{
    public partial class SecurityLevelView : UserControl
    {
        public SecurityLevelView()
        {
            // Loads the controls declared in the matching XAML file.
            InitializeComponent();
        }
    }
}
