/*
 * Lists the card name fields a search can target: Name or LatinName.
 */
namespace Valvovo.ArchivingUI.Common
{
    public enum CardSearchField
    {
        Name,
        LatinName,
    }
}
