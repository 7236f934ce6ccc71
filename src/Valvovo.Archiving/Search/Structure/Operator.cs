/*
 * The comparison of a rule, where several names alias one value; SearchTranslator turns None and
 * Equal into an IN list.
 */
using System.ComponentModel;

namespace Valvovo.Archiving.Search.Structure
{
    public enum Operator
    {
        None = 0,
        UnKnown = None,
        Equal = 1,
        And = Equal,
        [Description("NotEqual")]
        DoesNotEqual = 2,
        Between = 3,
        StartsWith = 4,
        Contains = 5,
        LIKE = Contains
    }
}
