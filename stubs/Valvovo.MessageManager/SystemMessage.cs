// Stand-in for the maker's framework Valvovo.MessageManager (not available): keys of the system messages.
namespace Valvovo.MessageManager
{
    public static class SystemMessage
    {
        public const string MSG_CDMASTER_NOT_FOUND = "MSG_CDMASTER_NOT_FOUND";
        public const string MSG_LAST_CARD = "MSG_LAST_CARD";
        public const string MSG_FIRST_CARD = "MSG_FIRST_CARD";
        public const string MSG__HAVE_NO_REMOVE_AUTHORITY = "MSG__HAVE_NO_REMOVE_AUTHORITY";
        public const string MSG__HAVE_NO_SAVE_AUTHORITY = "MSG__HAVE_NO_SAVE_AUTHORITY";
    }
}
