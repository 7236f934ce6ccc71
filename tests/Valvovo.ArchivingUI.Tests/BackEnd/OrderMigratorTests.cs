using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Valvovo.Archiving.Common;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Repository;
using Valvovo.Archiving.Utility;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.BackEnd
{
    [Collection("Database")]
    public class OrderMigratorTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public OrderMigratorTests(TestDatabase database)
        {
            this.database = database;
            database.Use();
        }

        [Fact]
        public void Migrate_StoresTheFilesOfKnownOrdersAsTheirDocuments_AndReportsEveryFileAndFolder()
        {
            var orderId = Guid.NewGuid();
            Configuration.OrderCardType = Guid.NewGuid();
            Configuration.OrderDocumentsFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "orders-" + Guid.NewGuid())).FullName;
            var orderType = database.AddDocumentType("Order documents");
            database.Execute("INSERT INTO RelatedTypes (TypeGuid, DocumentTypeID) VALUES (@p0, @p1)", Configuration.OrderCardType, orderType.ID);
            database.Execute("INSERT INTO SourceEntities (Kind, ID, Code, Name) VALUES ('Order', @p0, 'PO-7', 'Order 7')", orderId);
            var known = Directory.CreateDirectory(Path.Combine(Configuration.OrderDocumentsFolder, "PO-7")).FullName;
            System.IO.File.WriteAllBytes(Path.Combine(known, "offer.pdf"), new byte[] { 4, 2 });
            System.IO.File.WriteAllBytes(Path.Combine(known, "notes.txt"), new byte[] { 1 });
            Directory.CreateDirectory(Path.Combine(Configuration.OrderDocumentsFolder, "PO-8"));

            var results = new OrderMigrator().Migrate().OrderBy(result => result.Path).ToList();

            Assert.Equal(new[] { "notes.txt:False:LOG_FILE_NOT_MIGRATED", "offer.pdf:True:LOG_FILE_MIGRATED", "PO-8:False:LOG_ORDER_NOT_FOUND" },
                results.Select(result => Path.GetFileName(result.Path) + ":" + result.Success + ":" + result.Message));
            Assert.Equal(new[] { "notes.txt" }, Directory.GetFiles(known).Select(Path.GetFileName));
            var migrated = new DocumentsRepository().GetDocuments(new List<DocumentFieldValue>
            {
                new DocumentFieldValue { FieldID = Configuration.GetItemIdFieldGuid(), Value = orderId.ToString() }
            }).Single();
            Assert.Equal("offer", migrated.Name);
            Assert.Equal(orderType.ID, migrated.DocumentTypeID);
            Assert.Equal(2, migrated.Files.Single().Size);
            Directory.Delete(Configuration.OrderDocumentsFolder, true);
        }
    }
}
