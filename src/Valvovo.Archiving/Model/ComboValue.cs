/*
 * One choice of a combo field, tied to its field by FieldID, with display text in both languages.
 */
using System;

namespace Valvovo.Archiving.Model
{
    [Serializable]
    public class ComboValue
    {
        public Guid ID { get; set; }

        public Guid FieldID { get; set; }

        public string DisplayText { get; set; }

        public string LatinDisplayText { get; set; }
    }
}
