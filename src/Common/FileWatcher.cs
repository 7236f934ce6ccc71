/*
 * Watches a file the user edits outside the application and, after a save, asks whether to store
 * it back through the files repository, then raises FileModified with the file's ID. Each instance
 * wraps one FileSystemWatcher whose Changed and Renamed events both lead to OnFileChanged. That
 * method turns events off while the prompt and the update run, and turns them on again afterwards.
 * Instances live in the static FilesWatcher dictionary keyed by file ID. UpdateFile looks its
 * model up there by the ID parsed from the folder name, and UpdateWatcherList or ClearWatcherList
 * stop and drop entries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Valvovo.ArchivingUI.Common
{
    using Valvovo.Archiving.FileManager;
    using Valvovo.Archiving.Utility;
    using Valvovo.Net.Interop;
    using Valvovo.Net.Localization;
    using Valvovo.Archiving.Repository;
    using System.Windows;
    using System.Windows.Threading;

    public class FileWatcher
    {
        public FileWatcher()
        {
            Watcher = new FileSystemWatcher();
            // LastWrite catches in-place saves, FileName catches the rename step of a save through
            // a temporary file, and Attributes catches attribute-only changes.
            Watcher.NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.FileName | NotifyFilters.Attributes;
            Watcher.Changed += OnChanged;
            Watcher.Renamed += OnFileRenamed;
        }

        #region Properties

        /// <summary>
        /// Active watchers keyed by file ID; the key must match what
        /// FilePaths.GetFileIdFromFolderName returns for the watched path, or UpdateFile works on
        /// an empty File model.
        /// </summary>
        public static Dictionary<Guid, FileWatcher> FilesWatcher = new Dictionary<Guid, FileWatcher>();

        public FileSystemWatcher Watcher { get; set; }
        public Archiving.Model.File File { get; set; }
        public Process FileProcess { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Starts with an empty handler so UpdateFile can raise it without a null check when nobody
        /// has subscribed.
        /// </summary>
        public event Action<Guid> FileModified = delegate { };

        #endregion

        #region Methods

        #region Not Static

        /// <summary>
        /// Fires when a task in watcers list are renamed.
        /// </summary>
        /// <remarks>Rename applied when a user is working with some speciall file that create a temporary file and so on. like Excel Files</remarks>
        private async void OnFileRenamed(object sender, RenamedEventArgs e)
        {
            var watcher = sender as FileSystemWatcher;

            if (watcher == null)
                return;

            // Only a rename whose new name equals the watched Filter counts, so renames of other
            // files in the folder are ignored.
            if (e.Name == watcher.Filter)
                await OnFileChanged(e.FullPath);
        }

        /// <summary>
        ///     Fires when a task in watcers list are modified.
        /// </summary>
        private async void OnChanged(object source, FileSystemEventArgs e)
        {
            await OnFileChanged(e.FullPath);
        }

        private async Task OnFileChanged(string fullPath)
        {
            // One save can raise several Changed events, so events stay off until the finally
            // block and the user is asked once rather than once per event.
            Watcher.EnableRaisingEvents = false;

            // FileSystemWatcher raises events on a worker thread, which is given the configured
            // culture here before any work.
            Thread.CurrentThread.CurrentUICulture = Configuration.Culture;

            try
            {
                // Invoke runs AskUser synchronously on the UI thread and returns its already
                // completed task, so UpdateFile continues on this worker thread.
                if (await Application.Current.Dispatcher.Invoke(AskUser) == MessageBoxResult.Yes)
                    await UpdateFile(fullPath);
            }
            catch (Exception ex)
            {
                // Any failure, including from the repository, is shown on the UI thread at
                // ContextIdle priority and not rethrown, since the async void handlers have no
                // caller to observe it.
                await Application.Current.Dispatcher.BeginInvoke(new Action(() => { ValvovoMessageBox.ErrOk(Localizer.GetString("SaveOperationError") + Environment.NewLine + ex.Message); }), DispatcherPriority.ContextIdle);
            }
            finally
            {
                Watcher.EnableRaisingEvents = true;
            }
        }

        private async Task UpdateFile(string fullPath)
        {
            // The ID comes from the containing folder name, not from the File property.
            var fileId = FilePaths.GetFileIdFromFolderName(fullPath);

            // Gives an empty File model when the ID has no entry.
            var file = GetFileFromFilewatecherListById(fileId);

            var fileName = file.FileName + "." + file.FileExtension;

            FileInfo fInfo = null;
            try
            {
                fInfo = FileManager.GetFileInfo(fullPath);
            }
            catch(Exception)
            {
                // Unreadable file info ends the update after an error message; events are turned
                // on here and again by the caller's finally.
                await Application.Current.Dispatcher.BeginInvoke(new Action(() => { ValvovoMessageBox.ErrOk(Localizer.GetString("_Logging_1003") + Environment.NewLine + fileName); }), DispatcherPriority.ContextIdle);

                Watcher.EnableRaisingEvents = true;
                return;
            }
            
            var filesRepository = new FilesRepository();

            // The limit is compared directly with the byte length, and both values go through the
            // same kilobyte conversion for the message.
            int fileMaxAllowedSize = filesRepository.GetFileMaxAllowedSize(fileId);

            if (fInfo.Length > fileMaxAllowedSize)
            {
                await Application.Current.Dispatcher.BeginInvoke(new Action(() => { ValvovoMessageBox.ErrOk(Localizer.GetString("_Logging_1004") + Environment.NewLine + fileName + Environment.NewLine + Environment.NewLine + Localizer.GetString("_Logging_1005") + " " + Utility.GetSizeInKiloBytes(fInfo.Length, 3) + " " + Localizer.GetString("_Logging_1007") + Environment.NewLine + Localizer.GetString("_Logging_1006") + " " + Utility.GetSizeInKiloBytes(fileMaxAllowedSize, 3) + " " + Localizer.GetString("_Logging_1007")); }), DispatcherPriority.ContextIdle);

                Watcher.EnableRaisingEvents = true;
                return;
            }

            // A new FileInfo reads the length from disk again instead of reusing fInfo.
            file.Size = (int)new FileInfo(fullPath).Length;

            file.Path = fullPath;

            filesRepository.ModifyFile(file);

            // Raised on the watcher thread, so subscribers that touch UI must go through the
            // dispatcher.
            FileModified(file.ID);
        }

        /// <summary>
        /// Runs on the UI thread through Dispatcher.Invoke and wraps the answer in a completed task
        /// only so the caller can await it.
        /// </summary>
        private Task<MessageBoxResult> AskUser()
        {
            var answer = ValvovoMessageBox.WarnYesNo(Localizer.GetString("_FileWatcher_1024"), Localizer.GetString("_Logging_1002"), Localizer.GetString("_FileWatcher_1023"));

            // Keep the last opened window active
            Application.Current.Windows[Application.Current.Windows.Count - 1].Activate();

            return Task.FromResult(answer);
        }

        #endregion

        #region Static
        
        /// <summary>
        /// Remove files from watcher if process are closed
        /// </summary>
        /// <remarks>Called in Main window tick timer</remarks>
        public static void UpdateWatcherList()
        {
            var deleteFilesWatcherIdList = new List<Guid>();
            foreach (var item in FilesWatcher)
            {
                if (item.Value.FileProcess == null)
                    continue;

                try
                {
                    // GetProcessById throws ArgumentException when no process with that ID is
                    // running, which marks the editor as closed; entries without a FileProcess are
                    // kept.
                    Process.GetProcessById(item.Value.FileProcess.Id);
                }
                catch (ArgumentException)
                {
                    item.Value.Watcher.EnableRaisingEvents = false;
                    deleteFilesWatcherIdList.Add(item.Key);
                }
            }

            // Removal happens after the loop because changing a Dictionary while enumerating it
            // throws InvalidOperationException.
            foreach (var item in deleteFilesWatcherIdList)
                FilesWatcher.Remove(item);
        }

        public static void ClearWatcherList()
        {
            // Each watcher is switched off before the dictionary is cleared so dropped watchers
            // stop raising events.
            foreach (var item in FilesWatcher)
                item.Value.Watcher.EnableRaisingEvents = false;

            FilesWatcher.Clear();
        }

        /// <summary>
        /// Linear scan of the keys; returns a new empty File rather than null when the ID is
        /// missing.
        /// </summary>
        public static Archiving.Model.File GetFileFromFilewatecherListById(Guid fileId)
        {
            foreach (var item in FilesWatcher)
                if (item.Key == fileId)
                    return item.Value.File;

            return new Archiving.Model.File();
        }

        #endregion

        #endregion
    }
}
