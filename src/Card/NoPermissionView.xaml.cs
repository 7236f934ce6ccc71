/*
 * Holds a view shown when the user lacks permission for a card, and a view model with one
 * visibility flag for it to bind to.
 */
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Card
{
    public partial class NoPermissionView : UserControl
    {
        public NoPermissionView()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// Nothing in this file sets IsVisible.
    /// </summary>
    public class NoPermissionViewModel : BindableBase
    {
        private bool isVisible;

        public bool IsVisible
        {
            get { return isVisible; }
            set { SetProperty(ref isVisible, value); }
        }
    }
}
