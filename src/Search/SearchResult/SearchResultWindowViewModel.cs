/*
 * Window-level view model that builds the result view model for a query, links its Close event to
 * closing this window and loads the results at once.
 */
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Entry.Document;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.Model;
using Valvovo.ArchivingUI.Entry;
using Valvovo.ArchivingUI.Entry.DocumentType;
using Valvovo.Archiving.Repository.IRepository;

namespace Valvovo.ArchivingUI.Search.SearchResult {
    public class SearchResultWindowViewModel : WindowViewModelBase {
        private SearchResultViewModel searchResultViewModel;
        public SearchResultViewModel SearchResultViewModel {
            get { return searchResultViewModel; }
            set { SetProperty(ref searchResultViewModel, value); }
        }

        public SearchResultWindowViewModel(QueryStructure query) {
            searchResultViewModel = new SearchResultViewModel(query);

            // Subscribing before LoadDocuments means the query runs while the window model is
            // being built, before the window is shown, with Close already wired.
            searchResultViewModel.Close += OnSearchResultViewClose;
            searchResultViewModel.LoadDocuments();
        }

        private void OnSearchResultViewClose() {
            Close();
        }
    }
}
