/*
 * View model for the dialog asked when an export target file already exists. Each of its three
 * commands stores one FileExistsAction in Action and closes the window. After ShowDialog returns,
 * the caller reads Action and DontAskAgain. Action starts as CreateCopy, so a dialog closed
 * without any command still reports keeping both files.
 */
using System.Runtime.CompilerServices;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.ArchivingUI.Common;

namespace Valvovo.ArchivingUI.Search.SearchResult
{
    public class FileExistsOptionsWindowViewModel : WindowViewModelBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FileExistsOptionsWindowViewModel(string fileName)
            : base()
        {
            // This default is the result when the window is closed without one of the three
            // commands.
            this.action = FileExistsAction.CreateCopy;
            this.FileName = fileName;
            this.ExportButKeepBothFilesCommand = new DelegateCommand(this.OnExportButKeepBothFilesCommand);
            this.DoNotExportCommand = new DelegateCommand(this.OnDoNotExportCommand);
            this.ExportAndReplaceCommand = new DelegateCommand(this.OnExportAndReplaceCommand);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnExportAndReplaceCommand()
        {
            // Action is set before Close, so the value is in place by the time the caller reads it
            // after the dialog returns.
            this.Action = FileExistsAction.ReplaceFile;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDoNotExportCommand()
        {
            this.Action = FileExistsAction.SkipFile;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnExportButKeepBothFilesCommand()
        {
            this.Action = FileExistsAction.CreateCopy;
            this.Close();
        }

        private FileExistsAction action;

        public FileExistsAction Action
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.action; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.SetProperty(ref this.action, value, false, nameof(this.Action)); }
        }

        /// <summary>
        /// Nothing in this class changes it; the caller reads it after the dialog closes to decide
        /// whether to skip the dialog for later files in the same export.
        /// </summary>
        private bool dontAskAgain;

        public bool DontAskAgain
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.dontAskAgain; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.SetProperty(ref this.dontAskAgain, value, false, nameof(this.DontAskAgain)); }
        }

        private string fileName;

        /// <summary>
        /// It holds the name passed to the constructor; SetProperty raises the change notification
        /// used by bindings.
        /// </summary>
        public string FileName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.fileName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { this.SetProperty(ref this.fileName, value, false, nameof(this.FileName)); }
        }

        public DelegateCommand ExportButKeepBothFilesCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

        public DelegateCommand DoNotExportCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }

        public DelegateCommand ExportAndReplaceCommand { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] private set; }
    }
}
