using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Valvovo.Archiving.Utility;
using Valvovo.ArchivingUI.Common;
using Valvovo.Net.Localization;

namespace Valvovo.ArchivingUI.Tools
{
    /// <summary>
    /// Runs OrderMigrator on a BackgroundWorker and lists the results, and the window refuses to
    /// close while IsMigrationInProgress is true.
    /// </summary>
    public class OrderMigrationWindowViewModel : WindowViewModelBase
    {
        private readonly BackgroundWorker backgroundWorker;
        private List<OrderMigrator.MigrationResult> migrationResultList;

        private bool isMigrationInProgress;
        private System.Collections.ObjectModel.ObservableCollection<OrderMigrator.MigrationResult> migrationResults;

        public OrderMigrationWindowViewModel()
        {
            backgroundWorker = new BackgroundWorker();

            StartCommand = new DelegateCommand(StartBackgroundWorker);
            ExportCommand = new DelegateCommand(OnExport, CanExport);
            CloseCmd = new DelegateCommand(OnClose);

            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.ProgressChanged += ProgressChanged;
            backgroundWorker.DoWork += DoWork;
            backgroundWorker.RunWorkerCompleted += BackgroundWorkerCompleted;
        }

        /// <summary>
        /// Export is enabled only when some result has Success explicitly false. Null (the wait
        /// placeholder) and true results do not count.
        /// </summary>
        private bool CanExport()
        {
            if (this.MigrationResults != null)
            {
                return this.MigrationResults.Any(m =>
                {
                    if (m.Success.HasValue)
                    {
                        return m.Success.Value == false;
                    }
                    return false;
                });
            }
            return false;
        }

        private void OnExport()
        {
            var browserDialog = new FolderBrowserDialog()
            {
                Description = Localizer.GetString("ChooseMigrationResultExportFolder", null)
            };

            if (browserDialog.ShowDialog() == DialogResult.OK)
            {
                // Always writes "Skipped orders.log" in the chosen folder, replacing any existing
                // file of that name.
                var fileFullPath = string.Format(@"{0}\Skipped orders.log", browserDialog.SelectedPath);

                using (var sw = new System.IO.StreamWriter(fileFullPath))
                {
                    // Uses the same filter as CanExport, so the file holds exactly the failed
                    // results' messages, one per line.
                    var logs = this.MigrationResults.Where(m =>
                    {
                        if (m.Success.HasValue)
                        {
                            return m.Success.Value == false;
                        }
                        return false;
                    });

                    foreach (var log in logs)
                    {
                        sw.WriteLine(log.Message);
                    }
                }

                // Opens the written log with the shell's default handler for its extension.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(fileFullPath) { UseShellExecute = true });
            }
        }

        private void StartBackgroundWorker()
        {
            if (this.IsMigrationInProgress)
            {
                return;
            }

            // This placeholder row has Success set to null. It shows the wait message and keeps
            // Export disabled until the run completes.
            this.MigrationResults = new System.Collections.ObjectModel.ObservableCollection<OrderMigrator.MigrationResult>()
            {
                new OrderMigrator.MigrationResult(null)
                {
                    Message = Localizer.GetString("OperationInProgressPleaseWait", null)
                }
            };

            backgroundWorker.RunWorkerAsync();
        }

        private void BackgroundWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.IsMigrationInProgress = false;

            // If the worker threw, the list is replaced by a single failure row. Its message is a
            // resource key that is localized below.
            if (e.Error != null)
            {
                migrationResultList = new List<OrderMigrator.MigrationResult>
                {
                    new OrderMigrator.MigrationResult(false) { Message = "DocumentMigrationFailed" }
                };
            }

            // Messages arrive as resource keys. Each one is localized, then formatted with the
            // result's Path as {0}.
            foreach (var result in migrationResultList)
            {
                result.Message = string.Format(Localizer.GetString(result.Message, null), result.Path);
            }

            // An empty run still shows one row, marked successful so that Export stays disabled.
            if (migrationResultList.Count == 0)
            {
                migrationResultList.Add(new OrderMigrator.MigrationResult(true)
                {
                    Message = Localizer.GetString("NoDocumentNeedToBeMigrated", null)
                });
            }

            // Assigning a new collection goes through the setter, which re-queries ExportCommand.
            this.MigrationResults = new System.Collections.ObjectModel.ObservableCollection<OrderMigrator.MigrationResult>(migrationResultList);
        }

        private void DoWork(object sender, DoWorkEventArgs e)
        {
            this.IsMigrationInProgress = true;
            Start();
        }

        private void Start()
        {
            var orderMigrator = new OrderMigrator();

            // Ordering by bool? puts null first, then false, then true, so failures appear before
            // successes.
            this.migrationResultList = orderMigrator.Migrate().OrderBy(x => x.Success).ToList();
        }

        private void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void OnClose()
        {
            if (IsMigrationInProgress == false)
            {
                this.Close();
            }
        }

        protected override void OnClosing(CancelEventArgs args)
        {
            if (this.IsMigrationInProgress)
            {
                // We cancel the closing event while the migration is running.
                args.Cancel = true;
            }
        }

        #region Public properties

        public bool IsMigrationInProgress
        {
            get { return isMigrationInProgress; }
            set { this.SetProperty(ref isMigrationInProgress, value); }
        }


        public System.Collections.ObjectModel.ObservableCollection<OrderMigrator.MigrationResult> MigrationResults
        {
            get
            {
                return migrationResults;
            }
            set
            {
                this.SetProperty(ref migrationResults, value);
                // CanExport reads MigrationResults, so the command must be re-queried whenever the
                // collection is replaced.
                this.ExportCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region Commands

        public DelegateCommand StartCommand { get; set; }
        public DelegateCommand ExportCommand { get; set; }
        public DelegateCommand CloseCmd { get; set; }

        #endregion
    }
}
