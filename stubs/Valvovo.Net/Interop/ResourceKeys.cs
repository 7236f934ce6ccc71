// Stand-in for the maker's framework Valvovo.Net.Interop (not available): resource keys and the message of the
// exception processing.
namespace Valvovo.Net.Interop
{
    public static class ResourceKeys
    {
        public const string OutOfMemoryException = "OutOfMemoryException";
        public const string Application_Name = "Application_Name";
        public const string Message812DatabaseObjectNotFound = "{0} could not find an object in its database.\r\n\r\n{1}";
    }
}
