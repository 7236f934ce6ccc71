// Stand-in for the maker's framework Valvovo.Net.Localization (not available): shared resource keys.
namespace Valvovo.Net.Localization
{
    public static class SharedResources
    {
        public const string PersonNotFoundMessage = "PersonNotFoundMessage";
    }
}
