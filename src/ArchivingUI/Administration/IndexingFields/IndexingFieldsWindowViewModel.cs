using Valvovo.ArchivingUI.Common;
using Microsoft.Practices.Unity;

namespace Valvovo.ArchivingUI.Administration.IndexingFields
{
    public class IndexingFieldsWindowViewModel : WindowViewModelBase
    {
        public IndexingFieldsWindowViewModel()
        {
            IndexingFieldsListViewModel = ContainerHelper.Container.Resolve<IndexingFieldsListViewModel>();
            IndexingFieldsListViewModel.CloseRequested += OnClose;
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
