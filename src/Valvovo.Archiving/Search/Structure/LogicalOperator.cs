/*
 * Sets how a rule joins the condition built from the earlier rules.
 */
namespace Valvovo.Archiving.Search.Structure
{
    public enum LogicalOperator
    {
        And = 0,
        Or = 1
    }
}
