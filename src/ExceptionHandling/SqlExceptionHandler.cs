/*
 * Turns selected database and memory failures into localized user messages and tells the caller
 * whether the failure was handled. Each handler first walks down to the innermost exception,
 * because a data-access failure usually arrives wrapped. The duplicate-key and out-of-memory
 * handlers report through the given view model's ErrorMessageRequested, while the missing-object
 * handler opens an error box directly. The unique-constraint mapping is filled once in the static
 * constructor and only read after that.
 */
namespace Valvovo.ArchivingUI.ExceptionHandling
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using global::Valvovo.ArchivingUI.Common;
    using global::Valvovo.Net.Interop;
    using global::Valvovo.Net.Localization;

    public class SqlExceptionHandler
    {
        /// <summary>
        ///     Constraint name and a related human readable resource message key.
        /// </summary>
        private static readonly Dictionary<string, string> constraintNameResourceMessageKeyDictionary =
            new Dictionary<string, string>();

        /// <summary>
        /// Each key is searched for as a substring of the SQL error text, not matched exactly, so a
        /// key that is contained in another key's name can also match that other constraint's
        /// message. Adding the same key twice would throw while the type is initialized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SqlExceptionHandler()
        {
            constraintNameResourceMessageKeyDictionary.Add("uqIDnDocument", "PK_ARCHIVEDOCUMENT_UNIQUE_FIELD");
            constraintNameResourceMessageKeyDictionary.Add("uqNameNDocument", "PK_ARCHIVEDOCUMENT_NAME_UNIQUE_FIELD");
            constraintNameResourceMessageKeyDictionary.Add("uqShortNameNDocument", "PK_ARCHIVEDOCUMENT_SHORT_NAME_UNIQUE_FIELD");
            constraintNameResourceMessageKeyDictionary.Add("UQ_ARCHIVEFIELD_NAME", "PK_ARCHIVEFIELD_NAME_UNIQUE_FIELD");
            constraintNameResourceMessageKeyDictionary.Add("uqNameNField", "PK_ARCHIVEFIELD_SHORT_NAME_UNIQUE_FIELD");
            constraintNameResourceMessageKeyDictionary.Add("uqNameNGroup", "PK_ARCHIVEGROUP_NAME_UNIQUE_FIELD");
            constraintNameResourceMessageKeyDictionary.Add("uqShortNameNGroup", "PK_ARCHIVEGROUP_SHORT_NAME_UNIQUE_FIELD");
            constraintNameResourceMessageKeyDictionary.Add("uqLogicalRelationName", "PK_LOGICALRELATION_NAME_UNIQUE_FIELD");
            constraintNameResourceMessageKeyDictionary.Add("uqLogin", "PK_AMNUSER_LOGIN_UNIQUE_FIELD");
            constraintNameResourceMessageKeyDictionary.Add("UQ__SCANPERM__B021C1244FC29DA2", "PK_SCANPERMISSION_DOC_UNIQUE_FIELD");
        }

        /// <summary>
        /// Returns true only for SQL Server error 2601 (duplicate key row in a unique index) whose
        /// message names a known constraint. A 2601 error that names an unlisted constraint returns
        /// false, so the caller must fall back to its own handling.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SuppressMessage("Valvovo.Net.Interop.ExceptionProcessor", "RES0006:NonResourcedString",
            Justification = "SQL Exception")]
        public static bool TryHandleUniqueConstraintException(Exception exception, BindableBase viewModel)
        {
            // The loop dereferences the argument at once, so a null exception throws
            // NullReferenceException instead of returning false.
            while (exception.InnerException != null)
            {
                exception = exception.InnerException;
            }

            var sqlException = exception as SqlException;

            if (sqlException != null && sqlException.Number == 2601)
            {
                // The first entry whose key appears in the message wins, and the search stops
                // there.
                foreach (var constraintNameResourceMessageKey in constraintNameResourceMessageKeyDictionary)
                {
                    if (sqlException.Message.Contains(constraintNameResourceMessageKey.Key))
                    {
                        // Only the localized text is supplied; the remaining arguments are passed
                        // as null and empty strings.
                        viewModel.ErrorMessageRequested(
                            Localizer.GetString(constraintNameResourceMessageKey.Value),null,"",""
                        );

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Uses the same unwrapping, so an OutOfMemoryException nested inside other exceptions is
        /// still recognized.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryHandleOutOfMemoryException(Exception exception, BindableBase viewModel)
        {
            while (exception.InnerException != null)
            {
                exception = exception.InnerException;
            }

            if (exception is OutOfMemoryException)
            {
                viewModel.ErrorMessageRequested(
                    Localizer.GetString(ResourceKeys.OutOfMemoryException), null, "", ""
                );

                return true;
            }

            return false;
        }


        /// <summary>
        /// Handles SQL Server error 2812, raised when a called stored procedure cannot be found. It
        /// needs no view model because it shows the message box itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [SuppressMessage("Valvovo.Net.Interop.ExceptionProcessor", "RES0006:NonResourcedString",
            Justification = "SQL Exception")]
        public static bool TryHandleDatabaseObjectNotFoundException(Exception exception)
        {
            while (exception.InnerException != null)
            {
                exception = exception.InnerException;
            }

            var sqlException = exception as SqlException;

            if (sqlException != null && sqlException.Number == 2812)
            {
                // The localized template receives the application name as its first argument and
                // the raw SQL message as its second, so the database's own wording reaches the
                // user.
                ValvovoMessageBox.ErrOk(
                    string.Format(
                        Localizer.GetString(ResourceKeys.Message812DatabaseObjectNotFound), Localizer.GetString(ResourceKeys.Application_Name), sqlException.Message));

                return true;
            }

            return false;
        }
    }
}
