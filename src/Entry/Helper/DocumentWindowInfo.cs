/*
 * Carries what is needed to open a document window: the document's Guid, the entry mode and an
 * optional list of field values. All three stay writable after construction.
 */
namespace Valvovo.ArchivingUI.Entry.Helper
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using global::Valvovo.Archiving.Model;
    using global::Valvovo.ArchivingUI.Common;

    public class DocumentWindowInfo
    {
        public EntryMode EntryMode { get; set; }

        public List<DocumentFieldValue> SearchFields { get; set; }

        public Guid DocumentId { get; set; }

        /// <summary>
        /// Entry mode defaults to Edit and the field list to null, so a caller that passes only an
        /// id gets Edit mode with no search fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DocumentWindowInfo(Guid documentId, EntryMode entryMode =EntryMode.Edit,List<DocumentFieldValue> searchFields = null)
        {
            DocumentId = documentId;
            EntryMode = entryMode;
            SearchFields = searchFields;
        }
    }
}
