/*
 * Holds the archive's process-wide settings as static state. It keeps fixed guids for the hidden
 * fields that link a document to a host item, fixed card type guids, and values the host sets
 * before use. Nothing here is validated, and ConnectionString stays null until the host or
 * MockInitialize sets it. MockInitialize points the archive at a database file in the temp folder
 * and a fixed user.
 */
using System;
using System.IO;

namespace Valvovo.Archiving.Common
{
    public static class Configuration
    {
        #region Hidden link fields

        /// <summary>
        /// Field ids of the hidden values that hold a linked item's id, its window type and its
        /// card type guid.
        /// </summary>
        private static readonly Guid itemIdFieldGuid = new Guid("6f1c3a52-0d1e-4c57-9a54-1b0e6a0c0001");
        private static readonly Guid itemTypeFieldGuid = new Guid("6f1c3a52-0d1e-4c57-9a54-1b0e6a0c0002");
        private static readonly Guid typeGuidFieldGuid = new Guid("6f1c3a52-0d1e-4c57-9a54-1b0e6a0c0003");

        public static Guid GetItemIdFieldGuid()
        {
            return itemIdFieldGuid;
        }

        public static Guid GetItemTypeFieldGuid()
        {
            return itemTypeFieldGuid;
        }

        public static Guid GetTypeGuidFieldGuid()
        {
            return typeGuidFieldGuid;
        }

        #endregion

        #region Card types

        public static Guid DocumentCardType
        {
            // A new Guid is parsed on every read, but the value is the same each time.
            get { return new Guid("0b7e2d1a-54c3-4f0e-8e6b-3c2d9a7f0001"); }
        }

        public static Guid DocumentTypeCardType
        {
            get { return new Guid("0b7e2d1a-54c3-4f0e-8e6b-3c2d9a7f0002"); }
        }

        #endregion

        #region Settings set by the host

        public static string ConnectionString { get; set; }

        public static Guid CurrentUser { get; set; }

        public static string OrderDocumentsFolder { get; set; }

        public static Guid OrderCardType { get; set; }

        #endregion

        /// <summary>
        /// Sets only the connection string and the user; OrderDocumentsFolder and OrderCardType
        /// keep whatever they held before.
        /// </summary>
        public static void MockInitialize()
        {
            ConnectionString = "Data Source=" + Path.Combine(Path.GetTempPath(), "Valvovo.Archiving.Mock.db");
            CurrentUser = new Guid("0b7e2d1a-54c3-4f0e-8e6b-3c2d9a7f00ff");
        }
    }
}
