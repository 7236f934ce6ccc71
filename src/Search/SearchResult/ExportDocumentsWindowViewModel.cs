/*
 * Exports a collection of documents into a user-chosen folder on a background thread, counting
 * progress and asking what to do when a target file already exists. OnBrowseFolder sets
 * FolderPath, which re-evaluates the export command. OnExportDocuments checks the folder, creates
 * a fresh DocumentExport, hooks its events and starts ExportDocuments on a new STA thread. While
 * the export runs, the exporter's DocumentExported event raises ExportedDocumentsCount and its
 * FileExist event runs OnFileExist. OnFileExist shows a dialog on the UI thread unless an earlier
 * answer was marked "don't ask again". IsExporting blocks the command during the run and is
 * cleared in a finally block, which also resets the don't-ask flag.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Threading;
using Valvovo.Archiving.Export;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Search.SearchResult
{
    public class ExportDocumentsWindowViewModel : WindowViewModelBase
    {
        /// <summary>
        /// A new exporter is created for each run, so handlers are attached only to that run's
        /// instance.
        /// </summary>
        private DocumentExport documentExporter;

        /// <summary>
        /// Written by the file-exists dialog on the UI thread and read by OnFileExist during
        /// export; it goes back to false whenever IsExporting becomes false.
        /// </summary>
        private bool dontAskAgainOnFileExists;

        /// <summary>
        /// Holds the last chosen action and is never reset between runs, but while the don't-ask
        /// flag is false, the dialog replaces it before it is used.
        /// </summary>
        private FileExistsAction fileExistsAction;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ExportDocumentsWindowViewModel(ObservableCollection<DocumentProxy> documents)
        {
            this.fileExistsAction = FileExistsAction.CreateCopy;
            this.Documents = documents;
            this.BrowseFoldersCommand = new DelegateCommand(this.OnBrowseFolder);
            // The export command is enabled only while OnCanExport returns true.
            this.ExportDocumentsCommand = new DelegateCommand(this.OnExportDocuments, this.OnCanExport);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnBrowseFolder()
        {
            var folderBrowserDialog = new FolderBrowserDialog();
            folderBrowserDialog.Description = Localizer.GetString("ChooseExportFolder", null);
            // Only an OK result changes FolderPath; cancelling keeps the earlier path.
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.FolderPath = folderBrowserDialog.SelectedPath;
            }
        }

        private ObservableCollection<DocumentProxy> documents;

        public ObservableCollection<DocumentProxy> Documents
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.documents; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetProperty(ref this.documents, value, false, nameof(this.Documents));
                // The count is taken once, when the collection is assigned, and is 0 for null;
                // items added to the same collection later do not change it.
                this.DocumentsCount = this.documents != null ? this.documents.Count : 0;
            }
        }

        private string folderPath;

        public string FolderPath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.folderPath; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetProperty(ref this.folderPath, value, false, nameof(this.FolderPath));
                // OnCanExport depends on FolderPath, so bound buttons must be told to re-query it.
                this.ExportDocumentsCommand.RaiseCanExecuteChanged();
            }
        }

        private bool isExporting;

        public bool IsExporting
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.isExporting; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetProperty(ref this.isExporting, value, false, nameof(this.IsExporting));
                // This setter is also called from the export thread (the finally in
                // ExportDocuments), so the command notification is posted to the application
                // dispatcher rather than raised directly.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(this.ExportDocumentsCommand.RaiseCanExecuteChanged));

                // Clearing here means every finished run, whether it succeeded or failed, asks
                // again on the next collision.
                if (!this.isExporting)
                {
                    this.dontAskAgainOnFileExists = false;
                }
            }
        }

        private double documentsCount;

        public double DocumentsCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.documentsCount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.SetProperty(ref this.documentsCount, value, false, nameof(this.DocumentsCount)); }
        }

        private double exportedDocumentsCount;

        public double ExportedDocumentsCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.exportedDocumentsCount; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.SetProperty(ref this.exportedDocumentsCount, value, false, nameof(this.ExportedDocumentsCount)); }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnExportDocuments()
        {
            // A path that passed OnCanExport may still not exist; in that case no export starts
            // and an error is shown instead.
            if (Directory.Exists(this.FolderPath))
            {
                this.IsExporting = true;
                this.documentExporter = new DocumentExport();
                this.documentExporter.DocumentExported += this.OnDocumentExported;
                this.documentExporter.FileExist += this.OnFileExist;
                // Progress restarts at zero for each run, before the thread can raise any
                // DocumentExported event.
                this.ExportedDocumentsCount = 0;
                Thread thread = new Thread(this.ExportDocuments);
                // The apartment state can only be set before Start.
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            else
            {
                this.ErrorMessageRequested(Localizer.GetString("FolderNotFound", null), null, "", "");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExportDocuments()
        {
            // The worker thread's UI culture is set from Configuration.Culture, so
            // culture-sensitive work in the export follows the configured setting.
            System.Threading.Thread.CurrentThread.CurrentUICulture = Configuration.Culture;
            try
            {
                // Each DocumentProxy is mapped to its Document into a new list, so the exporter
                // gets the documents present at this moment.
                this.documentExporter.ExportDocumentFiles(this.FolderPath, this.Documents.Select(doc => doc.Document).ToList(), Configuration.IsLatin);
                this.dontAskAgainOnFileExists = false;
            }
            catch (Exception ex)
            {
                // The error text is the message, a blank line and the stack trace, posted to the
                // UI thread at ContextIdle priority; the return skips opening the folder, while
                // the finally still clears IsExporting.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(
                    new Action(() => this.ErrorMessageRequested(ex.Message + Environment.NewLine + Environment.NewLine + ex.StackTrace, null, "", "")),
                    DispatcherPriority.ContextIdle,
                    null);
                return;
            }
            finally
            {
                this.IsExporting = false;
            }

            // Reached only after a successful export; shell execution opens the folder with the
            // system's default handler.
            Process.Start(new ProcessStartInfo(this.FolderPath) { UseShellExecute = true });
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnClose(CancelEventArgs args)
        {
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnFileExist(DocumentExport.CheckOverrideFileEventArgs args)
        {
            if (!this.dontAskAgainOnFileExists)
            {
                // Invoke blocks the exporting thread until the dialog closes, so the user's choice
                // is stored before args.Action is assigned below.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                var viewModel = new FileExistsOptionsWindowViewModel(args.FileName);
                WindowManager.ShowDialog(viewModel);
                this.fileExistsAction = viewModel.Action;
                this.dontAskAgainOnFileExists = viewModel.DontAskAgain;
                }));
            }

            // For example, choosing Replace with "don't ask again" checked gives ReplaceFile to
            // every later collision in the same run without showing the dialog.
            args.Action = this.fileExistsAction;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDocumentExported()
        {
            // This is a read followed by a set through the property, so each exported document
            // raises a change notification for the new count.
            this.ExportedDocumentsCount++;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool OnCanExport()
        {
            // Example: a folder of "C:\out" while no export is running enables the command; an
            // empty or whitespace path, or a running export, disables it.
            return !string.IsNullOrWhiteSpace(this.FolderPath) && !this.IsExporting;
        }

        public DelegateCommand BrowseFoldersCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; [method: MethodImpl(MethodImplOptions.NoInlining)] private set; }

        public DelegateCommand ExportDocumentsCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; [method: MethodImpl(MethodImplOptions.NoInlining)] private set; }
    }
}
