/*
 * Code-behind for the order migration window: its constructor only loads the XAML-defined content
 * through InitializeComponent and adds no behavior.
 */
using Valvovo.ArchivingUI.CustomControl;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Valvovo.ArchivingUI.Tools
{
    /// <summary>
    /// Interaction logic for OrderMigrationWindow.xaml
    /// </summary>

    public partial class OrderMigrationWindow : CustomWindow
    {
        public OrderMigrationWindow()
        {
            InitializeComponent();
        }
    }
}
