/*
 * Comparison type of a search field's values, with seven distinct values and the other names as
 * aliases. SearchTranslator compares Numeric and Int as numbers, Date as text and the rest
 * case-insensitively.
 */
namespace Valvovo.Archiving.Search.Structure
{
    public enum DataType
    {
        String = 0,
        STRING = String,
        Text = String,
        TYPE_TEXT = String,
        Numeric = 1,
        Number = Numeric,
        Int = 2,
        IntNumber = Int,
        TYPE_INTEGER = Int,
        Int32 = Int,
        Int64 = Int,
        Date = 3,
        DATE = Date,
        DateTime = Date,
        Boolean = 4,
        IndexingCombo = 5,
        Entity = 6,
        ENTITY = Entity,
        TYPE_COMBO = Entity,
        Guid = Entity,
        Source = Entity,
        SOURCE = Entity
    }
}
