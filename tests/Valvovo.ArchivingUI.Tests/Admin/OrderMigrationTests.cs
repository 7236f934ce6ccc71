using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Valvovo.ArchivingUI.Tests.BackEnd;
using Valvovo.ArchivingUI.Tools;
using Valvovo.Net.Localization;
using Xunit;
using BackEndConfiguration = Valvovo.Archiving.Common.Configuration;

namespace Valvovo.ArchivingUI.Tests.Admin
{
    [Collection("Database")]
    public class OrderMigrationTests : IClassFixture<TestDatabase>, IDisposable
    {
        private readonly TestDatabase database;

        public OrderMigrationTests(TestDatabase database)
        {
            this.database = database;
            database.Use();
        }

        public void Dispose()
        {
            database.Use();
            BackEndConfiguration.OrderDocumentsFolder = null;
        }

        private static OrderMigrationWindowViewModel RunMigration()
        {
            var window = new OrderMigrationWindowViewModel();
            window.StartCommand.Execute(null);
            var clock = Stopwatch.StartNew();
            while (window.IsMigrationInProgress || window.MigrationResults.Any(result => result.Success == null))
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(30), "the migration did not finish");
                Thread.Sleep(20);
            }

            return window;
        }

        [Fact]
        public void MigrationListsEachResultFailuresFirstAndOffersThemForExport()
        {
            var orderCardType = Guid.NewGuid();
            BackEndConfiguration.OrderCardType = orderCardType;
            BackEndConfiguration.OrderDocumentsFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "orders-" + Guid.NewGuid())).FullName;
            var orderType = database.AddDocumentType("Order documents " + Guid.NewGuid());
            database.Execute("INSERT INTO RelatedTypes (TypeGuid, DocumentTypeID) VALUES (@p0, @p1)", orderCardType, orderType.ID);
            database.Execute("INSERT INTO SourceEntities (Kind, ID, Code, Name) VALUES ('Order', @p0, 'PO-1', 'Order 1')", Guid.NewGuid());
            var order = Directory.CreateDirectory(Path.Combine(BackEndConfiguration.OrderDocumentsFolder, "PO-1")).FullName;
            File.WriteAllBytes(Path.Combine(order, "offer.pdf"), new byte[] { 4, 2 });
            File.WriteAllBytes(Path.Combine(order, "notes.txt"), new byte[] { 1 });

            var window = RunMigration();

            Assert.Equal(new bool?[] { false, true }, window.MigrationResults.Select(result => result.Success));
            Assert.DoesNotContain(window.MigrationResults, result => string.IsNullOrEmpty(result.Message));
            Assert.True(window.ExportCommand.CanExecute(null));
            Directory.Delete(BackEndConfiguration.OrderDocumentsFolder, true);
        }

        [Fact]
        public void NothingToMigrateGivesOneSuccessLineAndAFailedRunOneFailure()
        {
            BackEndConfiguration.OrderDocumentsFolder = null;

            var window = RunMigration();

            Assert.Equal(Localizer.GetString("NoDocumentNeedToBeMigrated"), window.MigrationResults.Single(result => result.Success == true).Message);
            Assert.False(window.ExportCommand.CanExecute(null));

            BackEndConfiguration.OrderDocumentsFolder = Path.GetTempPath();
            BackEndConfiguration.ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "missing-" + Guid.NewGuid(), "archive.db");

            window = RunMigration();

            Assert.Equal(Localizer.GetString("DocumentMigrationFailed"), window.MigrationResults.Single(result => result.Success == false).Message);
            Assert.True(window.ExportCommand.CanExecute(null));
        }

        [Fact]
        public void WindowStaysOpenWhileTheMigrationRuns()
        {
            var window = new OrderMigrationWindowViewModel { IsMigrationInProgress = true };
            var closing = new CancelEventArgs();

            window.CloseCommand.Execute(closing);

            Assert.True(closing.Cancel);
            window.IsMigrationInProgress = false;
            closing = new CancelEventArgs();
            window.CloseCommand.Execute(closing);
            Assert.False(closing.Cancel);
        }
    }
}
