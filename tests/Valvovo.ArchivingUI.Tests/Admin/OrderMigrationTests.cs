/*
 * Runs the order-migration view model against a TestDatabase and a temporary folder holding one
 * subfolder per order code. It waits for the background run to finish and then reads the results
 * it lists. The tests set static Configuration values, so Dispose calls Use again and clears the
 * orders folder after each test. Checks cover migrated and refused files, an unknown order, an
 * empty run, a failing run, export availability and closing during a run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Valvovo.Archiving.Repository;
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
            // A result with a null Success counts as unsettled. The loop waits until the flag is
            // off and no such result remains, polling every 20 ms and failing the test after 30
            // seconds.
            while (window.IsMigrationInProgress || window.MigrationResults.Any(result => result.Success == null))
            {
                Assert.True(clock.Elapsed < TimeSpan.FromSeconds(30), "the migration did not finish");
                Thread.Sleep(20);
            }

            return window;
        }

        [Fact]
        public void MigrationStoresTheKnownOrdersFilesAndListsEachResultFailuresFirst()
        {
            var orderId = Guid.NewGuid();
            // A fresh OrderCardType is linked through RelatedTypes to a new document type, and
            // SourceEntities maps the order ID to code PO-1. Folder PO-1 matches that code; PO-2
            // matches no order.
            BackEndConfiguration.OrderCardType = Guid.NewGuid();
            BackEndConfiguration.OrderDocumentsFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "orders-" + Guid.NewGuid())).FullName;
            var orderType = database.AddDocumentType("Order documents " + Guid.NewGuid());
            database.Execute("INSERT INTO RelatedTypes (TypeGuid, DocumentTypeID) VALUES (@p0, @p1)", BackEndConfiguration.OrderCardType, orderType.ID);
            database.Execute("INSERT INTO SourceEntities (Kind, ID, Code, Name) VALUES ('Order', @p0, 'PO-1', 'Order 1')", orderId);
            var order = Directory.CreateDirectory(Path.Combine(BackEndConfiguration.OrderDocumentsFolder, "PO-1")).FullName;
            var unknownOrder = Directory.CreateDirectory(Path.Combine(BackEndConfiguration.OrderDocumentsFolder, "PO-2")).FullName;
            File.WriteAllBytes(Path.Combine(order, "offer.pdf"), new byte[] { 4, 2 });
            File.WriteAllBytes(Path.Combine(order, "notes.txt"), new byte[] { 1 });

            var window = RunMigration();

            // Two failures come before the one success. The messages are compared after sorting,
            // so their order among the results is not checked.
            Assert.Equal(new bool?[] { false, false, true }, window.MigrationResults.Select(result => result.Success));
            Assert.Equal(new[]
                {
                    string.Format(Localizer.GetString("LOG_FILE_NOT_MIGRATED"), Path.Combine(order, "notes.txt")),
                    string.Format(Localizer.GetString("LOG_ORDER_NOT_FOUND"), unknownOrder),
                    string.Format(Localizer.GetString("LOG_FILE_MIGRATED"), Path.Combine(order, "offer.pdf"))
                }.OrderBy(message => message),
                window.MigrationResults.Select(result => result.Message).OrderBy(message => message));
            Assert.True(window.ExportCommand.CanExecute(null));
            // The migrated document is found by its item-ID field holding the order ID. It is
            // named after the file without its extension and holds the two bytes written.
            var migrated = new DocumentsRepository().GetDocuments(new List<Archiving.Model.DocumentFieldValue> { new Archiving.Model.DocumentFieldValue { FieldID = BackEndConfiguration.GetItemIdFieldGuid(), Value = orderId.ToString() } }).Single();
            Assert.Equal("offer", migrated.Name);
            Assert.Equal(orderType.ID, migrated.DocumentTypeID);
            Assert.Equal(2, migrated.Files.Single().Size);
            // The migrated file is removed from the order folder, while the refused notes.txt
            // stays.
            Assert.Equal(new[] { "notes.txt" }, Directory.GetFiles(order).Select(Path.GetFileName));
            Directory.Delete(BackEndConfiguration.OrderDocumentsFolder, true);
        }

        [Fact]
        public void NothingToMigrateGivesOneSuccessLineAndAFailedRunOneFailure()
        {
            // With no orders folder there is nothing to migrate: the run gives one success line
            // and no export.
            BackEndConfiguration.OrderDocumentsFolder = null;

            var window = RunMigration();

            Assert.Equal(Localizer.GetString("NoDocumentNeedToBeMigrated"), window.MigrationResults.Single(result => result.Success == true).Message);
            Assert.False(window.ExportCommand.CanExecute(null));

            BackEndConfiguration.OrderDocumentsFolder = Path.GetTempPath();
            // The database file sits in a folder that does not exist, so the run gives a single
            // failure line, after which export is available.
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

            // CloseCommand takes the window's CancelEventArgs and sets Cancel while a migration is
            // in progress.
            window.CloseCommand.Execute(closing);

            Assert.True(closing.Cancel);
            window.IsMigrationInProgress = false;
            closing = new CancelEventArgs();
            window.CloseCommand.Execute(closing);
            Assert.False(closing.Cancel);
        }
    }
}
