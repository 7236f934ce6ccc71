/*
 * WPF user control; its constructor just loads the layout declared in the paired XAML file.
 */
#region Imports directives

using System.Windows.Controls;

#endregion

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public partial class EnumComboBoxView : UserControl
    {
        #region Constructor

        public EnumComboBoxView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
