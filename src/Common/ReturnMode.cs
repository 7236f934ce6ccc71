/*
 * Two outcomes, Cancel and Ok; Cancel is the default because its value is zero.
 */
namespace Valvovo.ArchivingUI.Common
{
    public enum ReturnMode
    {
        Cancel,
        Ok
    }
}
