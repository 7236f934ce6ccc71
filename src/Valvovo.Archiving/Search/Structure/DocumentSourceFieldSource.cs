/*
 * One Source, Entity and Field triple; SearchTranslator requires all three to equal the
 * SourceValues columns of the same names for a value to count.
 */
using System;

namespace Valvovo.Archiving.Search.Structure
{
    [Serializable]
    public class DocumentSourceFieldSource
    {
        private DocumentSourceFieldSource()
        {
        }

        public DocumentSourceFieldSource(string source, string entity, string field)
        {
            Source = source;
            Entity = entity;
            Field = field;
        }

        public string Source { get; set; }

        public string Entity { get; set; }

        public string Field { get; set; }
    }
}
