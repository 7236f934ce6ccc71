/*
 * A field whose values come from one or more source triples. Its key joins each triple as
 * Source/Entity/Field with '|', so the same sources in another order make a field that is not
 * equal.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Valvovo.Archiving.Search.Structure
{
    [Serializable]
    public class DocumentSourceFieldSearchField : SearchField
    {
        private DocumentSourceFieldSearchField()
        {
            Sources = new List<DocumentSourceFieldSource>();
        }

        public DocumentSourceFieldSearchField(List<DocumentSourceFieldSource> sources)
        {
            Sources = sources;
        }

        public List<DocumentSourceFieldSource> Sources { get; set; }

        protected override string Key
        {
            get { return string.Join("|", Sources.Select(source => source.Source + "/" + source.Entity + "/" + source.Field)); }
        }
    }
}
