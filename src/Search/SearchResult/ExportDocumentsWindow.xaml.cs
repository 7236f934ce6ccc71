/*
 * Code-behind for the export window. Once its content has rendered, it hands an
 * ExportDocumentsWindowViewModel found in DataContext to SubscribeToMessageBoxRequest, so the view
 * model's message requests can reach this window.
 */
using System;
using System.Runtime.CompilerServices;

namespace Valvovo.ArchivingUI.Search.SearchResult
{
    public partial class ExportDocumentsWindow
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportDocumentsWindow()
            : base()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            // DataContext is assigned from outside this class; if it is null or of another type,
            // nothing is subscribed.
            var viewModel = DataContext as ExportDocumentsWindowViewModel;
            if (viewModel != null)
            {
                SubscribeToMessageBoxRequest(viewModel, true);
            }
        }
    }
}
