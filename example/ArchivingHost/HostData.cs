/*
 * Seeds the archive database with the host's own records and builds the values that tie a document
 * to a host item. Prepare needs the connection string and current user already set, because every
 * statement opens a new SQLite connection from that string and grants rights to that user.
 * RelateDocumentTypes links the employee and order cards only to the document types that exist
 * when it runs, so callers run it just before opening a window that relies on those links. Every
 * insert is INSERT OR IGNORE, so a row that collides with an existing key is skipped rather than
 * raising an error.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;
using Valvovo.Archiving.Model;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Repository;
using Valvovo.Archiving.Search.Structure;
using BackEndConfiguration = Valvovo.Archiving.Common.Configuration;

namespace ArchivingHost
{
    /// <summary>
    /// The host's own records the archive reads: its user's permissions (as the host's administration grants them), its cards,
    /// the item whose documents the example lists, and the order whose files the example migrates.
    /// </summary>
    public static class HostData
    {
        /// <summary>
        /// Fixed ids for the user the archive runs as, the host's three card types, and the one
        /// employee and one order the example works on.
        /// </summary>
        public static readonly Guid CurrentUser = new Guid("5d0c1c9e-3b6f-4a51-9f0e-2a4b7c1d0001");
        public static readonly Guid EmailCardType = new Guid("5d0c1c9e-3b6f-4a51-9f0e-2a4b7c1d0100");
        public static readonly Guid EmployeeCardType = new Guid("5d0c1c9e-3b6f-4a51-9f0e-2a4b7c1d0101");
        public static readonly Guid OrderCardType = new Guid("5d0c1c9e-3b6f-4a51-9f0e-2a4b7c1d0102");
        public static readonly Guid Employee = new Guid("5d0c1c9e-3b6f-4a51-9f0e-2a4b7c1d1001");
        public const string EmployeeName = "E-001 Sara Example";
        public static readonly Guid Order = new Guid("5d0c1c9e-3b6f-4a51-9f0e-2a4b7c1d1002");

        /// <summary>
        /// Maps card type to display name; HostProviders answers every card question from this map
        /// alone.
        /// </summary>
        public static readonly Dictionary<Guid, string> Cards = new Dictionary<Guid, string>
        {
            { EmailCardType, "E-mail" },
            { EmployeeCardType, "Employees" },
            { OrderCardType, "Orders" }
        };

        public static void Prepare()
        {
            new DocumentTypesRepository().GetDocumentTypes(false);

            // The employee's name is bound once as @p1 and fills both Name and LatinName, so both
            // languages show the same text.
            Execute("INSERT OR IGNORE INTO SourceEntities (Kind, ID, Code, Name, LatinName) VALUES ('Employee', @p0, 'E-001', @p1, @p1)", Employee, EmployeeName);
            Execute("INSERT OR IGNORE INTO SourceEntities (Kind, ID, Code, Name, LatinName) VALUES ('Order', @p0, '1001', 'Order 1001', 'Order 1001')", Order);
            Execute("INSERT OR IGNORE INTO SourceEntities (Kind, ID, Code, Name, LatinName) VALUES ('User', @p0, 'admin', 'Administrator', 'Administrator')", CurrentUser);
            // Grants every OperationType value on document cards, from AddDocument (0) through
            // ExportFile (10).
            foreach (OperationType operation in Enum.GetValues(typeof(OperationType)))
            {
                Grant(BackEndConfiguration.DocumentCardType, (int)operation);
            }

            // Document type cards get only operations 0 to 3, which in OperationType are
            // AddDocument, View, Edit and Delete.
            for (int operation = 0; operation <= 3; operation++)
            {
                Grant(BackEndConfiguration.DocumentTypeCardType, operation);
            }
        }

        /// <summary>
        /// The host lets its employee and order cards hold every document type defined so far.
        /// </summary>
        public static void RelateDocumentTypes()
        {
            // Relates the card type to each row of DocumentTypes as it stands now; a type added
            // later is not related until this runs again.
            Execute("INSERT OR IGNORE INTO RelatedTypes (TypeGuid, DocumentTypeID) SELECT @p0, ID FROM DocumentTypes", EmployeeCardType);
            Execute("INSERT OR IGNORE INTO RelatedTypes (TypeGuid, DocumentTypeID) SELECT @p0, ID FROM DocumentTypes", OrderCardType);
        }

        /// <summary>
        /// Three hidden values that point a document at the example employee: the card type, the
        /// item id and the list window type as a number, each with its matching flag set.
        /// </summary>
        public static List<DocumentFieldValue> EmployeeLinkValues()
        {
            return new List<DocumentFieldValue>
            {
                new DocumentFieldValue { FieldID = BackEndConfiguration.GetTypeGuidFieldGuid(), Value = EmployeeCardType.ToString(), IsTypeGuid = true },
                new DocumentFieldValue { FieldID = BackEndConfiguration.GetItemIdFieldGuid(), Value = Employee.ToString(), IsItemGuid = true },
                new DocumentFieldValue { FieldID = BackEndConfiguration.GetItemTypeFieldGuid(), Value = ((int)ValvovoWindowTypes.Employee_List).ToString(), IsItemType = true }
            };
        }

        private static void Grant(Guid cardType, int operation)
        {
            // The security level is stored as its number, 3 for High.
            Execute("INSERT OR IGNORE INTO Permissions (UserID, CardType, Operation, SecurityLevel) VALUES (@p0, @p1, @p2, @p3)",
                CurrentUser, cardType, operation, (int)SecurityLevel.High);
        }

        private static void Execute(string sql, params object[] values)
        {
            using (var connection = new SqliteConnection(BackEndConfiguration.ConnectionString))
            {
                connection.Open();
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    for (int i = 0; i < values.Length; i++)
                    {
                        // Guids are bound as lowercase text, not as Guid objects, so they compare
                        // equal to ids stored as text.
                        object value = values[i] is Guid ? values[i].ToString().ToLowerInvariant() : values[i];
                        command.Parameters.AddWithValue("@p" + i, value);
                    }

                    command.ExecuteNonQuery();
                }
            }
        }
    }
}
