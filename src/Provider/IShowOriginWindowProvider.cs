/*
 * Opens a document origin window for a list of hidden document field values.
 */
using Valvovo.Archiving.Model;
using System.Collections.Generic;

namespace Valvovo.ArchivingUI.Provider
{
    public interface IShowOriginWindowProvider
    {
        void ShowDocumentOriginWindow(List<DocumentFieldValue> hiddenFields);
    }
}
