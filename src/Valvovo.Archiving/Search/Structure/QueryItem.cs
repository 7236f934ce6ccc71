/*
 * One rule: the field whose values are compared, the comparison, the raw value text, and how the
 * rule joins the previous one.
 */
using System;

namespace Valvovo.Archiving.Search.Structure
{
    [Serializable]
    public class QueryItem
    {
        public LogicalOperator LogicalOperator { get; set; }

        public ValvovoWindowTypes SourceField { get; set; }

        public SearchField SearchField { get; set; }

        public Operator Operator { get; set; }

        public string Value { get; set; }
    }
}
