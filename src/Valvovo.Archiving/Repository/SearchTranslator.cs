/*
 * Builds one parameterized WHERE condition. Translate walks the rules, TranslateItem picks the SQL
 * source of each field's values, Match wraps the comparisons in an EXISTS subquery, and Compare
 * and AddTyped shape each comparison by data type. Every literal goes through Add, which appends
 * to one list and returns its placeholder, so Parameters must be read from the same instance after
 * Translate.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Valvovo.Archiving.Common;
using Valvovo.Archiving.Model.Enumerations;
using Valvovo.Archiving.Search.Structure;
using Valvovo.Archiving.Utility;

namespace Valvovo.Archiving.Repository
{
    /// <summary>
    /// Translates a query structure into one SQL condition over the documents (alias d). Each rule compares the values of its
    /// field: a document property, the document's indexing field values, or the field values of the host item that the
    /// document is linked to (its item id link value, looked up in SourceValues). Rules are joined left to right by their
    /// logical operator; the first rule's logical operator is not used. A value is a list when each comma separated part is
    /// wrapped in ' or ~ (entity and document source editors); a Between value holds its two bounds separated by ';'.
    /// </summary>
    internal class SearchTranslator
    {
        /// <summary>
        /// Shared by every Add call on this instance and never cleared, so a second Translate
        /// numbers its placeholders after those of the first.
        /// </summary>
        private readonly List<object> parameters = new List<object>();

        public object[] Parameters
        {
            get { return parameters.ToArray(); }
        }

        public string Translate(QueryStructure query)
        {
            string condition = null;
            foreach (var item in query.Items)
            {
                var rule = TranslateItem(item);
                // Each new rule wraps everything built so far: rules A, B (Or) and C (And) give
                // "((A OR B) AND C)", with no AND-over-OR precedence.
                condition = condition == null ? rule : "(" + condition + (item.LogicalOperator == LogicalOperator.Or ? " OR " : " AND ") + rule + ")";
            }

            return condition ?? "1 = 1";
        }

        #region Rules

        private string TranslateItem(QueryItem item)
        {
            var propertyField = item.SearchField as DocumentPropertySearchField;
            if (propertyField != null)
            {
                return TranslateProperty(item, propertyField);
            }

            var indexingField = item.SearchField as DocumentIndexingFieldSearchField;
            if (indexingField != null)
            {
                return Match(item, "FROM DocumentFieldValues v WHERE v.DocumentID = d.ID AND v.FieldID = " + Add(indexingField.FieldId), "v.Value");
            }

            // Any field that is not one of the two types above is taken to be a source field;
            // another subtype makes this cast throw.
            var sourceField = (DocumentSourceFieldSearchField)item.SearchField;
            var sources = sourceField.Sources.Select(source => "(s.Source = " + Add(source.Source) + " AND s.Entity = " + Add(source.Entity) + " AND s.Field = " + Add(source.Field) + ")");
            // The link row is the document's item id field, and its value is matched
            // case-insensitively against SourceValues.ItemID; each source adds three parameters.
            return Match(item, "FROM DocumentFieldValues link JOIN SourceValues s ON lower(s.ItemID) = lower(link.Value) WHERE link.DocumentID = d.ID AND link.FieldID = " +
                Add(Configuration.GetItemIdFieldGuid()) + " AND (" + string.Join(" OR ", sources) + ")", "s.Value");
        }

        private string TranslateProperty(QueryItem item, DocumentPropertySearchField field)
        {
            // Enum.Parse throws for a name that is not a DocumentProperty member; properties
            // without their own case compare the document type id.
            switch ((DocumentProperty)Enum.Parse(typeof(DocumentProperty), field.PropertyName))
            {
                case DocumentProperty.CreateDate:
                    // Takes the first ten characters of the stored date and turns '-' into '/', so
                    // a 'yyyy-MM-dd...' value compares with the 'yyyy/MM/dd' text that AddTyped
                    // produces.
                    return Match(item, null, "replace(substr(d.CreationDate, 1, 10), '-', '/')");
                case DocumentProperty.DocumentName:
                    return Match(item, null, "d.Name");
                case DocumentProperty.DocumentFileName:
                    // A value may match the bare file name or name.extension; each expression is
                    // compared separately and adds its own parameters.
                    return Match(item, "FROM Files f WHERE f.DocumentID = d.ID", "f.FileName", "f.FileName || '.' || f.FileExtension");
                case DocumentProperty.DocumentCreatedBy:
                    return Match(item, null, "d.AddedBy");
                case DocumentProperty.DocumentSizeKB:
                    return Match(item, null, "(SELECT IFNULL(SUM(f.Size), 0) FROM Files f WHERE f.DocumentID = d.ID)");
                default:
                    return Match(item, null, "d.DocumentTypeID");
            }
        }

        /// <summary>
        /// A rule holds when some value of the field compares true; DoesNotEqual holds when no value equals.
        /// </summary>
        private string Match(QueryItem item, string from, params string[] valueExpressions)
        {
            var values = ParseValues(item.Value);
            // DoesNotEqual runs as Equal inside NOT EXISTS, so a document fails when any one of
            // its values equals, and a document with no values passes.
            var negate = item.Operator == Operator.DoesNotEqual;
            var comparisons = valueExpressions.Select(expression => Compare(expression, item.SearchField.DataType, negate ? Operator.Equal : item.Operator, values));
            // Without a FROM, 'WHERE 1 = 1' gives the following AND a clause to join. For example,
            // DocumentName Equal "'a', 'b'" gives "EXISTS (SELECT 1 WHERE 1 = 1 AND (d.Name
            // COLLATE NOCASE IN (@p0, @p1)))".
            return (negate ? "NOT " : "") + "EXISTS (SELECT 1 " + (from ?? "WHERE 1 = 1") + " AND (" + string.Join(" OR ", comparisons) + "))";
        }

        private string Compare(string expression, DataType dataType, Operator comparison, List<string> values)
        {
            var value = Typed(expression, dataType);
            switch (comparison)
            {
                case Operator.Between:
                    // Only the first value is used. "1;10" gives the bounds 1 and 10, and a value
                    // without ';' makes both bounds that same value.
                    var bounds = values[0].Split(';');
                    return value + " BETWEEN " + AddTyped(bounds[0], dataType) + " AND " + AddTyped(bounds[bounds.Length - 1], dataType);
                case Operator.StartsWith:
                    // LIKE uses the raw expression, without the numeric cast or the NOCASE
                    // collation, and only the first value.
                    return expression + " LIKE " + Add(EscapeLike(values[0]) + "%") + " ESCAPE '\\'";
                case Operator.Contains:
                    return expression + " LIKE " + Add("%" + EscapeLike(values[0]) + "%") + " ESCAPE '\\'";
                default:
                    // Equal, None and the negated DoesNotEqual all end here, as one IN list with a
                    // parameter for each value.
                    return value + " IN (" + string.Join(", ", values.Select(v => AddTyped(v, dataType))) + ")";
            }
        }

        #endregion

        #region Values

        private static string Typed(string expression, DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Numeric:
                case DataType.Int:
                    // The cast to REAL makes text values compare as numbers, so '10' sorts above
                    // '9'.
                    return "CAST(" + expression + " AS REAL)";
                case DataType.Date:
                    // Dates stay as text, because zero-padded 'yyyy/MM/dd' strings sort in date
                    // order.
                    return expression;
                default:
                    return expression + " COLLATE NOCASE";
            }
        }

        private string AddTyped(string value, DataType dataType)
        {
            switch (dataType)
            {
                case DataType.Numeric:
                case DataType.Int:
                    double number;
                    // The current culture is tried first, then the invariant one. In a culture
                    // whose decimal separator is ',', "2.5" fails the first parse and gives 2.5
                    // from the second.
                    if (double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out number) ||
                        double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    {
                        return Add(number);
                    }

                    // An unparsable number binds NULL, which no comparison matches; an unparsable
                    // date does the same below.
                    return Add(null);
                case DataType.Date:
                    var date = value.Trim().ToDate();
                    return Add(date.HasValue ? date.Value.ToStringDate() : null);
                default:
                    return Add(value.Trim());
            }
        }

        private static List<string> ParseValues(string value)
        {
            var parts = (value ?? "").Split(',').Select(part => part.Trim()).ToList();
            // The value is a list only when every trimmed part starts and ends with the same
            // quote: "'a', ~b~" gives a and b, while "a, 'b'" stays one untrimmed value.
            if (parts.All(part => part.Length >= 2 && (part[0] == '\'' || part[0] == '~') && part[part.Length - 1] == part[0]))
            {
                return parts.Select(part => part.Substring(1, part.Length - 2)).ToList();
            }

            return new List<string> { value ?? "" };
        }

        private static string EscapeLike(string value)
        {
            // The backslash is escaped first, so the escapes added for '%' and '_' are not
            // doubled.
            return value.Replace("\\", "\\\\").Replace("%", "\\%").Replace("_", "\\_");
        }

        private string Add(object value)
        {
            parameters.Add(value);
            // The placeholder index is the parameter's position, so the third Add returns "@p2".
            return "@p" + (parameters.Count - 1);
        }

        #endregion
    }
}
