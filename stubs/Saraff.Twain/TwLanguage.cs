// Stand-in for Saraff.Twain (the TWAIN scanner library, not served by NuGet): the user-interface languages of a source.
namespace Saraff.Twain
{
    public enum TwLanguage
    {
        ENGLISH,
        ARABIC
    }
}
