/*
 * Code-behind for the document list window: once rendering finishes, it routes message box
 * requests from the list view model in its data context to this window.
 */
using System;

namespace Valvovo.ArchivingUI.Entry.Document
{
    /// <summary>
    /// Interaction logic for DocumentListWindow.xaml
    /// </summary>
    public partial class DocumentListWindow
    {
        public DocumentListWindow()
        {
            InitializeComponent();
        }

       

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);

            // Any other DataContext type leaves nothing subscribed.
            var viewModel = DataContext as DocumentListWindowViewModel;
            if (viewModel != null)
            {
                SubscribeToMessageBoxRequest(viewModel.DocumentsListViewModel, true);
            }
        }

    }
}
