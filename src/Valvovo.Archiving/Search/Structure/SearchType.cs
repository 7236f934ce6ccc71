/*
 * Only two distinct values; every name after Document aliases Structure.
 */
namespace Valvovo.Archiving.Search.Structure
{
    public enum SearchType
    {
        Document = 0,
        Structure = 1,
        Custom = Structure,
        MainDcoument = Structure,
        BASE_VALUE = Structure,
        TRANSACTION = Structure,
        In = Structure,
        Equal = Structure
    }
}
