/*
 * Places a field on a document type; Order gives the field's position among that type's fields.
 */
using System;

namespace Valvovo.Archiving.Model
{
    [Serializable]
    public class DocumentTypeField
    {
        public Guid DocumentTypeID { get; set; }

        public Guid FieldID { get; set; }

        public long Order { get; set; }

        public Field Field { get; set; }
    }
}
