/*
 * Starts the WPF host. It sets the archive's back-end settings, seeds the database, sets the UI
 * language and default date range, registers the host as the archive's providers, and then runs
 * the host window. Prepare must come after ConnectionString and CurrentUser are set, since its
 * statements connect with that string and grant rights to that user. A dispatcher timer calls
 * FileWatcher.UpdateWatcherList on the UI thread every five seconds for the life of the
 * application.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using Valvovo.ArchivingUI.Common;
using Valvovo.ArchivingUI.Provider;
using BackEndConfiguration = Valvovo.Archiving.Common.Configuration;

namespace ArchivingHost
{
    /// <summary>
    /// The host's part: what the ERP does before it opens the archiving windows.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF windows must run on a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // The application ends when the host window, its main window, closes.
            var application = new Application { ShutdownMode = ShutdownMode.OnMainWindowClose };

            string folder = AppContext.BaseDirectory;
            BackEndConfiguration.ConnectionString = "Data Source=" + Path.Combine(folder, "Archive.db");
            BackEndConfiguration.CurrentUser = HostData.CurrentUser;
            BackEndConfiguration.OrderCardType = HostData.OrderCardType;
            BackEndConfiguration.OrderDocumentsFolder = Path.Combine(folder, "Orders");
            HostData.Prepare();

            Valvovo.Net.App.Direction = FlowDirection.LeftToRight;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            Configuration.Language = "en";
            // The default period is the whole current calendar year, from 1 January to 31
            // December.
            Configuration.StartDate = new DateTime(DateTime.Today.Year, 1, 1);
            Configuration.EndDate = new DateTime(DateTime.Today.Year, 12, 31);

            var providers = new HostProviders();
            UIProvider.CardsInfoProvider = providers;
            UIProvider.TypesRelatedNamesProvider = providers;
            UIProvider.ShowOriginWindowProvider = providers;
            UIProvider.ViewInfoProvider = providers;

            Configuration.Initialize();

            var watcherTimer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(5) };
            watcherTimer.Tick += (sender, e) => FileWatcher.UpdateWatcherList();
            watcherTimer.Start();

            var window = new HostWindow();
            // Status is wired only once the window exists; provider calls made before this point
            // report nothing.
            providers.Status = window.ShowStatus;
            application.Run(window);
        }
    }
}
