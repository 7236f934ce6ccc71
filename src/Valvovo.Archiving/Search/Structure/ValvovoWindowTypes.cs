/*
 * Twenty values numbered 0 to 19, with no aliases, unlike the other search enums;
 * QueryItem.SourceField holds one of them.
 */
namespace Valvovo.Archiving.Search.Structure
{
    public enum ValvovoWindowTypes
    {
        OutputOutbox = 0,
        InputInbox = 1,
        OutputQuarantine = 2,
        OutputWatch = 3,
        OutputWorkspace = 4,
        OutputTask = 5,
        DocumentsPool = 6,
        OutputPrintQueue = 7,
        OutputArchive = 8,
        ArchivingUI_Index = 9,
        ArchivingUI_StoreOut = 10,
        ArchivingUI_StoreIn = 11,
        SmartArchive = 12,
        ArchivingUI_Custom = 13,
        Archiving_Result = 14,
        Tasks_SearchTasks = 15,
        Employee_List = 16,
        Document_SearchResult = 17,
        Customer_List = 18,
        Supplier_List = 19
    }
}
