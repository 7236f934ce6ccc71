/*
 * Code-behind for the combo value window: after content renders, it subscribes to message-box
 * requests from the window view model and its add/edit view model.
 */
using System;
using System.Windows;
using Valvovo.ArchivingUI.CustomControl;

namespace Valvovo.ArchivingUI.Administration.ComboValue
{
    public partial class ComboValueWindow : CustomWindow
    {
        public ComboValueWindow()
        {
            InitializeComponent();
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);

            // With any other DataContext, no subscription is made.
            var viewModel = this.DataContext as ComboValueWindowViewModel;

            if (viewModel != null)
            {
                SubscribeToMessageBoxRequest(viewModel.AddEditComboValueViewModel, true);
                SubscribeToMessageBoxRequest(viewModel, true);
            }
        }
    }
}
