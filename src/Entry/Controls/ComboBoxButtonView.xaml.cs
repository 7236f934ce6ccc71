/*
 * WPF user control; its constructor just loads the layout declared in the paired XAML file.
 */
#region Imports directives

using System.Windows.Controls;

#endregion

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public partial class ComboBoxButtonView : UserControl
    {
        #region Constructor

        public ComboBoxButtonView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
