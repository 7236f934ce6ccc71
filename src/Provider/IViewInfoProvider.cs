/*
 * Shows indexing field information for the document identified by a Guid.
 */
using System;

namespace Valvovo.ArchivingUI.Provider
{
    public interface IViewInfoProvider
    {
        void ViewDocumentIndexingField(Guid DocumentId);
    }
}
