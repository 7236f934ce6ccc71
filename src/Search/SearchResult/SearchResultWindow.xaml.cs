/*
 * Window that hosts search results; once its content is rendered, it subscribes to the inner
 * result view model's message box requests.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Valvovo.ArchivingUI.CustomControl;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Search.SearchResult {
    /// <summary>
    /// Interaction logic for SearchResultWindow.xaml
    /// </summary>
    public partial class SearchResultWindow : CustomWindow {
        public SearchResultWindow() {
            InitializeComponent();
        }

        protected override void OnContentRendered(EventArgs e) {
            base.OnContentRendered(e);

            // The as-cast skips the subscription when the DataContext is missing or of another
            // type.
            var wndModel = DataContext as SearchResultWindowViewModel;
            if(wndModel != null) {
                SubscribeToMessageBoxRequest(wndModel.SearchResultViewModel, true);
            }
        }
    }
}
