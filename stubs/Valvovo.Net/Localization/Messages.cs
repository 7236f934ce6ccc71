// Stand-in for the maker's framework Valvovo.Net.Localization (not available): shared texts of the framework.
namespace Valvovo.Net.Localization
{
    public static class Messages
    {
        public static string CardNumberCaption
        {
            get { return Localizer.GetString("CardNumberCaption"); }
        }
    }
}
