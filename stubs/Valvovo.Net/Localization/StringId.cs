// Stand-in for the maker's framework Valvovo.Net.Localization (not available): string resource keys.
namespace Valvovo.Net.Localization
{
    public static class StringId
    {
        public const string OperationIsNotAllowed = "OperationIsNotAllowed";
        public const string NoFileExtensionLinkedToDocumentType = "NoFileExtensionLinkedToDocumentType";
        public const string CurrentFileIsLockedOrInaccessible = "CurrentFileIsLockedOrInaccessible";
        public const string NotAllowedExtension = "NotAllowedExtension";
        public const string CurrentFileIsTooLarge = "CurrentFileIsTooLarge";
        public const string FileSize = "FileSize";
        public const string SizeUnit = "SizeUnit";
        public const string MaximumSize = "MaximumSize";
        public const string ScannerFormatsDoesNotMatchWithDocumentTypeFormat = "ScannerFormatsDoesNotMatchWithDocumentTypeFormat";
        public const string EditingFileIsNotAllowedMessage = "EditingFileIsNotAllowedMessage";
        public const string NewAddedFileCanNotEditMessage = "NewAddedFileCanNotEditMessage";
        public const string ApplicationCanNotOpenThisFile = "ApplicationCanNotOpenThisFile";
        public const string AllAccessibleFiles = "AllAccessibleFiles";
    }
}
