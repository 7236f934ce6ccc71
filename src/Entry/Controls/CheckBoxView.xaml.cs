/*
 * WPF user control whose constructor only loads its layout from the paired XAML markup.
 */
#region Imports directives

using System.Windows.Controls;

#endregion

namespace Valvovo.ArchivingUI.Entry.Controls
{
    public partial class CheckBoxView : UserControl
    {
        #region Constructor

        public CheckBoxView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
