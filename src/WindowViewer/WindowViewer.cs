/*
 * Opens archiving windows for an external owner window handle. Each Show method builds a view
 * model, hands it to WindowManager as a modeless or modal window, and forwards the view model's
 * unhandled exceptions through the UnhandledException event. The modal methods subscribe before
 * calling ShowDialog, while the modeless ones subscribe after Show. Static helpers close or detect
 * open CustomWindow instances.
 */
using Valvovo.ArchivingUI.Administration.DocumentTypes;
using Valvovo.ArchivingUI.Administration.IndexingFields;
using Valvovo.ArchivingUI.Card;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.CustomControl;
using Valvovo.ArchivingUI.Entry.Document;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.ArchivingUI.Search.UiQueryBuilder;
using Valvovo.ArchivingUI.Tools;
using Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using UnhandledExceptionEventArgs = Valvovo.Net.UnhandledExceptionEventArgs;

namespace Valvovo.ArchivingUI.WindowViewer
{
    public class WindowViewer
    {
        /// <summary>
        /// Raised with the original sender and arguments whenever a view model opened here reports
        /// an unhandled exception. With no subscriber, the reports go nowhere.
        /// </summary>
        public event EventHandler<UnhandledExceptionEventArgs> UnhandledException;

        public void ShowDocumentSearchWindow(IntPtr ownerHwnd)
        {
            var vm = new QueryBuilderWindowViewModel();
            WindowManager.Show(vm, ownerHwnd);
            SubscribeToExceptionUnhandledException(vm);
        }

        public void ShowIndexingFieldsWindow(IntPtr ownerHwnd)
        {
            var vm = new IndexingFieldsWindowViewModel();
            WindowManager.Show(vm, ownerHwnd);
            SubscribeToExceptionUnhandledException(vm);
        }

        public void ShowOrderMigrationWindow(IntPtr ownerHwnd)
        {
            var vm = new OrderMigrationWindowViewModel();
            SubscribeToExceptionUnhandledException(vm);
            WindowManager.ShowDialog(vm, ownerHwnd);
        }

        public void ShowDocumentTypesWindow(IntPtr ownerHwnd)
        {
            // Loads document types from the repository, wraps each in a proxy viewed as a card
            // object, and sorts them by Number. For example, numbers 3, 1, 2 become 1, 2, 3.
            var documentTypes = ContainerHelper.Container.Resolve<Archiving.Repository.IRepository.IDocumentTypesRepository>()
                .GetDocumentTypes(true)
                .Select(docType => new DocumentTypeProxy(docType))
                .ToList()
                .Select(docType => docType as ICardObject)
                .OrderBy(obj => obj.Number)
                .ToList();
            
            // The card window shows the sorted list alongside a new DocumentTypeViewModel. Its
            // title comes from localized resources, and its size is set to 700 by 480.
            var vm = new CardWindowViewModel(new DocumentTypeViewModel(), documentTypes)
            {
                Title = Net.Localization.Localizer.GetString("DocumentTypesWindow", null),
                Height = 480,
                Width = 700
            };
            
            WindowManager.Show(vm, ownerHwnd);
            SubscribeToExceptionUnhandledException(vm);
        }

        public void ShowDocumentsListWindow(IntPtr ownerHwnd, List<Archiving.Model.DocumentFieldValue> searchFields, int valvovoItemType, string sourceName)
        {
            // The integer item type is cast straight to ValvovoWindowTypes, so callers pass a
            // value of that enum. The documents repository is resolved from the container.
            var viewModel = new DocumentListWindowViewModel(searchFields, ContainerHelper.Container.Resolve<Archiving.Repository.IRepository.IDocumentsRepository>(), (Archiving.Search.Structure.ValvovoWindowTypes)valvovoItemType, sourceName);
            SubscribeToExceptionUnhandledException(viewModel);
            WindowManager.ShowDialog(viewModel, ownerHwnd);
        }

        public static void CloseAllWindows() => CustomWindow.CloseAllWindows();

        public static bool AnyOpenedWindow() => CustomWindow.AnyOpenedWindow();

        /// <summary>
        /// Every window opened here is attached through this method, so a single subscription to
        /// UnhandledException covers all of them.
        /// </summary>
        private void SubscribeToExceptionUnhandledException(WindowViewModelBase windowViewModel)
        {
            windowViewModel.UnhandledException += OnUnhandledException;
        }

        private void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
            => UnhandledException?.Invoke(sender, e);
    }
}
