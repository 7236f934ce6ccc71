/*
 * Builds the view model behind the document list window. The constructor sets a localized title,
 * creates the inner list view model from the search fields, repository and item type, and loads
 * its documents at once. When that list raises Close, this window closes.
 */
using System.Collections.Generic;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Archiving.Search.Structure;
using Valvovo.ArchivingUI.Common;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Entry.Document
{
    public class DocumentListWindowViewModel : WindowViewModelBase
    {
        private DocumentListViewModel documentsListViewModel;

        public string WindowTitle { get; set; }


        public DocumentListWindowViewModel(List<DocumentFieldValue> searchFields, IDocumentsRepository documentsRepository, ValvovoWindowTypes valvovoItemType, string sourceName)
        {
            // Only an exactly empty sourceName skips the owner label; a null one still appends the
            // label, with nothing after it.
            WindowTitle = Localizer.GetString("TitleDocumentList") +
                          (sourceName == "" ? "" : Localizer.GetString("LabelOwnerOfValvovoItems") + sourceName);
            documentsListViewModel = new DocumentListViewModel(searchFields, documentsRepository, valvovoItemType);
            documentsListViewModel.Close += OnDocumentListViewClose;
            documentsListViewModel.LoadDocuments();
        }

        public DocumentListViewModel DocumentsListViewModel
        {
            get { return documentsListViewModel; }
            set { SetProperty(ref documentsListViewModel, value); }
        }

        private void OnDocumentListViewClose()
        {
            Close();
        }
    }
}
