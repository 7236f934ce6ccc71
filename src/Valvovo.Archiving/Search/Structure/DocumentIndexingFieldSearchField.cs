/*
 * A field holding the values of one document indexing field, identified by FieldId;
 * SearchTranslator reads those values from DocumentFieldValues, and instances with the same id are
 * equal.
 */
using System;

namespace Valvovo.Archiving.Search.Structure
{
    [Serializable]
    public class DocumentIndexingFieldSearchField : SearchField
    {
        private DocumentIndexingFieldSearchField()
        {
        }

        public DocumentIndexingFieldSearchField(Guid fieldId)
        {
            FieldId = fieldId;
        }

        public Guid FieldId { get; set; }

        protected override string Key
        {
            get { return FieldId.ToString(); }
        }
    }
}
