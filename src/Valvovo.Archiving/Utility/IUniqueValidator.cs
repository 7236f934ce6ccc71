/*
 * Reports whether a single string value is unique.
 */
namespace Valvovo.Archiving.Utility
{
    public interface IUniqueValidator
    {
        bool IsUnique(string value);
    }
}
