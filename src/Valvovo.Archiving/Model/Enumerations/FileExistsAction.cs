/*
 * What to do when an export target already exists; CreateCopy, value 0, is the default.
 */
namespace Valvovo.Archiving.Model.Enumerations
{
    public enum FileExistsAction
    {
        CreateCopy = 0,
        ReplaceFile = 1,
        SkipFile = 2
    }
}
