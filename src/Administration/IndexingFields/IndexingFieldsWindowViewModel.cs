/*
 * Window view model that resolves the indexing fields list view model from the Unity container. It
 * links the list's close request to closing this window and loads the fields as soon as it is
 * constructed.
 */
using Valvovo.ArchivingUI.Common;
using Unity;

namespace Valvovo.ArchivingUI.Administration.IndexingFields
{
    public class IndexingFieldsWindowViewModel : WindowViewModelBase
    {
        public IndexingFieldsWindowViewModel()
        {
            IndexingFieldsListViewModel = ContainerHelper.Container.Resolve<IndexingFieldsListViewModel>();
            IndexingFieldsListViewModel.CloseRequested += OnClose;
            // Loading in the constructor means Fields is already filled before the window binds to
            // it.
            IndexingFieldsListViewModel.LoadIndexingFields();
        }

        #region Properties
        private IndexingFieldsListViewModel indexingFieldsListViewModel;
        public IndexingFieldsListViewModel IndexingFieldsListViewModel
        {
            get { return indexingFieldsListViewModel; }
            set { SetProperty(ref indexingFieldsListViewModel,value,false,"IndexingFieldsListViewModel"); }
        }

        #endregion

        #region Events
        private void OnClose()
        {
            Close();
        }
        #endregion

    }
}
