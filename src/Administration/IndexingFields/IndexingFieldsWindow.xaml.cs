/*
 * Window hosting the indexing fields list, which subscribes the list view model's message box
 * requests once the content has rendered.
 */
using Valvovo.ArchivingUI.CustomControl;
using System;

namespace Valvovo.ArchivingUI.Administration.IndexingFields
{
    /// <summary>
    /// Interaction logic for IndexingFieldsWindow.xaml
    /// </summary>
    public partial class IndexingFieldsWindow : CustomWindow
    {
        public IndexingFieldsWindow()
        {
            InitializeComponent();
        }

        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            var vm = DataContext as IndexingFieldsWindowViewModel;
            if (vm == null)
                return;
            // Does nothing if the DataContext is not an IndexingFieldsWindowViewModel.
            SubscribeToMessageBoxRequest(vm.IndexingFieldsListViewModel, true);
        }
    }
}
