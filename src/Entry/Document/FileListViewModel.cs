/*
 * View model for a document's attached files. It lets the user add files from disk through an
 * open-file dialog or from a scanner dialog, mark files as deleted, and open a file in its
 * associated application. Two collections share the same FileProxy instances: Files keeps every
 * entry, including those flagged Deleted, while UnDeletedFiles holds what is still shown. Changes
 * are recorded as EntityState flags on the proxies and reported to the owner through FileAdded and
 * FileDeleted. Each add, scan, delete and edit first raises FileOperationAllowed and reads back
 * the Allowed flag. Files opened for viewing are tracked in the static FileWatcher.FilesWatcher
 * dictionary, keyed by file ID.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using Unity;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.ModelProxy;
using Microsoft.Win32;
using Valvovo.ArchivingUI.Properties;
using Valvovo.ArchivingUI.Scan.UI;
using Valvovo.Archiving.FileManager;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository.IRepository;
using Valvovo.Net.Interop;
using Valvovo.Net.Localization;
using Valvovo.Archiving.Model;
using File = Valvovo.Archiving.Model.File;

namespace Valvovo.ArchivingUI.Entry.Document
{
    public class FileListViewModel : BindableBase
    {
        /// <summary>
        /// Every proxy, including ones flagged Deleted; flagged entries stay here until
        /// RefreshDeletedAndUpdatedFiles removes them.
        /// </summary>
        private ObservableCollection<FileProxy> files;
        /// <summary>
        /// Proxies still visible to the user; OnDeleteFile removes an entry from here at once but
        /// only flags it in Files.
        /// </summary>
        private ObservableCollection<FileProxy> unDeletedFiles;
        private FileProxy selectedFile;
        private IFilesRepository filesRepository;
        private List<DocumentFieldValue> searchFields;
        private EntryMode mode;

        public FileProxy SelectedFile
        {
            get { return selectedFile; }
            set
            {
                SetProperty(ref selectedFile, value);
                // DeleteFileCommand's CanExecute depends on the selection, so the command is
                // re-queried on every selection change.
                DeleteFileCommand.RaiseCanExecuteChanged();
            }
        }

        public ObservableCollection<FileProxy> UnDeletedFiles
        {
            get { return unDeletedFiles; }
            set { SetProperty(ref unDeletedFiles, value); }
        }

        public ObservableCollection<FileProxy> Files
        {
            get { return files; }
            set { SetProperty(ref files, value); }
        }

        public EntryMode Mode
        {
            get { return mode; }
            set { SetProperty(ref mode, value); }
        }

        /// <summary>
        /// Read from Configuration on each get, for binding date columns.
        /// </summary>
        public string DateFormat
        {
            get { return Configuration.DateFormat; }
        }

        public FileListViewModel(List<File> files, EntryMode mode, List<DocumentFieldValue> searchFields)
        {
            //Mapping : Convert Model.Files to ModelProxy Files
            var fileProxies = Mapper.MapToList(files, file => new FileProxy(ObjectCopier.Copy(file)));

            // Both collections are built from the same fileProxies list, so they hold the same
            // proxy objects and a State change made through one is seen through the other.
            Files = new ObservableCollection<FileProxy>(fileProxies);
            UnDeletedFiles = new ObservableCollection<FileProxy>(fileProxies);

            // Files loaded from the caller start as Unchanged, so only later adds (Added) and
            // deletions (Deleted) differ from the stored state.
            foreach (var unDeletedFile in UnDeletedFiles)
            {
                unDeletedFile.State = Common.EntityState.Unchanged;
            }

            Mode = mode;
            this.searchFields = searchFields;
            // Browse and Scan share OnCanAddFile, so both are disabled in ReadOnly mode.
            BrowseFileCommand = new DelegateCommand(OnBrowseFile, OnCanAddFile);
            ScanCommand = new DelegateCommand(OnScan, OnCanAddFile);
            DeleteFileCommand = new DelegateCommand(OnDeleteFile, OnCanDeleteFile);
            MouseDoubleClickCommand = new DelegateCommand(OnMouseDoubleClick);
            // The repository is only used by ViewSelectedFile to write a file's content to a temp
            // path.
            filesRepository = ContainerHelper.Container.Resolve<IFilesRepository>();
        }

        private bool OnCanDeleteFile()
        {
            // Delete needs both a selection and a mode other than ReadOnly.
            return SelectedFile != null && Mode != EntryMode.ReadOnly;
        }

        private bool OnCanAddFile()
        {
            return Mode != EntryMode.ReadOnly;
        }

        private void OnDeleteFile()
        {
            // Permission is checked before anything changes, so a refused delete leaves both
            // collections untouched.
            if (!CheckDeleteFileSecurity())
            {
                ErrorMessageRequested(Localizer.GetString(StringId.OperationIsNotAllowed), null, string.Empty, string.Empty);
                return;
            }
            if (SelectedFile != null)
            {
                // The index is captured before removal so that the item which slides into the same
                // slot can be selected. With three files, deleting index 1 selects the former
                // index 2. Deleting the last one (index 2 of 3) leaves Count at 2, so the
                // selection is not moved.
                int index = UnDeletedFiles.IndexOf(SelectedFile);
                Guid fileId = SelectedFile.ID;
                // The proxy stays in Files with Deleted state; only its visible entry is removed.
                SelectedFile.State = Common.EntityState.Deleted;
                UnDeletedFiles.Remove(SelectedFile);
                FileDeleted(fileId);
                // If the file was opened for editing, its watcher stops raising events and is
                // dropped from the shared dictionary.
                if (FileWatcher.FilesWatcher.ContainsKey(fileId))
                {
                    FileWatcher.FilesWatcher[fileId].Watcher.EnableRaisingEvents = false;
                    FileWatcher.FilesWatcher.Remove(fileId);
                }

                if (UnDeletedFiles.Count > index)
                {
                    SelectedFile = UnDeletedFiles[index];
                }

            }
        }

        private void OnBrowseFile()
        {
            if (!CheckAddFileSecurity())
            {
                ErrorMessageRequested(Localizer.GetString(StringId.OperationIsNotAllowed), null, string.Empty, string.Empty);
                return;
            }
            string filter = GetFilesFilter();
            // GetFilesFilter skips formats whose MaximumSize is 0 or less, so the filter can be
            // empty even when AllowedExtensions has items; that case is treated like having no
            // allowed extension.
            if (AllowedExtensions == null || AllowedExtensions.Count == 0 || string.IsNullOrWhiteSpace(filter))
            {
                // there is no allowed file type for adding to document
                ErrorMessageRequested(Localizer.GetString(StringId.NoFileExtensionLinkedToDocumentType), null, string.Empty, string.Empty);
                return;
            }
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = GetFilesFilter();
            dlg.Multiselect = true;
            if (dlg.ShowDialog() == true)
            {
                foreach (string fileName in dlg.FileNames)
                {
                    // Each selected file is probed on its own; a failure shows a message and the
                    // loop moves on to the next file.
                    FileInfo fInfo;
                    try
                    {
                        fInfo = FileManager.GetFileInfo(fileName);
                    }
                    catch (Exception)
                    {
                        // the current file is locked or inaccessible to read
                        ErrorMessageRequested(Localizer.GetString(StringId.CurrentFileIsLockedOrInaccessible) + Environment.NewLine + fileName, null, string.Empty, string.Empty);
                        continue;
                    }

                    //File Extension
                    FileFormat extension = AllowedExtensions.FirstOrDefault(x => x.Extension.ToLower() == (fInfo.Extension ?? "").Trim(new Char[] { '.' }).ToLower());
                    if (extension == null)
                    {
                        // current file has Not Allowed extension
                        ErrorMessageRequested(Localizer.GetString(StringId.NotAllowedExtension) + Environment.NewLine + fileName, null, string.Empty, string.Empty);
                    }
                    else if (fInfo.Length > extension.MaximumSize)
                    {
                        // fInfo.Length is in bytes and is compared directly with MaximumSize, so
                        // MaximumSize must be in bytes as well.
                        ErrorMessageRequested(Localizer.GetString(StringId.CurrentFileIsTooLarge) + Environment.NewLine + fileName + Environment.NewLine + Environment.NewLine + Localizer.GetString(StringId.FileSize) +
                                                                     ": " + Utility.GetSizeInKiloBytes(fInfo.Length, 3) + "MB" + Localizer.GetString(StringId.SizeUnit) + Environment.NewLine + Localizer.GetString(StringId.MaximumSize) + ": " + Utility.GetSizeInKiloBytes(extension.MaximumSize,3) + "MB" + Localizer.GetString(StringId.SizeUnit), null, string.Empty, string.Empty);
                    }
                    else
                    {
                        // Files from disk keep only their Path and metadata; FileBytes is not
                        // filled here, and ViewSelectedFile later reads the content back from
                        // Path.
                        File file = new File();
                        try
                        {
                            file.FileData = new FileData();
                            file.Path = fileName;
                            file.FileName = Path.GetFileNameWithoutExtension(fileName);
                            file.FileExtension = Path.GetExtension(fileName)?.Trim(new Char[] { '.' }) ?? "";
                            file.Size = (int)new FileInfo(fileName).Length;
                            file.CreationDate = DateTime.Now;

                            // The Added state marks the proxy as new for the owner and for
                            // RefreshDeletedAndUpdatedFiles.
                            var fileProxy = new FileProxy(file) { State = Common.EntityState.Added };

                            UnDeletedFiles.Add(fileProxy);
                            Files.Add(fileProxy);
                            FileAdded(file);
                        }
                        catch (Exception ex)
                        {
                            string errorMessage = Localizer.GetString(StringId.CurrentFileIsLockedOrInaccessible);
                            errorMessage += ":" + Environment.NewLine + ex.Message;
                            ErrorMessageRequested(errorMessage, null, string.Empty, string.Empty);
                            // After the message is shown the exception is rethrown, which ends the
                            // loop, so the remaining selected files are not added.
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same checks as OnBrowseFile, but the content comes from the scan dialog as a
        /// byte array instead of from a path.
        /// </summary>
        private void OnScan()
        {
            if (!CheckScanFileSecurity())
            {
                ErrorMessageRequested(Localizer.GetString(StringId.OperationIsNotAllowed), null, string.Empty, string.Empty);
                return;
            }
            if (AllowedExtensions == null || AllowedExtensions.Count == 0)
            {
                // there is no allowed file type for adding to document
                ErrorMessageRequested(Localizer.GetString(StringId.NoFileExtensionLinkedToDocumentType), null, string.Empty, string.Empty);
                return;
            }

            var scanFileWindowViewModel = new ScanFileWindowViewModel(AllowedExtensions);
            // The dialog's formats come from the intersection with AllowedExtensions. If nothing
            // is left, the user is shown the extensions the scanner supports instead.
            scanFileWindowViewModel.LoadFormats();

            if (scanFileWindowViewModel.FileFormats == null || scanFileWindowViewModel.FileFormats.Count == 0)
            {
                ErrorMessageRequested(Localizer.GetString(StringId.ScannerFormatsDoesNotMatchWithDocumentTypeFormat) + Environment.NewLine + 
                    string.Join(", ", scanFileWindowViewModel.ScanSupportedFileExtensions), null, string.Empty, string.Empty);
                return;
            }

            WindowManager.ShowDialog(scanFileWindowViewModel);
            if (scanFileWindowViewModel.ReturnMode == ReturnMode.Ok)
            {
                //File Extension
                var extension = AllowedExtensions.FirstOrDefault(x =>
                x.Extension.ToLower() == scanFileWindowViewModel.ScanSettings.FileExtension.ToLower());

                var fileName = scanFileWindowViewModel.ScanSettings.FileName + "." + scanFileWindowViewModel.ScanSettings.FileExtension;
                if (extension == null)
                {
                    // current file has Not Allowed extension
                    ErrorMessageRequested(Localizer.GetString(StringId.NotAllowedExtension) + Environment.NewLine + fileName, null, string.Empty, string.Empty);
                }
                else if (scanFileWindowViewModel.FileBytes.Length > extension.MaximumSize)
                {
                    ErrorMessageRequested(Localizer.GetString(StringId.CurrentFileIsTooLarge) + Environment.NewLine + fileName + Environment.NewLine + Environment.NewLine + Localizer.GetString(StringId.FileSize) +
                                                                 ": " + Utility.GetSizeInKiloBytes(scanFileWindowViewModel.FileBytes.Length, 3) + "MB" + Localizer.GetString(StringId.SizeUnit) + Environment.NewLine + Localizer.GetString(StringId.MaximumSize) + ": " + Utility.GetSizeInKiloBytes(extension.MaximumSize, 3) + "MB" + Localizer.GetString(StringId.SizeUnit), null, string.Empty, string.Empty);
                }
                else
                {
                    // Scanned files carry their bytes in FileData and have no Path, which is what
                    // sends ViewSelectedFile to SaveToFileSystem.
                    var file = new File();
                    file.FileData = new FileData();
                    file.FileData.FileBytes = scanFileWindowViewModel.FileBytes;
                    file.Size = scanFileWindowViewModel.FileBytes.Length;
                    file.FileName = scanFileWindowViewModel.ScanSettings.FileName;
                    file.FileExtension = scanFileWindowViewModel.ScanSettings.FileExtension;
                    file.CreationDate = DateTime.Now;

                    var fileProxy = new FileProxy(file) { State = Common.EntityState.Added };

                    UnDeletedFiles.Add(fileProxy);
                    Files.Add(fileProxy);
                    FileAdded(file);
                }
            }
        }

        /// <summary>
        /// Walks backwards so that RemoveAt does not shift entries not yet visited. For example,
        /// with [A Deleted, B Added], i=1 resets B to Unchanged and i=0 removes A. UnDeletedFiles
        /// needs no change, because deleted entries were already removed from it and it shares the
        /// same instances.
        /// </summary>
        public void RefreshDeletedAndUpdatedFiles()
        {
            for (int i = Files.Count - 1; i >= 0; i--)
            {
                if (Files.ElementAt(i).State == EntityState.Deleted)
                    Files.RemoveAt(i);
                else if (Files.ElementAt(i).State == EntityState.Added)
                    Files.ElementAt(i).State = EntityState.Unchanged;
            }
        }

        private void OnMouseDoubleClick()
        {
            ViewSelectedFile();
        }

        /// <summary>
        /// Writes the selected file to a per-file temp folder, opens it with the shell, and, when
        /// editing is allowed, watches that temp copy.
        /// </summary>
        private void ViewSelectedFile()
        {
            if (SelectedFile == null)
                return;

            try
            {
                var whenHasErrorMessage = string.Empty;
                // Problems are reported through the ref string rather than an exception; a
                // non-empty message skips opening and is shown instead.
                var fileTempDirectory = Archiving.Utility.FilePaths.GetFileTempFolder(SelectedFile.File.DocumentId, SelectedFile.File.ID, ref whenHasErrorMessage);

                var filePath = Path.Combine(fileTempDirectory, SelectedFile.FileNameWithExtension);

                if (string.IsNullOrWhiteSpace(whenHasErrorMessage))
                {
                    // An existing watcher is paused while the temp copy is rewritten, so the write
                    // does not raise its events.
                    FileWatcher fileWatcher = null;
                    if (FileWatcher.FilesWatcher.ContainsKey(SelectedFile.ID))
                    {
                        fileWatcher = FileWatcher.FilesWatcher[SelectedFile.ID];
                        fileWatcher.Watcher.EnableRaisingEvents = false;
                    }
                    // The content source depends on where the file came from. Stored files are
                    // read by ID, files added from disk are read from their original Path, and
                    // scanned files use their in-memory bytes.
                    if (SelectedFile.State != Common.EntityState.Added)
                    {
                        filesRepository.ReadFileBytesAndSaveToFileSystem(SelectedFile.File.ID, filePath);
                    }
                    else if (selectedFile.File.Path != null)
                    {
                        filesRepository.ReadFileBytesAndSaveToFileSystem(SelectedFile.File.Path, filePath);
                    }
                    else
                    {
                        filesRepository.SaveToFileSystem(selectedFile.FileBytes, filePath);
                    }
                    FileWatcher.UpdateWatcherList();
                    // The old dictionary entry is removed so that a new watcher, with the new
                    // process, is registered below.
                    if (fileWatcher != null)
                    {
                        FileWatcher.FilesWatcher.Remove(SelectedFile.ID);
                    }
                    // UseShellExecute opens the file with the application associated with its
                    // extension; failures surface as the Win32Exception handled below.
                    var fileProcess = Process.Start(new ProcessStartInfo(filePath) { UseShellExecute = true });
                    // New files that have no ID yet are never watched, because the dictionary is
                    // keyed by ID.
                    if (SelectedFile.ID != Guid.Empty)
                    {
                        if (CheckFileOperationSecurity(OperationType.EditFile))
                        {
                            if (!FileWatcher.FilesWatcher.ContainsKey(SelectedFile.ID))
                            {
                                var fileWatcherInstance = new FileWatcher();
                                // The watcher keeps its own copy of the File and watches only this
                                // one file name in the temp directory.
                                fileWatcherInstance.File = ObjectCopier.Copy(SelectedFile.File);
                                fileWatcherInstance.Watcher.Path = Path.GetDirectoryName(filePath);
                                fileWatcherInstance.Watcher.Filter = Path.GetFileName(filePath);
                                fileWatcherInstance.Watcher.EnableRaisingEvents = true;
                                fileWatcherInstance.FileProcess = fileProcess;

                                FileWatcher.FilesWatcher.Add(fileWatcherInstance.File.ID, fileWatcherInstance);
                            }
                        }
                        else
                        {
                            ValvovoMessageBox.WarnOk(Localizer.GetString(StringId.EditingFileIsNotAllowedMessage));
                        }
                    }
                    else
                    {
                        //When the file add to grid and the file screen wont close, then not set select file state and user open the file
                        ValvovoMessageBox.WarnOk(Localizer.GetString(StringId.NewAddedFileCanNotEditMessage));
                    }
                    Archiving.Utility.FilePaths.DeleteTempFoldersAndFiles();
                }
                else
                {
                    ErrorMessageRequested(whenHasErrorMessage, null, string.Empty, string.Empty);
                }
            }
            catch (System.IO.IOException)
            {
                ErrorMessageRequested(Localizer.GetString(StringId.ApplicationCanNotOpenThisFile), null, string.Empty, string.Empty);
            }
            catch (Win32Exception ex)
            {
                // This case is matched by its exact message text; any other Win32Exception shows
                // the generic message followed by ex.Message.
                if (ex.Message == "The specified executable is not a valid application for this OS platform.")
                {
                    ErrorMessageRequested(Resources.ApplicationNotFound, null, string.Empty, string.Empty);
                }
                else
                {
                    ErrorMessageRequested(Localizer.GetString(StringId.ApplicationCanNotOpenThisFile) + Environment.NewLine + ex.Message, null, string.Empty, string.Empty);
                }
            }
        }

        /// <summary>
        /// Builds the OpenFileDialog filter. For pdf and jpg with positive MaximumSize it returns
        /// "&lt;AllAccessibleFiles&gt; (*.pdf;*.jpg)|*.pdf;*.jpg|*.pdf Files|*.pdf|*.jpg
        /// Files|*.jpg". Formats with MaximumSize of 0 or less are left out, and if none remain the
        /// result is an empty string.
        /// </summary>
        private string GetFilesFilter()
        {
            string filterExtensions = string.Empty;
            string allExtensions = string.Empty;

            if (AllowedExtensions != null)
            {// make list of extensions
                foreach (FileFormat extension in AllowedExtensions)
                {
                    if (extension.MaximumSize > 0)
                    {
                        if (filterExtensions.Length > 0)
                        {
                            filterExtensions += "|";
                        }
                        filterExtensions += "*." + extension.Extension + " Files|*." + extension.Extension;
                        if (allExtensions.Length > 0)
                        {
                            allExtensions += ";";
                        }
                        allExtensions += "*." + extension.Extension;
                    }
                }
            }
            if (allExtensions.Length > 0)
            {
                filterExtensions = Localizer.GetString(StringId.AllAccessibleFiles) + " (" + allExtensions + ")|" + allExtensions + "|" + filterExtensions;
            }
            return filterExtensions;
        }

        private bool CheckDeleteFileSecurity()
        {
            // Files with an empty ID have not been stored yet, so removing them needs no
            // permission; stored files need DeleteFile permission.
            if (SelectedFile.ID != Guid.Empty)
            {
                return CheckFileOperationSecurity(Archiving.Model.Enumerations.OperationType.DeleteFile);
            }

            return true;
        }

        private bool CheckAddFileSecurity()
        {
            return CheckFileOperationSecurity(Archiving.Model.Enumerations.OperationType.AddFile);
        }

        private bool CheckScanFileSecurity()
        {
            return CheckFileOperationSecurity(OperationType.ScanFile);
        }

        /// <summary>
        /// Handlers run synchronously while the event is raised, and the result is whatever they
        /// leave in Allowed once it returns.
        /// </summary>
        private bool CheckFileOperationSecurity(OperationType operation)
        {
            var fileOperationSecurityEventArg = new GetFileOpeartionSecurityEventArgs();
            fileOperationSecurityEventArg.FileOperationType = operation;
            FileOperationAllowed(fileOperationSecurityEventArg);
            return fileOperationSecurityEventArg.Allowed;
        }

        public DelegateCommand BrowseFileCommand { get; private set; }

        public DelegateCommand ScanCommand { get; private set; }

        public DelegateCommand DeleteFileCommand { get; private set; }

        public DelegateCommand MouseDoubleClickCommand { get; private set; }

        /// <summary>
        /// The empty default delegates let these events be raised without a null check, even when
        /// no one has subscribed.
        /// </summary>
        public event Action<File> FileAdded = delegate { };
        public event Action<Guid> FileDeleted = delegate { };

        public event Action<GetFileOpeartionSecurityEventArgs> FileOperationAllowed = delegate { };

        /// <summary>
        /// Set by the owner before browsing or scanning; null or empty blocks both. MaximumSize is
        /// compared with lengths in bytes.
        /// </summary>
        public List<FileFormat> AllowedExtensions { get; set; }
    }
}
