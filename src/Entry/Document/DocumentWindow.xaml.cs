/*
 * Code-behind for the document window. After rendering, it routes message box requests from both
 * the window view model and its Files view model to this window and marks the grid layout as
 * rendered. On closing, it reinitializes the shared grid layout helper.
 */
using System;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Entry.Document
{
    public partial class DocumentWindow
    {
        public DocumentWindow()
        {
            InitializeComponent();
        }

        

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);

            var viewModel = DataContext as DocumentWindowViewModel;
            if (viewModel != null)
            {
                SubscribeToMessageBoxRequest(viewModel, true);
                SubscribeToMessageBoxRequest(viewModel.Files, true);
            }
            GridLayoutHelper.SetContentRendered(true);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            GridLayoutHelper.ReInitialize();
        }
    }
}
