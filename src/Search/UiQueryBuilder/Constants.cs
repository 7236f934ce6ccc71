/*
 * Constants for the query builder: the names of data-load sources and the keys of localized
 * labels.
 */
namespace Valvovo.ArchivingUI.Search.UiQueryBuilder
{
    public static class Constants
    {
        /// <summary>
        /// These three names identify data-load sources by string.
        /// </summary>
        public const string DataLoad_Material_Source_Name = "DataLoad_Material";
        public const string DataLoad_Cost_Source_Name = "DataLoad_Cost";
        public const string DataLoad_SpecialOffer_Source_Name = "DataLoad_SpecialOffer";

        /// <summary>
        /// Label keys. In the search-source group each value equals its constant's name, while in
        /// the document-property group the values are different keys.
        /// </summary>
        public static class LanguageResources
        {
            #region Search sources

            /// <summary>
            /// Keys for the labels of the places a search can run in.
            /// </summary>
            public const string QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_LBL";
            public const string QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_INBOX_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_INBOX_LBL";
            public const string QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_QUARANTINE_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_QUARANTINE_LBL";
            public const string QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_WATCH_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_WATCH_LBL";
            public const string QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_WORKSPACE_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_WORKSPACE_LBL";
            public const string QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_TASK_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_TASK_LBL";
            public const string QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_POOL_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_POOL_LBL";
            public const string QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_PRINT_QUEUE_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_PRINT_QUEUE_LBL";
            public const string QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_ARCHIVE_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_WINDOW_ARCHIVE_LBL";
            public const string QUERY_BUILDER_VALVOVO_SEARCH_INDEXING_WINDOW_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_INDEXING_WINDOW_LBL";
            public const string QUERY_BUILDER_VALVOVO_STORE_OUT_WINDOW_LBL = "QUERY_BUILDER_VALVOVO_STORE_OUT_WINDOW_LBL";
            public const string QUERY_BUILDER_VALVOVO_STORE_IN_WINDOW_LBL = "QUERY_BUILDER_VALVOVO_STORE_IN_WINDOW_LBL";
            public const string QUERY_BUILDER_VALVOVO_SMART_ARCHIVE_WINDOW_LBL = "QUERY_BUILDER_VALVOVO_SMART_ARCHIVE_WINDOW_LBL";
            public const string QUERY_BUILDER_VALVOVO_SEARCH_ARBITRARY_LBL = "QUERY_BUILDER_VALVOVO_SEARCH_ARBITRARY_LBL";

            #endregion

            #region Document properties

            /// <summary>
            /// Keys for the labels of document properties that can be searched on; for example, the
            /// file-name label uses the key "FileName".
            /// </summary>
            public const string QUERY_BUILDER_DOCUMENT_CREATE_DATE_LBL = "UiSearchFieldDocumentAddingDate";
            public const string QUERY_BUILDER_DOCUMENT_SUBJECT_LBL = "UiSearchFieldDocumentName";
            public const string QUERY_BUILDER_DOCUMENT_FILE_NAME_LBL = "FileName";
            public const string QUERY_BUILDER_DOCUMENT_CONTENT_SIZE_KB_LBL = "DocumentSizeInKB";
            public const string QUERY_BUILDER_DOCUMENT_TYPE_LBL = "UiSearchFieldDocumentType";

            #endregion
        }
    }
}
