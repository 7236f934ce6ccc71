/*
 * Checks SecurityProvider's permission calls against Permissions rows written straight into the
 * test database for the fixture's current user. A check passes here only with a row for the
 * current user, card type and operation whose level covers the one asked, and the document type's
 * own security is weighed as well.
 */
using System;
using Valvovo.Archiving.Common;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Security.Provider;
using Xunit;

namespace Valvovo.ArchivingUI.Tests.BackEnd
{
    [Collection("Database")]
    public class SecurityProviderTests : IClassFixture<TestDatabase>
    {
        private readonly TestDatabase database;

        public SecurityProviderTests(TestDatabase database)
        {
            this.database = database;
            database.Use();
        }

        private void Grant(Guid user, Guid cardType, OperationType operation, SecurityLevel highestLevel)
        {
            // Enum values are bound as their integers.
            database.Execute("INSERT OR REPLACE INTO Permissions (UserID, CardType, Operation, SecurityLevel) VALUES (@p0, @p1, @p2, @p3)", user, cardType, (int)operation, (int)highestLevel);
        }

        [Fact]
        public void Permission_PassesOnlyWhereARowOfTheCurrentUserAllowsOperationAndLevel()
        {
            var highType = database.AddDocumentType("Secret");
            Grant(database.User, Configuration.DocumentCardType, OperationType.View, SecurityLevel.Medium);
            Grant(Guid.NewGuid(), Configuration.DocumentCardType, OperationType.Delete, SecurityLevel.High);
            database.Execute("UPDATE DocumentTypes SET Security = 3 WHERE ID = @p0", highType.ID);

            Assert.True(SecurityProvider.GetDocumentCardPermission(Configuration.DocumentCardType, (int)OperationType.View, SecurityLevel.Medium, Guid.Empty, null));
            // Fails because the granted level is Medium and High lies above it.
            Assert.False(SecurityProvider.GetPermission(Configuration.DocumentCardType, (int)OperationType.View, SecurityLevel.High, Guid.Empty));
            // Even Low fails once the Secret type's Security column is changed, so the type's
            // level is checked besides the user's row.
            Assert.False(SecurityProvider.GetPermission(Configuration.DocumentCardType, (int)OperationType.View, SecurityLevel.Low, highType.ID));
            // Delete is granted only to another user, so the current user is refused.
            Assert.False(SecurityProvider.GetPermission(Configuration.DocumentCardType, (int)OperationType.Delete, SecurityLevel.Low, Guid.Empty));
            // No row exists for the document type card type, so it is refused.
            Assert.False(SecurityProvider.GetPermission(Configuration.DocumentTypeCardType, (int)OperationType.View, SecurityLevel.Low, Guid.Empty));
            Assert.False(SecurityProvider.GetExportFilePermission());
            Grant(database.User, Configuration.DocumentCardType, OperationType.ExportFile, SecurityLevel.Low);
            // Export needs its own ExportFile row on the document card type.
            Assert.True(SecurityProvider.GetExportFilePermission());
        }
    }
}
