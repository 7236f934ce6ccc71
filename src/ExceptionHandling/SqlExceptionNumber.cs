/*
 * Holds SQL Server error numbers as compile-time constants; 2601 reports a duplicate key in a
 * unique index.
 */
namespace Valvovo.ArchivingUI.ExceptionHandling
{
    public static class SqlExceptionNumber
    {
        public const int UniqueConstraintViolation = 2601;
        public const int ObjectNotFoundException = 2812;
    }
}
