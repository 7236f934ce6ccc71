/*
 * Constants that map names used in code to string keys. The text itself comes from wherever these
 * keys are looked up.
 */
namespace Valvovo.ArchivingUI.Common.Errors
{
    public static class StringResources
    {
        public const string NameIsUsed = "UniqueFieldNameIndexErrorMessage";
        public const string LatinNameIsUsed = "UniqueFieldLatinNameIndexErrorMessage";
        public const string IndexingFieldAddError = "ErrorOccuredWhileSavingToDB";
        public const string CannotConfigureFieldAsReporatoryErrorDescription = "ChangingTheFielToUniqueIsNotPossible";
        public const string IsMenuHasAnyItem = "ListIsEmpty";
    }
}
