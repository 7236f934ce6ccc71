using System;
using System.Collections.Generic;
using Valvovo.Archiving.Common;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;

namespace Valvovo.Archiving.Security.Provider
{
    /// <summary>
    /// A permission is a stored row (user, card type, operation, highest security level). A check passes only where a row of the
    /// current user allows the operation on the card type at the item's security level and, for a document type, at that type's level.
    /// </summary>
    public static class SecurityProvider
    {
        public static bool GetPermission(Guid cardType, int operation, SecurityLevel securityLevel, Guid documentTypeId)
        {
            using (var db = new Database())
            {
                return db.Exists("SELECT 1 FROM Permissions WHERE lower(UserID) = @p0 AND lower(CardType) = @p1 AND Operation = @p2 " +
                    "AND SecurityLevel >= max(@p3, IFNULL((SELECT Security FROM DocumentTypes WHERE ID = @p4), 0))",
                    Configuration.CurrentUser, cardType, operation, securityLevel, documentTypeId);
            }
        }

        public static bool GetDocumentCardPermission(Guid cardType, int operation, SecurityLevel securityLevel, Guid documentTypeId, List<DocumentFieldValue> linkValues)
        {
            return GetPermission(cardType, operation, securityLevel, documentTypeId);
        }

        public static bool GetExportFilePermission()
        {
            return GetPermission(Configuration.DocumentCardType, (int)OperationType.ExportFile, SecurityLevel.Low, Guid.Empty);
        }
    }
}
