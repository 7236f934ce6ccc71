/*
 * One field's value on one document, held as text; the three flags mark the hidden values that
 * link the document to a host item.
 */
using System;

namespace Valvovo.Archiving.Model
{
    [Serializable]
    public class DocumentFieldValue
    {
        public Guid DocumentID { get; set; }

        public Guid FieldID { get; set; }

        public string Value { get; set; }

        public Field Field { get; set; }

        public bool IsTypeGuid { get; set; }

        public bool IsItemGuid { get; set; }

        public bool IsItemType { get; set; }
    }
}
