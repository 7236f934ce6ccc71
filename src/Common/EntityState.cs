/*
 * Enumerates the change-tracking states of an entity: unchanged, added, modified or deleted.
 */
namespace Valvovo.ArchivingUI.Common
{
    public enum EntityState
    {
        Unchanged,
        Added,
        Modified,
        Deleted,
    }
}
